/*
 * Builds a SinhalaLetter for one exact romanised input of this consonant, picking its glyph string
 * from one of two hard-coded tables chosen by adjustmentMode. GetSinhalaLetter first sets the base
 * glyph and three categories. It then walks an if/else-if chain on the input, stores the composed
 * string as ModifiedLetterText and records its vowel signs and conjunct marks. Finally it copies
 * that string into Text. The tables differ only in the bare KonPapilla forms and the Rakaranshaya
 * forms. Unmatched input yields "-" with no marks, and a mode other than 1 or 2 leaves Text empty.
 * No state survives between calls.
 */
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation;

namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.Letters.RowThree
{
    /// <summary>
    /// Handles the inputs beginning with "KN", plus the bare "I" input answered further down. The
    /// class holds no fields, so one call cannot affect another.
    /// </summary>
    public class Letter_KN : ILetter
    {
        /// <summary>
        /// Matching uses exact, case-sensitive string equality. "KNA" and "KNa" therefore select
        /// different branches, while any extra character or a null singlishText matches no case and
        /// reaches the fallback. Within a mode the first matching branch wins. Only the "KNru" and
        /// "KNruu" inputs depend on isSpecialModeActive.
        /// </summary>
        public BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetter GetSinhalaLetter(string singlishText, int adjustmentMode, bool isSpecialModeActive)
        {
            // Starts empty so that an adjustmentMode other than 1 or 2, which enters neither
            // table, leaves Text as an empty string at the end.
            string str = string.Empty;
            // A new object is created on every call, filled in place and handed back to the
            // caller.
            BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetter letter = new BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetter();
            // Set before the mode check, so every result carries "[" here. This holds even when
            // the chosen form does not contain it, as with the Rakaranshaya and bare KonPapilla
            // forms.
            letter.MainLetterText = "[";
            // These three categories are appended in this order on every call, whatever the input
            // or mode, so fallback results and unsupported modes still report them.
            letter.SinhalaLetterCategories.Add(SinhalaLetterCategory.Thaluja);
            letter.SinhalaLetterCategories.Add(SinhalaLetterCategory.WarganthaAnuNasika);
            letter.SinhalaLetterCategories.Add(SinhalaLetterCategory.GoshaVyanjana);
            // Mode 1 table. Its composed forms follow a visible layout. A prefix "f" goes with
            // Kombuwa and "ff" with KombuDeka, "H" after the base goes with Yanshaya, and a
            // trailing "a", "d", "da" or "!" goes with DeergathwaSalakuna, Alapilla,
            // DeergathwaSalakunaSahithaAlapilla or Gayanukiththa. For example "KNYo" gives "f[Hd"
            // with Kombuwa, Yanshaya and Alapilla.
            if (adjustmentMode == 1)
            {
                if (singlishText == "KNa")
                {
                    // A plain "KNa" sets only the local string. ModifiedLetterText is not assigned
                    // and no marks are added, so Text ends up equal to MainLetterText.
                    str = "[";
                }
                else if (singlishText == "KNra")
                {
                    // With Rakaranshaya this table puts a single character in place of "[" rather
                    // than appending a mark, and every later r-conjunct form in mode 1 is built on
                    // that same character.
                    str = "Ø";
                    letter.ModifiedLetterText = str;
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                }
                else if (singlishText == "KNYa")
                {
                    // The Yanshaya form appends "H" to the base. The "KNY..." branches further
                    // down add their vowel suffixes after it.
                    str = "[H";
                    letter.ModifiedLetterText = str;
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                }
                else if (singlishText == "KN")
                {
                    // A bare "KN" with no vowel gets the trailing "a" and DeergathwaSalakuna, the
                    // same suffix that the "KNei", "KNr" and "KNY" cases carry.
                    str = "[a";
                    letter.ModifiedLetterText = str;
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
                }
                else if (singlishText == "KNaa")
                {
                    // Each single-sign branch from here to "KNii" appends one character to "[" and
                    // records that one sign.
                    str = "[d";
                    letter.ModifiedLetterText = str;
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
                }
                else if (singlishText == "KNA")
                {
                    str = "[e";
                    letter.ModifiedLetterText = str;
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
                }
                else if (singlishText == "KNAa")
                {
                    str = "[E";
                    letter.ModifiedLetterText = str;
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
                }
                else if (singlishText == "KNi")
                {
                    // The lowercase and uppercase suffix is what separates Ispilla ("s") from
                    // DeergaIspilla ("S"), just as "e" and "E" separate Adapilla from
                    // DeergaAdapilla above.
                    str = "[s";
                    letter.ModifiedLetterText = str;
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
                }
                else if (singlishText == "KNii")
                {
                    str = "[S";
                    letter.ModifiedLetterText = str;
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
                }
                else if (singlishText == "KNu")
                {
                    // Unlike the other signs, KonPapilla and DeergaKonPapilla on the bare
                    // consonant are each a single character that replaces "[" entirely. The
                    // Yanshaya versions ("KNYu", "KNYuu") instead append "q" or "Q" after "[H".
                    str = "û";
                    letter.ModifiedLetterText = str;
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KonPapilla);
                }
                else if (singlishText == "KNuu")
                {
                    str = "ü";
                    letter.ModifiedLetterText = str;
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaKonPapilla);
                }
                else if (singlishText == "KNe")
                {
                    // The "f" prefix stands before the base in the Kombuwa forms, so the consonant
                    // glyph is not the first character of these strings.
                    str = "f[";
                    letter.ModifiedLetterText = str;
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                }
                else if (singlishText == "KNei")
                {
                    str = "f[a";
                    letter.ModifiedLetterText = str;
                    // Marks are added in the order their parts appear in the string: Kombuwa for
                    // the leading "f", then DeergathwaSalakuna for the trailing "a".
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
                }
                else if (singlishText == "KNo")
                {
                    str = "f[d";
                    letter.ModifiedLetterText = str;
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
                }
                else if (singlishText == "KNoe")
                {
                    // DeergathwaSalakunaSahithaAlapilla is recorded as one mark although its part
                    // of the string is two characters, "d" then "a". The number of marks therefore
                    // does not equal the number of characters added.
                    str = "f[da";
                    letter.ModifiedLetterText = str;
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
                }
                else if (singlishText == "KNau")
                {
                    str = "f[!";
                    letter.ModifiedLetterText = str;
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
                }
                else if (singlishText == "KNaau")
                {
                    // "KNaau" carries Gayanukiththa without the Kombuwa prefix, whereas "KNau"
                    // above gets both. The two inputs differ only by the extra "a" typed before
                    // "u".
                    str = "[!";
                    letter.ModifiedLetterText = str;
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
                }
                else if (singlishText == "KNru" && !isSpecialModeActive)
                {
                    // Reached only when isSpecialModeActive is false. With the flag true this test
                    // fails and the chain continues to the later "KNru" branch, which yields "-".
                    // Example: "KNru" with the flag false gives "[D" and GataAlapilla.
                    str = "[D";
                    letter.ModifiedLetterText = str;
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
                }
                else if (singlishText == "KNruu" && !isSpecialModeActive)
                {
                    // "KNruu" doubles the suffix to "DD" and records a single GataAlapiliDeka
                    // mark, not two GataAlapilla entries.
                    str = "[DD";
                    letter.ModifiedLetterText = str;
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
                }
                else if (singlishText == "KNI")
                {
                    // "KNI" uses the double prefix "ff" and records one KombuDeka mark rather than
                    // two Kombuwa entries.
                    str = "ff[";
                    letter.ModifiedLetterText = str;
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
                }
                else if (singlishText == "I")
                {
                    // The bare "I" input, without the "KN" prefix, is also answered here. Text and
                    // ModifiedLetterText get only the "ff" prefix with KombuDeka and no consonant
                    // glyph, while MainLetterText is still "[".
                    str = "ff";
                    letter.ModifiedLetterText = str;
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
                }
                else if (singlishText == "KNr" || singlishText == "KNrr")
                {
                    // "KNr" and the doubled "KNrr" produce the same result: the r-conjunct form
                    // with DeergathwaSalakuna.
                    str = "Øa";
                    letter.ModifiedLetterText = str;
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
                }
                else if (singlishText == "KNraa")
                {
                    // The r-conjunct vowel forms from here to "KNrii" append the same suffixes as
                    // the plain forms ("d", "e", "E", "s", "S"), but to the r-conjunct character
                    // instead of to "[".
                    str = "Ød";
                    letter.ModifiedLetterText = str;
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
                }
                else if (singlishText == "KNrA")
                {
                    str = "Øe";
                    letter.ModifiedLetterText = str;
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
                }
                else if (singlishText == "KNrAa")
                {
                    str = "ØE";
                    letter.ModifiedLetterText = str;
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
                }
                else if (singlishText == "KNri")
                {
                    str = "Øs";
                    letter.ModifiedLetterText = str;
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
                }
                else if (singlishText == "KNrii")
                {
                    str = "ØS";
                    letter.ModifiedLetterText = str;
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
                }
                else if (singlishText == "KNru" & isSpecialModeActive)
                {
                    // These branches catch "KNru" and "KNruu" once isSpecialModeActive is true,
                    // because the earlier branches for the same text required it to be false. They
                    // produce "-" with no marks, the same shape as unrecognised input. The
                    // non-short-circuit & evaluates both operands, which changes nothing for these
                    // two bool comparisons.
                    str = "-";
                    letter.ModifiedLetterText = str;
                }
                else if (singlishText == "KNruu" & isSpecialModeActive)
                {
                    // The flag conditions here and in the earlier "KNru"/"KNruu" branches cannot
                    // both hold, so the relative order of these four branches does not affect any
                    // result.
                    str = "-";
                    letter.ModifiedLetterText = str;
                }
                else if (singlishText == "KNre")
                {
                    // From here the Kombuwa forms wrap the mode-1 r-conjunct character, with "f"
                    // before it and the vowel suffix after. For example "KNrei" gives "fØa" with
                    // Kombuwa, Rakaranshaya and DeergathwaSalakuna.
                    str = "fØ";
                    letter.ModifiedLetterText = str;
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                }
                else if (singlishText == "KNrei")
                {
                    str = "fØa";
                    letter.ModifiedLetterText = str;
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
                }
                else if (singlishText == "KNro")
                {
                    str = "fØd";
                    letter.ModifiedLetterText = str;
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
                }
                else if (singlishText == "KNroe")
                {
                    // Three marks for the four characters: Kombuwa for "f", Rakaranshaya for "Ø",
                    // and one DeergathwaSalakunaSahithaAlapilla for "da".
                    str = "fØda";
                    letter.ModifiedLetterText = str;
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
                }
                else if (singlishText == "KNrau")
                {
                    str = "fØ!";
                    letter.ModifiedLetterText = str;
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
                }
                else if (singlishText == "KNraau")
                {
                    // "KNraau" keeps the r conjunct with Gayanukiththa but no Kombuwa, mirroring
                    // how "KNaau" relates to "KNau".
                    str = "Ø!";
                    letter.ModifiedLetterText = str;
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
                }
                else if (singlishText == "KNrru")
                {
                    // "KNrru" differs from "KNru": here the r conjunct is present and GataAlapilla
                    // follows it, and the result does not depend on isSpecialModeActive.
                    str = "ØD";
                    letter.ModifiedLetterText = str;
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
                }
                else if (singlishText == "KNrruu")
                {
                    // The doubled form appends "DD" after the r conjunct and records Rakaranshaya
                    // with one GataAlapiliDeka.
                    str = "ØDD";
                    letter.ModifiedLetterText = str;
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
                }
                else if (singlishText == "KNrI")
                {
                    // KombuDeka forms put "ff" ahead of the r-conjunct character, matching the
                    // "KNI" pattern.
                    str = "ffØ";
                    letter.ModifiedLetterText = str;
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                }
                else if (singlishText == "KNY" || singlishText == "KNYr")
                {
                    // "KNYr" is treated exactly like "KNY", not as a Yanshaya-plus-r combination.
                    // Both get DeergathwaSalakuna after "[H".
                    str = "[Ha";
                    letter.ModifiedLetterText = str;
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
                }
                else if (singlishText == "KNYaa")
                {
                    str = "[Hd";
                    letter.ModifiedLetterText = str;
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
                }
                else if (singlishText == "KNYA")
                {
                    str = "[He";
                    letter.ModifiedLetterText = str;
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
                }
                else if (singlishText == "KNYAa")
                {
                    str = "[HE";
                    letter.ModifiedLetterText = str;
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
                }
                else if (singlishText == "KNYi")
                {
                    str = "[Hs";
                    letter.ModifiedLetterText = str;
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
                }
                else if (singlishText == "KNYii")
                {
                    str = "[HS";
                    letter.ModifiedLetterText = str;
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
                }
                else if (singlishText == "KNYu")
                {
                    // The Yanshaya forms with KonPapilla and DeergaKonPapilla keep "[H" and append
                    // "q" or "Q". The bare "KNu"/"KNuu" forms replace the base instead.
                    str = "[Hq";
                    letter.ModifiedLetterText = str;
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KonPapilla);
                }
                else if (singlishText == "KNYuu")
                {
                    str = "[HQ";
                    letter.ModifiedLetterText = str;
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaKonPapilla);
                }
                else if (singlishText == "KNYe")
                {
                    // Kombuwa with Yanshaya is "f" + "[H", with the marks recorded as Kombuwa then
                    // Yanshaya.
                    str = "f[H";
                    letter.ModifiedLetterText = str;
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                }
                else if (singlishText == "KNYei")
                {
                    str = "f[Ha";
                    letter.ModifiedLetterText = str;
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
                }
                else if (singlishText == "KNYo")
                {
                    str = "f[Hd";
                    letter.ModifiedLetterText = str;
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
                }
                else if (singlishText == "KNYoe")
                {
                    // "KNYoe" stacks all three layers: the Kombuwa prefix, Yanshaya after the base
                    // and the two-character "da" suffix, giving "f[Hda".
                    str = "f[Hda";
                    letter.ModifiedLetterText = str;
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
                }
                else if (singlishText == "KNYau")
                {
                    str = "f[H!";
                    letter.ModifiedLetterText = str;
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
                }
                else if (singlishText == "KNYaau")
                {
                    // "KNYaau" has no Kombuwa prefix, whereas "KNYau" just above it does.
                    str = "[H!";
                    letter.ModifiedLetterText = str;
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
                }
                else if (singlishText == "KNYru")
                {
                    str = "[HD";
                    letter.ModifiedLetterText = str;
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
                }
                else if (singlishText == "KNYruu")
                {
                    str = "[HDD";
                    letter.ModifiedLetterText = str;
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
                }
                else if (singlishText == "KNYI")
                {
                    // "KNYI" is the last specific case in this table. No input combines Yanshaya
                    // with the r conjunct.
                    str = "ff[H";
                    letter.ModifiedLetterText = str;
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                }
                else
                {
                    // Fallback for any other input in mode 1, including null. ModifiedLetterText
                    // and Text become "-" and no marks are added, the same result as the
                    // special-mode "KNru" branches.
                    str = "-";
                    letter.ModifiedLetterText = str;
                }
            }
            else if (adjustmentMode == 2)
            {
                // Mode 2 table: the same inputs in the same order as mode 1, with the same marks
                // for each. Only the strings for the bare KonPapilla and DeergaKonPapilla forms
                // and for every Rakaranshaya form differ.
                if (singlishText == "KNa")
                {
                    // As in mode 1, "KNa" leaves ModifiedLetterText unassigned and adds no marks.
                    str = "[";
                }
                else if (singlishText == "KNra")
                {
                    // The mode-2 r conjunct is two characters, "C" then "ø", in place of "[".
                    // Every Rakaranshaya string here is therefore one character longer than its
                    // mode-1 counterpart: "KNrei" gives "fCøa" here and "fØa" in mode 1.
                    str = "Cø";
                    letter.ModifiedLetterText = str;
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                }
                else if (singlishText == "KNYa")
                {
                    str = "[H";
                    letter.ModifiedLetterText = str;
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                }
                else if (singlishText == "KN")
                {
                    str = "[a";
                    letter.ModifiedLetterText = str;
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
                }
                else if (singlishText == "KNaa")
                {
                    str = "[d";
                    letter.ModifiedLetterText = str;
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
                }
                else if (singlishText == "KNA")
                {
                    str = "[e";
                    letter.ModifiedLetterText = str;
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
                }
                else if (singlishText == "KNAa")
                {
                    str = "[E";
                    letter.ModifiedLetterText = str;
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
                }
                else if (singlishText == "KNi")
                {
                    str = "[s";
                    letter.ModifiedLetterText = str;
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
                }
                else if (singlishText == "KNii")
                {
                    str = "[S";
                    letter.ModifiedLetterText = str;
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
                }
                else if (singlishText == "KNu")
                {
                    // The bare KonPapilla forms also begin with "C" in this mode, "Cÿ" and "C¥",
                    // where mode 1 uses one character each.
                    str = "Cÿ";
                    letter.ModifiedLetterText = str;
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KonPapilla);
                }
                else if (singlishText == "KNuu")
                {
                    str = "C¥";
                    letter.ModifiedLetterText = str;
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaKonPapilla);
                }
                else if (singlishText == "KNe")
                {
                    str = "f[";
                    letter.ModifiedLetterText = str;
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                }
                else if (singlishText == "KNei")
                {
                    str = "f[a";
                    letter.ModifiedLetterText = str;
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
                }
                else if (singlishText == "KNo")
                {
                    str = "f[d";
                    letter.ModifiedLetterText = str;
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
                }
                else if (singlishText == "KNoe")
                {
                    str = "f[da";
                    letter.ModifiedLetterText = str;
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
                }
                else if (singlishText == "KNau")
                {
                    str = "f[!";
                    letter.ModifiedLetterText = str;
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
                }
                else if (singlishText == "KNaau")
                {
                    str = "[!";
                    letter.ModifiedLetterText = str;
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
                }
                else if (singlishText == "KNru" && !isSpecialModeActive)
                {
                    // Same isSpecialModeActive split as in mode 1: this branch applies only with
                    // the flag false.
                    str = "[D";
                    letter.ModifiedLetterText = str;
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
                }
                else if (singlishText == "KNruu" && !isSpecialModeActive)
                {
                    str = "[DD";
                    letter.ModifiedLetterText = str;
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
                }
                else if (singlishText == "KNI")
                {
                    str = "ff[";
                    letter.ModifiedLetterText = str;
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
                }
                else if (singlishText == "I")
                {
                    str = "ff";
                    letter.ModifiedLetterText = str;
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
                }
                else if (singlishText == "KNr" || singlishText == "KNrr")
                {
                    str = "Cøa";
                    letter.ModifiedLetterText = str;
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
                }
                else if (singlishText == "KNraa")
                {
                    // For example "KNraa" gives "Cød" here with Rakaranshaya and Alapilla, while
                    // mode 1 gives "Ød" with the same marks.
                    str = "Cød";
                    letter.ModifiedLetterText = str;
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
                }
                else if (singlishText == "KNrA")
                {
                    str = "Cøe";
                    letter.ModifiedLetterText = str;
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
                }
                else if (singlishText == "KNrAa")
                {
                    str = "CøE";
                    letter.ModifiedLetterText = str;
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
                }
                else if (singlishText == "KNri")
                {
                    str = "Cøs";
                    letter.ModifiedLetterText = str;
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
                }
                else if (singlishText == "KNrii")
                {
                    str = "CøS";
                    letter.ModifiedLetterText = str;
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
                }
                else if (singlishText == "KNru" & isSpecialModeActive)
                {
                    // With the flag true, "KNru" and "KNruu" fall through to here and give "-"
                    // with no marks in this mode too.
                    str = "-";
                    letter.ModifiedLetterText = str;
                }
                else if (singlishText == "KNruu" & isSpecialModeActive)
                {
                    str = "-";
                    letter.ModifiedLetterText = str;
                }
                else if (singlishText == "KNre")
                {
                    // Kombuwa still comes first, so the "f" prefix precedes the two-character r
                    // conjunct: "fCø".
                    str = "fCø";
                    letter.ModifiedLetterText = str;
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                }
                else if (singlishText == "KNrei")
                {
                    str = "fCøa";
                    letter.ModifiedLetterText = str;
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
                }
                else if (singlishText == "KNro")
                {
                    str = "fCød";
                    letter.ModifiedLetterText = str;
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
                }
                else if (singlishText == "KNroe")
                {
                    str = "fCøda";
                    letter.ModifiedLetterText = str;
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
                }
                else if (singlishText == "KNrau")
                {
                    str = "fCø!";
                    letter.ModifiedLetterText = str;
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
                }
                else if (singlishText == "KNraau")
                {
                    // "KNraau" in this mode gives "Cø!" with Rakaranshaya and Gayanukiththa and no
                    // Kombuwa.
                    str = "Cø!";
                    letter.ModifiedLetterText = str;
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
                }
                else if (singlishText == "KNrru")
                {
                    str = "CøD";
                    letter.ModifiedLetterText = str;
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
                }
                else if (singlishText == "KNrruu")
                {
                    str = "CøDD";
                    letter.ModifiedLetterText = str;
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
                }
                else if (singlishText == "KNrI")
                {
                    // "KNrI" puts "ff" before "Cø", with marks KombuDeka then Rakaranshaya, as in
                    // mode 1.
                    str = "ffCø";
                    letter.ModifiedLetterText = str;
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                }
                else if (singlishText == "KNY" || singlishText == "KNYr")
                {
                    // The Yanshaya forms from here on are character-for-character the same as in
                    // mode 1.
                    str = "[Ha";
                    letter.ModifiedLetterText = str;
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
                }
                else if (singlishText == "KNYaa")
                {
                    str = "[Hd";
                    letter.ModifiedLetterText = str;
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
                }
                else if (singlishText == "KNYA")
                {
                    str = "[He";
                    letter.ModifiedLetterText = str;
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
                }
                else if (singlishText == "KNYAa")
                {
                    str = "[HE";
                    letter.ModifiedLetterText = str;
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
                }
                else if (singlishText == "KNYi")
                {
                    str = "[Hs";
                    letter.ModifiedLetterText = str;
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
                }
                else if (singlishText == "KNYii")
                {
                    str = "[HS";
                    letter.ModifiedLetterText = str;
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
                }
                else if (singlishText == "KNYu")
                {
                    str = "[Hq";
                    letter.ModifiedLetterText = str;
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KonPapilla);
                }
                else if (singlishText == "KNYuu")
                {
                    str = "[HQ";
                    letter.ModifiedLetterText = str;
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaKonPapilla);
                }
                else if (singlishText == "KNYe")
                {
                    str = "f[H";
                    letter.ModifiedLetterText = str;
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                }
                else if (singlishText == "KNYei")
                {
                    str = "f[Ha";
                    letter.ModifiedLetterText = str;
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
                }
                else if (singlishText == "KNYo")
                {
                    str = "f[Hd";
                    letter.ModifiedLetterText = str;
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
                }
                else if (singlishText == "KNYoe")
                {
                    str = "f[Hda";
                    letter.ModifiedLetterText = str;
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
                }
                else if (singlishText == "KNYau")
                {
                    str = "f[H!";
                    letter.ModifiedLetterText = str;
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
                }
                else if (singlishText == "KNYaau")
                {
                    str = "[H!";
                    letter.ModifiedLetterText = str;
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
                }
                else if (singlishText == "KNYru")
                {
                    str = "[HD";
                    letter.ModifiedLetterText = str;
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
                }
                else if (singlishText == "KNYruu")
                {
                    str = "[HDD";
                    letter.ModifiedLetterText = str;
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
                }
                else if (singlishText == "KNYI")
                {
                    str = "ff[H";
                    letter.ModifiedLetterText = str;
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
                    letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                }
                else
                {
                    // Mode-2 fallback, matching mode 1: "-" in both text properties and no marks
                    // added.
                    str = "-";
                    letter.ModifiedLetterText = str;
                }
            }
            // Text always receives the chosen string, so it equals ModifiedLetterText in every
            // branch that assigns it. For "KNa" Text is "[", and for a mode other than 1 or 2 it
            // is empty while ModifiedLetterText is left unassigned.
            letter.Text = str;
            // Every path reaches this return with the object created above, so the method has no
            // path that returns null.
            return letter;
        }
    }
}
