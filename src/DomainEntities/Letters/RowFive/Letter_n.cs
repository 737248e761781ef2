/*
 * Maps one romanised phonetic chunk for the dental nasal consonant to its legacy-font text, and
 * records which signs were applied to get there. GetSinhalaLetter builds a new SinhalaLetter and
 * gives it the fixed main text and three consonant categories. It then walks a chain of exact,
 * case-sensitive string comparisons; the first match picks the output text and adds the matching
 * pillam entries. Input that matches nothing yields "-". The isSpecialModeActive flag changes the
 * outcome only for "nru" and "nruu", and Text is copied from the chosen string at the end of every
 * path.
 */
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation;

namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.Letters.RowFive
{
    /// <summary>
    /// Implements ILetter for this one consonant and holds no fields, so every call builds and
    /// returns its own new result object and calls do not affect each other.
    /// </summary>
    public class Letter_n : ILetter
    {
        /// <summary>
        /// The result depends on which branch matches singlishText exactly; case matters, so "nA"
        /// and "na" are different inputs. For example, "nrA" gives "k%e" and adds Rakaranshaya then
        /// Adapilla. A null or empty string matches no literal and ends in the final fallback.
        /// </summary>
        public SinhalaLetter GetSinhalaLetter(string singlishText, int adjustmentMode, bool isSpecialModeActive)
        {
            // Starts empty, but every branch below assigns it, so the empty value never reaches
            // Text.
            string selectedSinhalaText = string.Empty;
            SinhalaLetter returnSinhalaLetter = new SinhalaLetter();
            // Set before any matching, so even unmatched input returns the base text here while
            // Text holds "-".
            returnSinhalaLetter.MainLetterText = "k";
            // The three categories are added unconditionally, so every result carries them whether
            // or not the input matched a branch.
            returnSinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.Dhanthaja);
            returnSinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.WarganthaAnuNasika);
            returnSinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.GoshaVyanjana);

            // "na" is the only match that leaves ModifiedLetterText unassigned and adds no pillam
            // entry; its Text ends up equal to MainLetterText.
            if (singlishText == "na")
            {
                selectedSinhalaText = "k";
            }
            #region   na
            else if (singlishText == "nra")
            {
                // The ra modifier with the inherent vowel records only Rakaranshaya, and its text
                // is the base text followed by one extra character.
                selectedSinhalaText = "k%";
                returnSinhalaLetter.ModifiedLetterText = selectedSinhalaText;
                returnSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
            }
            else if (singlishText == "nYa")
            {
                // The capital Y is what selects the ya modifier; a lowercase "nya" does not match
                // here and falls through to "-".
                selectedSinhalaText = "kH";
                returnSinhalaLetter.ModifiedLetterText = selectedSinhalaText;
                returnSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
            }
            else if (singlishText == "n")
            {
                // The bare consonant with no vowel records DeergathwaSalakuna, and its text is the
                // base text with "a" appended. "nr" and "nY" later follow the same pattern.
                selectedSinhalaText = "ka";
                returnSinhalaLetter.ModifiedLetterText = selectedSinhalaText;
                returnSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "naa")
            {
                // From here to "nuu", each plain vowel branch adds exactly one pillam entry, and
                // its text is the base text followed by one suffix character.
                selectedSinhalaText = "kd";
                returnSinhalaLetter.ModifiedLetterText = selectedSinhalaText;
                returnSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "nA")
            {
                // Not the same input as "naa": the capital A selects Adapilla, while "naa" selects
                // Alapilla.
                selectedSinhalaText = "ke";
                returnSinhalaLetter.ModifiedLetterText = selectedSinhalaText;
                returnSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
            }
            else if (singlishText == "nAa")
            {
                // The long form of "nA" differs only in the case of its suffix character ("e"
                // versus "E"), and it records DeergaAdapilla.
                selectedSinhalaText = "kE";
                returnSinhalaLetter.ModifiedLetterText = selectedSinhalaText;
                returnSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
            }
            else if (singlishText == "ni")
            {
                selectedSinhalaText = "ks";
                returnSinhalaLetter.ModifiedLetterText = selectedSinhalaText;
                returnSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
            }
            else if (singlishText == "nii")
            {
                // The long i differs from "ni" only in suffix case ("s" versus "S").
                selectedSinhalaText = "kS";
                returnSinhalaLetter.ModifiedLetterText = selectedSinhalaText;
                returnSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
            }
            else if (singlishText == "nu")
            {
                selectedSinhalaText = "kq";
                returnSinhalaLetter.ModifiedLetterText = selectedSinhalaText;
                returnSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KonPapilla);
            }
            else if (singlishText == "nuu")
            {
                // The long u differs from "nu" only in suffix case ("q" versus "Q").
                selectedSinhalaText = "kQ";
                returnSinhalaLetter.ModifiedLetterText = selectedSinhalaText;
                returnSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaKonPapilla);
            }
            else if (singlishText == "ne")
            {
                // Starting here, the e/o/au family puts a prefix character before the base text
                // instead of after it, and Kombuwa is always the first pillam entry added.
                selectedSinhalaText = "fk";
                returnSinhalaLetter.ModifiedLetterText = selectedSinhalaText;
                returnSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
            }
            else if (singlishText == "nei")
            {
                // Adds two entries, Kombuwa and then DeergathwaSalakuna; this is the same sign the
                // bare "n" records. The text is "ne"'s text with "a" appended.
                selectedSinhalaText = "fka";
                returnSinhalaLetter.ModifiedLetterText = selectedSinhalaText;
                returnSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                returnSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "no")
            {
                selectedSinhalaText = "fkd";
                returnSinhalaLetter.ModifiedLetterText = selectedSinhalaText;
                returnSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                returnSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "noe")
            {
                // The text is "no"'s text with one more character, but instead of a separate
                // DeergathwaSalakuna entry it records the single combined sign
                // DeergathwaSalakunaSahithaAlapilla after Kombuwa.
                selectedSinhalaText = "fkda";
                returnSinhalaLetter.ModifiedLetterText = selectedSinhalaText;
                returnSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                returnSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
            }
            else if (singlishText == "nau")
            {
                // Pairs Kombuwa with Gayanukiththa, and its text carries the same prefix as "ne".
                selectedSinhalaText = "fk!";
                returnSinhalaLetter.ModifiedLetterText = selectedSinhalaText;
                returnSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                returnSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "naau")
            {
                // Unlike "nau", this has no prefix and no Kombuwa entry; only Gayanukiththa is
                // recorded, and the text is the base text followed by "!".
                selectedSinhalaText = "k!";
                returnSinhalaLetter.ModifiedLetterText = selectedSinhalaText;
                returnSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "nru" && !isSpecialModeActive)
            {
                // Reached only when isSpecialModeActive is false. With the flag true, "nru" skips
                // this branch and matches the later one in the ra region, which returns "-".
                selectedSinhalaText = "kD";
                returnSinhalaLetter.ModifiedLetterText = selectedSinhalaText;
                returnSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
            }
            else if (singlishText == "nruu" && !isSpecialModeActive)
            {
                // Gated like "nru": with the flag false it repeats the suffix character twice and
                // records GataAlapiliDeka. With the flag true, the later branch returns "-".
                selectedSinhalaText = "kDD";
                returnSinhalaLetter.ModifiedLetterText = selectedSinhalaText;
                returnSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
            }
            else if (singlishText == "nI")
            {
                // The two-character prefix goes before the base text and is recorded as a single
                // KombuDeka entry.
                selectedSinhalaText = "ffk";
                returnSinhalaLetter.ModifiedLetterText = selectedSinhalaText;
                returnSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
            }
            else if (singlishText == "I")
            {
                // Matches the bare input "I" with no leading consonant key; the result is the
                // two-character prefix alone with KombuDeka.
                selectedSinhalaText = "ff";
                returnSinhalaLetter.ModifiedLetterText = selectedSinhalaText;
                returnSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
            }
            #endregion
            #region nr
            else if (singlishText == "nr" || singlishText == "nrr")
            {
                // "nr" and "nrr" give the same result: the ra-modified consonant with no vowel. It
                // adds Rakaranshaya and then DeergathwaSalakuna, just as bare "n" appends "a" to
                // its text.
                selectedSinhalaText = "k%a";
                returnSinhalaLetter.ModifiedLetterText = selectedSinhalaText;
                returnSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                returnSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "nraa")
            {
                // The ra-with-vowel branches reuse the plain vowel suffixes after "nra"'s text;
                // for example, "naa" gives "kd" and "nraa" gives "k%d". Rakaranshaya is always
                // added before the vowel sign.
                selectedSinhalaText = "k%d";
                returnSinhalaLetter.ModifiedLetterText = selectedSinhalaText;
                returnSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                returnSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "nrA")
            {
                selectedSinhalaText = "k%e";
                returnSinhalaLetter.ModifiedLetterText = selectedSinhalaText;
                returnSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                returnSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
            }
            else if (singlishText == "nrAa")
            {
                selectedSinhalaText = "k%E";
                returnSinhalaLetter.ModifiedLetterText = selectedSinhalaText;
                returnSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                returnSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
            }
            else if (singlishText == "nri")
            {
                // Same pattern for the short i: "ni" gives "ks" and "nri" gives "k%s".
                selectedSinhalaText = "k%s";
                returnSinhalaLetter.ModifiedLetterText = selectedSinhalaText;
                returnSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                returnSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
            }
            else if (singlishText == "nrii")
            {
                selectedSinhalaText = "k%S";
                returnSinhalaLetter.ModifiedLetterText = selectedSinhalaText;
                returnSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                returnSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
            }
            else if (singlishText == "nru" && isSpecialModeActive)
            {
                // Only reachable with the special flag on, because the flag-off case matched
                // earlier. The output is "-" like unmatched input, but ModifiedLetterText is set
                // and no pillam entry is added.
                selectedSinhalaText = "-";
                returnSinhalaLetter.ModifiedLetterText = selectedSinhalaText;
            }
            else if (singlishText == "nruu" && isSpecialModeActive)
            {
                // Same outcome as special-mode "nru": "-" with no pillam entries.
                selectedSinhalaText = "-";
                returnSinhalaLetter.ModifiedLetterText = selectedSinhalaText;
            }
            else if (singlishText == "nre")
            {
                // In the ra form of the e family, the prefix comes first, then the base text, then
                // the ra character; the pillam entries are added in the order Kombuwa,
                // Rakaranshaya.
                selectedSinhalaText = "fk%";
                returnSinhalaLetter.ModifiedLetterText = selectedSinhalaText;
                returnSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                returnSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
            }
            else if (singlishText == "nrei")
            {
                // Three entries: Kombuwa, Rakaranshaya, DeergathwaSalakuna. The text is "nre"'s
                // text with "a" appended.
                selectedSinhalaText = "fk%a";
                returnSinhalaLetter.ModifiedLetterText = selectedSinhalaText;
                returnSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                returnSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                returnSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "nro")
            {
                selectedSinhalaText = "fk%d";
                returnSinhalaLetter.ModifiedLetterText = selectedSinhalaText;
                returnSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                returnSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                returnSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "nroe")
            {
                // As with "noe", the long o records the combined DeergathwaSalakunaSahithaAlapilla
                // after Kombuwa and Rakaranshaya, not two separate signs.
                selectedSinhalaText = "fk%da";
                returnSinhalaLetter.ModifiedLetterText = selectedSinhalaText;
                returnSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                returnSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                returnSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
            }
            else if (singlishText == "nrau")
            {
                selectedSinhalaText = "fk%!";
                returnSinhalaLetter.ModifiedLetterText = selectedSinhalaText;
                returnSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                returnSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                returnSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "nraau")
            {
                // Like "naau", this omits the prefix and Kombuwa; it records only Rakaranshaya and
                // Gayanukiththa.
                selectedSinhalaText = "k%!";
                returnSinhalaLetter.ModifiedLetterText = selectedSinhalaText;
                returnSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                returnSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "nrru")
            {
                // Unlike "nru", this input has no flag condition, so it matches here whatever the
                // value of isSpecialModeActive.
                selectedSinhalaText = "k%D";
                returnSinhalaLetter.ModifiedLetterText = selectedSinhalaText;
                returnSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                returnSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
            }
            else if (singlishText == "nrruu")
            {
                // Also not gated by the flag; it adds the ra character and the doubled suffix
                // character, recording Rakaranshaya and GataAlapiliDeka.
                selectedSinhalaText = "k%DD";
                returnSinhalaLetter.ModifiedLetterText = selectedSinhalaText;
                returnSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                returnSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
            }
            else if (singlishText == "nrI")
            {
                // The two-character prefix, the base text and the ra character, with KombuDeka
                // added before Rakaranshaya.
                selectedSinhalaText = "ffk%";
                returnSinhalaLetter.ModifiedLetterText = selectedSinhalaText;
                returnSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
                returnSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
            }
            #endregion
            #region nY
            else if (singlishText == "nY" || singlishText == "nYr")
            {
                // "nY" and "nYr" give the same result: the ya-modified consonant with no vowel,
                // recorded as Yanshaya then DeergathwaSalakuna.
                selectedSinhalaText = "kHa";
                returnSinhalaLetter.ModifiedLetterText = selectedSinhalaText;
                returnSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                returnSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }

            else if (singlishText == "nYaa")
            {
                // The ya-with-vowel branches mirror the ra ones, with "H" in place of "%" after
                // the base text and Yanshaya added before the vowel sign.
                selectedSinhalaText = "kHd";
                returnSinhalaLetter.ModifiedLetterText = selectedSinhalaText;
                returnSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                returnSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "nYA")
            {
                selectedSinhalaText = "kHe";
                returnSinhalaLetter.ModifiedLetterText = selectedSinhalaText;
                returnSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                returnSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
            }
            else if (singlishText == "nYAa")
            {
                selectedSinhalaText = "kHE";
                returnSinhalaLetter.ModifiedLetterText = selectedSinhalaText;
                returnSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                returnSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
            }
            else if (singlishText == "nYi")
            {
                selectedSinhalaText = "kHs";
                returnSinhalaLetter.ModifiedLetterText = selectedSinhalaText;
                returnSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                returnSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
            }
            else if (singlishText == "nYii")
            {
                selectedSinhalaText = "kHS";
                returnSinhalaLetter.ModifiedLetterText = selectedSinhalaText;
                returnSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                returnSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
            }
            else if (singlishText == "nYu")
            {
                // Same pattern for the short u: "nu" gives "kq" and "nYu" gives "kHq".
                selectedSinhalaText = "kHq";
                returnSinhalaLetter.ModifiedLetterText = selectedSinhalaText;
                returnSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                returnSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KonPapilla);
            }
            else if (singlishText == "nYuu")
            {
                selectedSinhalaText = "kHQ";
                returnSinhalaLetter.ModifiedLetterText = selectedSinhalaText;
                returnSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                returnSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaKonPapilla);
            }
            else if (singlishText == "nYe")
            {
                // The ya form of the e family places the prefix before the base text and the ya
                // character; Kombuwa is added before Yanshaya.
                selectedSinhalaText = "fkH";
                returnSinhalaLetter.ModifiedLetterText = selectedSinhalaText;
                returnSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                returnSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
            }
            else if (singlishText == "nYei")
            {
                selectedSinhalaText = "fkHa";
                returnSinhalaLetter.ModifiedLetterText = selectedSinhalaText;
                returnSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                returnSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                returnSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "nYo")
            {
                selectedSinhalaText = "fkHd";
                returnSinhalaLetter.ModifiedLetterText = selectedSinhalaText;
                returnSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                returnSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                returnSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "nYoe")
            {
                // Records the combined long-o sign after Kombuwa and Yanshaya, matching how "noe"
                // and "nroe" are handled.
                selectedSinhalaText = "fkHda";
                returnSinhalaLetter.ModifiedLetterText = selectedSinhalaText;
                returnSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                returnSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                returnSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);

            }
            else if (singlishText == "nYau")
            {
                selectedSinhalaText = "fkH!";
                returnSinhalaLetter.ModifiedLetterText = selectedSinhalaText;
                returnSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                returnSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                returnSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "nYaau")
            {
                // No prefix and no Kombuwa, mirroring "naau" and "nraau".
                selectedSinhalaText = "kH!";
                returnSinhalaLetter.ModifiedLetterText = selectedSinhalaText;
                returnSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                returnSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "nYru")
            {
                // Has no flag condition and no special-mode alternative, so "nYru" always gives
                // this result.
                selectedSinhalaText = "kHD";
                returnSinhalaLetter.ModifiedLetterText = selectedSinhalaText;
                returnSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                returnSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
            }
            else if (singlishText == "nYruu")
            {
                selectedSinhalaText = "kHDD";
                returnSinhalaLetter.ModifiedLetterText = selectedSinhalaText;
                returnSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                returnSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
            }
            else if (singlishText == "nYI")
            {
                // The two-character prefix goes before the base text and the ya character, with
                // KombuDeka added before Yanshaya.
                selectedSinhalaText = "ffkH";
                returnSinhalaLetter.ModifiedLetterText = selectedSinhalaText;
                returnSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
                returnSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
            }
            #endregion
            else
            {
                // Fallback for every other string, including null and empty, since neither equals
                // any literal above. No pillam entry is added, but the categories and
                // MainLetterText set earlier remain.
                selectedSinhalaText = "-";
                returnSinhalaLetter.ModifiedLetterText = selectedSinhalaText;
            }
            // Runs on every path after the chain, so Text always holds the chosen string; for "na"
            // this is the only field that reflects the match.
            returnSinhalaLetter.Text = selectedSinhalaText;
            return returnSinhalaLetter;

        }

    }
}
