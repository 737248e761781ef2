/*
 * Maps one phonetically typed Latin string for a single nasal consonant to a legacy-font glyph
 * sequence, and records the vowel signs and conjunct marks that sequence contains. Its one method
 * builds a fresh SinhalaLetter and gives it a fixed main glyph and four fixed letter categories.
 * It then walks a chain of exact, case-sensitive string comparisons, grouped into plain,
 * r-conjunct and y-conjunct forms. The matching branch writes the glyph sequence and appends its
 * pillam entries. Input that matches no branch, including null and empty, reaches the final else
 * and yields a dash.
 */
namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.Letters.RowTwo
{
    /// <summary>
    /// Implements ILetter for this one consonant. It holds no fields, so repeated calls share
    /// nothing, and each call builds and returns a new SinhalaLetter.
    /// </summary>
    public class Letter_nng : ILetter
    {
        #region constructor
        public Letter_nng()
        {

        }
        #endregion

        #region public method
        /// <summary>
        /// singlishText alone picks the branch, except for nngru and nngruu. For those two,
        /// isSpecialModeActive switches the result from a vowel-sign form to the dash fallback. The
        /// returned Text always equals the sequence chosen by the branch, because it is copied from
        /// modifiedText after the chain.
        /// </summary>
        public LetterInformation.SinhalaLetter GetSinhalaLetter(string singlishText, int adjustmentMode, bool isSpecialModeActive)
        {
            // Starts empty, but every branch below assigns it, including the final else, so Text
            // is never left as this initial value.
            string modifiedText = string.Empty;
            LetterInformation.SinhalaLetter sinhalaLetter = new LetterInformation.SinhalaLetter();
            // Set before the comparison chain, so every result carries this main glyph as
            // MainLetterText, even the dash fallback and the bare "I" input.
            sinhalaLetter.MainLetterText = "Õ";

            // These four categories are added on every call before any input is examined, so they
            // do not depend on which branch matches.
            sinhalaLetter.SinhalaLetterCategories.Add(LetterInformation.SinhalaLetterCategory.Sanyaka);
            sinhalaLetter.SinhalaLetterCategories.Add(LetterInformation.SinhalaLetterCategory.Kantaja);
            sinhalaLetter.SinhalaLetterCategories.Add(LetterInformation.SinhalaLetterCategory.AnuNasika);
            sinhalaLetter.SinhalaLetterCategories.Add(LetterInformation.SinhalaLetterCategory.GoshaVyanjana);

            #region rue pilla

            // == on strings is ordinal and case-sensitive, so "nnga" and "nngA" reach different
            // branches. A null or empty singlishText matches nothing and falls through to the
            // final else. Each test compares the whole string, so only the nngru and nngruu pairs
            // depend on where they sit in the chain.
            if (singlishText == "nnga")
            {
                // The plain form assigns only modifiedText. ModifiedLetterText is not set here and
                // no pillam entry is recorded, so this result differs from the others only through
                // Text and the fields set before the chain.
                modifiedText = "Õ";
            }
            else if (singlishText == "nngra")
            {
                // The r-conjunct form puts "%" right after the main glyph and records
                // Rakaranshaya. Every later r-conjunct result keeps "%" directly after the main
                // glyph, whatever prefix or suffix it adds.
                modifiedText = "Õ%";
                sinhalaLetter.ModifiedLetterText = modifiedText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Rakaranshaya);
            }
            else if (singlishText == "nngYa")
            {
                // The y-conjunct form puts "H" right after the main glyph and records Yanshaya.
                // Note that nngYa is matched here in the plain region, not in the yansaya region
                // further down.
                modifiedText = "ÕH";
                sinhalaLetter.ModifiedLetterText = modifiedText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Yanshaya);
            }
            else if (singlishText == "nng")
            {
                // A bare "nng" gets a trailing "a" and a DeergathwaSalakuna entry. The same
                // character and entry recur in nngei, nngr and nngY, so the trailing character
                // follows the recorded sign rather than the letters typed.
                modifiedText = "Õa";
                sinhalaLetter.ModifiedLetterText = modifiedText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "nngaa")
            {
                // "d" pairs with Alapilla here and also in nngraa and nngYaa. For example, nngaa
                // gives "Õd" with the single entry Alapilla.
                modifiedText = "Õd";
                sinhalaLetter.ModifiedLetterText = modifiedText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "nngA")
            {
                // Uppercase A selects the Adapilla form. nngAa below gives the long form, which
                // uses a different trailing character and records DeergaAdapilla instead.
                modifiedText = "Õe";
                sinhalaLetter.ModifiedLetterText = modifiedText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Adapilla);
            }
            else if (singlishText == "nngAa")
            {
                modifiedText = "ÕE";
                sinhalaLetter.ModifiedLetterText = modifiedText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.DeergaAdapilla);
            }
            else if (singlishText == "nngi")
            {
                modifiedText = "Õs";
                sinhalaLetter.ModifiedLetterText = modifiedText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Ispilla);
            }
            else if (singlishText == "nngii")
            {
                modifiedText = "ÕS";
                sinhalaLetter.ModifiedLetterText = modifiedText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.DeergaIspilla);
            }
            else if (singlishText == "nngu")
            {
                // The plain u forms record WakPapilla entries, while the y-conjunct u forms
                // further down record KonPapilla entries with other trailing characters. The sign
                // chosen therefore depends on the conjunct as well as on the vowel typed.
                modifiedText = "Õ=";
                sinhalaLetter.ModifiedLetterText = modifiedText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.WakPapilla);
            }
            else if (singlishText == "nnguu")
            {
                modifiedText = "Õ+";
                sinhalaLetter.ModifiedLetterText = modifiedText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.DeergaWakPapilla);
            }
            else if (singlishText == "nnge")
            {
                // Every branch that records Kombuwa places "f" before the main glyph and lists
                // Kombuwa first among its pillam entries.
                modifiedText = "fÕ";
                sinhalaLetter.ModifiedLetterText = modifiedText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Kombuwa);
            }
            else if (singlishText == "nngei")
            {
                // Two entries here. nngei yields "fÕa", which combines the Kombuwa prefix with the
                // same trailing "a" and DeergathwaSalakuna used for bare nng.
                modifiedText = "fÕa";
                sinhalaLetter.ModifiedLetterText = modifiedText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "nngo")
            {
                // Combines the Kombuwa prefix with the Alapilla suffix "d". For example, nngo
                // gives "fÕd" with Kombuwa, then Alapilla.
                modifiedText = "fÕd";
                sinhalaLetter.ModifiedLetterText = modifiedText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "nngoe")
            {
                // Adds one more character than nngo, but records the tail as the single combined
                // entry DeergathwaSalakunaSahithaAlapilla rather than as two separate entries.
                modifiedText = "fÕda";
                sinhalaLetter.ModifiedLetterText = modifiedText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
            }
            else if (singlishText == "nngau")
            {
                // nngau and nngaau both end in "!" and record Gayanukiththa. Only nngau adds the
                // "f" prefix and the Kombuwa entry, so the extra "a" in nngaau yields the shorter
                // sequence.
                modifiedText = "fÕ!";
                sinhalaLetter.ModifiedLetterText = modifiedText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "nngaau")
            {
                // No prefix and a single entry. For example, nngaau gives "Õ!" with Gayanukiththa
                // only.
                modifiedText = "Õ!";
                sinhalaLetter.ModifiedLetterText = modifiedText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "nngru" && !isSpecialModeActive)
            {
                // Taken only when isSpecialModeActive is false. When it is true, this test and the
                // next fail, and the chain continues to the dedicated checks in the r-conjunct
                // region. For example, nngru gives "ÕD" with GataAlapilla when the flag is off,
                // and "-" with no entries when it is on.
                modifiedText = "ÕD";
                sinhalaLetter.ModifiedLetterText = modifiedText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.GataAlapilla);
            }
            else if (singlishText == "nngruu" && !isSpecialModeActive)
            {
                // The doubled "DD" with GataAlapiliDeka mirrors the single "D" above. The same
                // pairing appears in nngrruu and nngYruu.
                modifiedText = "ÕDD";
                sinhalaLetter.ModifiedLetterText = modifiedText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.GataAlapiliDeka);
            }
            else if (singlishText == "nngI")
            {
                // The doubled "f" prefix goes with KombuDeka, which is recorded instead of
                // Kombuwa.
                modifiedText = "ffÕ";
                sinhalaLetter.ModifiedLetterText = modifiedText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.KombuDeka);
            }
            else if (singlishText == "I")
            {
                // Input of just "I", with no consonant letters, still carries this letter's main
                // glyph and categories, but its Text is only the two prefix characters, with a
                // KombuDeka entry.
                modifiedText = "ff";
                sinhalaLetter.ModifiedLetterText = modifiedText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.KombuDeka);
            }

            #endregion

            #region repaya pilla
            else if (singlishText == "nngr" || singlishText == "nngrr")
            {
                // nngr and nngrr share one result: "Õ%a" with Rakaranshaya, then
                // DeergathwaSalakuna. Within this group the conjunct entry comes before the
                // vowel-sign entry, in the same order as their characters in the output.
                modifiedText = "Õ%a";
                sinhalaLetter.ModifiedLetterText = modifiedText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "nngraa")
            {
                // Rakaranshaya combined with the Alapilla suffix. For example, nngraa gives "Õ%d"
                // with two entries.
                modifiedText = "Õ%d";
                sinhalaLetter.ModifiedLetterText = modifiedText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "nngrA")
            {
                modifiedText = "Õ%e";
                sinhalaLetter.ModifiedLetterText = modifiedText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Adapilla);
            }
            else if (singlishText == "nngrAa")
            {
                modifiedText = "Õ%E";
                sinhalaLetter.ModifiedLetterText = modifiedText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.DeergaAdapilla);
            }
            else if (singlishText == "nngri")
            {
                modifiedText = "Õ%s";
                sinhalaLetter.ModifiedLetterText = modifiedText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Ispilla);
            }
            else if (singlishText == "nngrii")
            {
                modifiedText = "Õ%S";
                sinhalaLetter.ModifiedLetterText = modifiedText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.DeergaIspilla);
            }
            else if (singlishText == "nngru" & isSpecialModeActive)
            {
                // Reached for nngru only when the flag is on, because the earlier branch already
                // takes it when the flag is off. The result is the dash with no pillam entries,
                // and nngruu below behaves the same way. With bool operands, & gives the same
                // value as && but evaluates both sides.
                modifiedText = "-";
                sinhalaLetter.ModifiedLetterText = modifiedText;
            }
            else if (singlishText == "nngruu" & isSpecialModeActive)
            {
                modifiedText = "-";
                sinhalaLetter.ModifiedLetterText = modifiedText;
            }
            else if (singlishText == "nngre")
            {
                // Kombuwa with the r-conjunct: "f" before the main glyph, "%" after it, and the
                // entries Kombuwa, then Rakaranshaya.
                modifiedText = "fÕ%";
                sinhalaLetter.ModifiedLetterText = modifiedText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Rakaranshaya);
            }
            else if (singlishText == "nngrei")
            {
                // Three entries, in the order prefix sign, conjunct, vowel sign, matching the
                // order of "f", "%" and "a" in "fÕ%a".
                modifiedText = "fÕ%a";
                sinhalaLetter.ModifiedLetterText = modifiedText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "nngro")
            {
                modifiedText = "fÕ%d";
                sinhalaLetter.ModifiedLetterText = modifiedText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "nngroe")
            {
                // As with nngoe, the two-character tail "da" is recorded as the single combined
                // entry, here after Kombuwa and Rakaranshaya.
                modifiedText = "fÕ%da";
                sinhalaLetter.ModifiedLetterText = modifiedText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
            }
            else if (singlishText == "nngrau")
            {
                modifiedText = "fÕ%!";
                sinhalaLetter.ModifiedLetterText = modifiedText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "nngraau")
            {
                // As with nngaau, the long form drops the "f" prefix and the Kombuwa entry but
                // keeps Rakaranshaya and Gayanukiththa.
                modifiedText = "Õ%!";
                sinhalaLetter.ModifiedLetterText = modifiedText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "nngrru")
            {
                // The r-conjunct counterpart of nngru, but not gated on isSpecialModeActive. For
                // example, nngrru gives "Õ%D" with Rakaranshaya and GataAlapilla whatever the
                // flag.
                modifiedText = "Õ%D";
                sinhalaLetter.ModifiedLetterText = modifiedText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.GataAlapilla);
            }
            else if (singlishText == "nngrruu")
            {
                modifiedText = "Õ%DD";
                sinhalaLetter.ModifiedLetterText = modifiedText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.GataAlapiliDeka);
            }
            else if (singlishText == "nngrI")
            {
                // KombuDeka is listed first, then Rakaranshaya, and "ff" prefixes the whole
                // sequence: "ffÕ%".
                modifiedText = "ffÕ%";
                sinhalaLetter.ModifiedLetterText = modifiedText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.KombuDeka);
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Rakaranshaya);
            }
            #endregion

            #region yansaya pilla
            else if (singlishText == "nngY" || singlishText == "nngYr")
            {
                // nngY and nngYr share one result, just as nngr and nngrr do above: "ÕHa" with
                // Yanshaya, then DeergathwaSalakuna.
                modifiedText = "ÕHa";
                sinhalaLetter.ModifiedLetterText = modifiedText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "nngYaa")
            {
                modifiedText = "ÕHd";
                sinhalaLetter.ModifiedLetterText = modifiedText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "nngYA")
            {
                modifiedText = "ÕHe";
                sinhalaLetter.ModifiedLetterText = modifiedText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Adapilla);
            }
            else if (singlishText == "nngYAa")
            {
                modifiedText = "ÕHE";
                sinhalaLetter.ModifiedLetterText = modifiedText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.DeergaAdapilla);
            }
            else if (singlishText == "nngYi")
            {
                modifiedText = "ÕHs";
                sinhalaLetter.ModifiedLetterText = modifiedText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Ispilla);
            }
            else if (singlishText == "nngYii")
            {
                modifiedText = "ÕHS";
                sinhalaLetter.ModifiedLetterText = modifiedText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.DeergaIspilla);
            }
            else if (singlishText == "nngYu")
            {
                // The y-conjunct u uses KonPapilla with its own suffix "q", instead of the
                // WakPapilla pairing of plain nngu. nngYuu likewise uses DeergaKonPapilla with
                // "Q".
                modifiedText = "ÕHq";
                sinhalaLetter.ModifiedLetterText = modifiedText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.KonPapilla);
            }
            else if (singlishText == "nngYuu")
            {
                modifiedText = "ÕHQ";
                sinhalaLetter.ModifiedLetterText = modifiedText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.DeergaKonPapilla);
            }
            else if (singlishText == "nngYe")
            {
                // Kombuwa, then Yanshaya. Every y-conjunct result keeps "H" directly after the
                // main glyph, with any "f" prefix before it.
                modifiedText = "fÕH";
                sinhalaLetter.ModifiedLetterText = modifiedText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Yanshaya);
            }
            else if (singlishText == "nngYei")
            {
                modifiedText = "fÕHa";
                sinhalaLetter.ModifiedLetterText = modifiedText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "nngYo")
            {
                modifiedText = "fÕHd";
                sinhalaLetter.ModifiedLetterText = modifiedText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "nngYoe")
            {
                // The combined tail entry again, now after Kombuwa and Yanshaya, with "da"
                // following "H".
                modifiedText = "fÕHda";
                sinhalaLetter.ModifiedLetterText = modifiedText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
            }
            else if (singlishText == "nngYau")
            {
                modifiedText = "fÕH!";
                sinhalaLetter.ModifiedLetterText = modifiedText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "nngYaau")
            {
                // As with nngaau and nngraau, the long form carries no "f" prefix or Kombuwa
                // entry.
                modifiedText = "ÕH!";
                sinhalaLetter.ModifiedLetterText = modifiedText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "nngYru")
            {
                // nngYru and nngYruu are not gated on isSpecialModeActive, unlike nngru and
                // nngruu, so they always return their vowel-sign form.
                modifiedText = "ÕHD";
                sinhalaLetter.ModifiedLetterText = modifiedText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.GataAlapilla);
            }
            else if (singlishText == "nngYruu")
            {
                modifiedText = "ÕHDD";
                sinhalaLetter.ModifiedLetterText = modifiedText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.GataAlapiliDeka);
            }
            else if (singlishText == "nngYI")
            {
                // The last recognised input: KombuDeka, then Yanshaya, giving "ffÕH". Anything not
                // matched by this point falls to the dash.
                modifiedText = "ffÕH";
                sinhalaLetter.ModifiedLetterText = modifiedText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.KombuDeka);
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Yanshaya);
            }

            else
            {
                // Fallback for unrecognised, null or empty input. Text and ModifiedLetterText
                // become "-" and no pillam entry is added, while MainLetterText and the four
                // categories set before the chain stay on the result.
                modifiedText = "-";
                sinhalaLetter.ModifiedLetterText = modifiedText;
            }
            #endregion

            // Copying once here means Text is set on every path, including nnga, which does not
            // assign ModifiedLetterText.
            sinhalaLetter.Text = modifiedText;
            return sinhalaLetter;
        }
        #endregion
    }
}
