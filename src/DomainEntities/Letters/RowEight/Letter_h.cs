/*
 * Builds the font glyph string and letter details for one consonant from a phonetic input string,
 * such as "hra" or "hYo". The single method creates a fresh SinhalaLetter, gives it a fixed base
 * glyph and three categories, then walks a long if/else chain that compares the whole input for
 * exact equality. The first matching branch picks the glyph string and adds the vowel-sign and
 * conjunct markers. After the chain, the chosen string becomes the letter's Text. Any input no
 * branch matches, null included, yields "-". The isSpecialModeActive flag changes only the "hru"
 * and "hruu" results.
 */
using System;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation;

namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.Letters.RowEight
{
    /// <summary>
    /// Declares no fields, so calls share no state between them and each call returns its own new
    /// SinhalaLetter.
    /// </summary>
    public class Letter_h : ILetter
    {
        /// <summary>
        /// Matching uses string ==, which is ordinal and case-sensitive, so "hA" and "ha" reach
        /// different branches. Branch order matters only where the special-mode flag takes part,
        /// because every other branch tests a distinct literal. For example, "hYi" passes every
        /// earlier test and stops at the hYi branch, giving Text "yHs" and the markers Yanshaya
        /// then Ispilla.
        /// </summary>
        public SinhalaLetter GetSinhalaLetter(string singlishText, int adjustmentMode, bool isSpecialModeActive)
        {
            // Every branch below, the final else included, assigns this variable, so Text is never
            // left as the empty string.
            String sinhalaText = string.Empty;

            // These lines run before any input check, so even an unmatched input returns a letter
            // with base glyph "y" and these three categories.
            SinhalaLetter sinhalaLetter = new SinhalaLetter();
            sinhalaLetter.MainLetterText = "y";
            sinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.Kantaja);
            sinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.Ushma);
            sinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.GoshaVyanjana);

            // The bare consonant with its inherent vowel is the only branch that sets Text alone.
            // ModifiedLetterText is not assigned here and no marker is added.
            if (singlishText == "ha")
            {
                sinhalaText = "y";
            }


            else if (singlishText == "hra")
            {
                // The r-conjunct is written as "%" right after the base glyph. Every later "hr..."
                // branch keeps "y%" and adds its vowel glyph after it, for example "hraa" gives
                // "y%d".
                sinhalaText = "y%";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
            }
            else if (singlishText == "hYa")
            {
                // The Y-conjunct is written as "H" after the base glyph. The "hY..." branches
                // further down follow the plain vowel rows with "H" inserted, for example "hYu"
                // gives "yHq".
                sinhalaText = "yH";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
            }
            else if (singlishText == "h")
            {
                // The input "h" alone adds a trailing "a" marked DeergathwaSalakuna. The same
                // trailing "a" and marker also end "hei", "hoe", "hr", "hY" and their conjunct
                // forms.
                sinhalaText = "ya";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "haa")
            {
                // In this chain the vowel glyph following the base is "d" for Alapilla, "e" for
                // Adapilla, "E" for DeergaAdapilla, "s" for Ispilla, "S" for DeergaIspilla, "q"
                // for KonPapilla and "Q" for DeergaKonPapilla. The r and Y rows reuse these codes.
                sinhalaText = "yd";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "hA")
            {
                sinhalaText = "ye";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
            }
            else if (singlishText == "hAa")
            {
                sinhalaText = "yE";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
            }
            else if (singlishText == "hi")
            {
                sinhalaText = "ys";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
            }
            else if (singlishText == "hii")
            {
                sinhalaText = "yS";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
            }
            else if (singlishText == "hu")
            {
                sinhalaText = "yq";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KonPapilla);
            }
            else if (singlishText == "huu")
            {
                sinhalaText = "yQ";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaKonPapilla);
            }
            else if (singlishText == "he")
            {
                // Kombuwa is written as "f" before the base glyph, so every e, o and au form
                // starts with "f". Markers are always added with Kombuwa first.
                sinhalaText = "fy";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
            }
            else if (singlishText == "hei")
            {
                // Combines the prefix "f" with the trailing "a": "hei" gives "f" + "y" + "a" =
                // "fya" and records two separate markers.
                sinhalaText = "fya";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "ho")
            {
                sinhalaText = "fyd";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "hoe")
            {
                // The string is "ho" plus a trailing "a". Instead of adding Alapilla and
                // DeergathwaSalakuna separately, it records the single combined marker
                // DeergathwaSalakunaSahithaAlapilla alongside Kombuwa.
                sinhalaText = "fyda";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
            }
            else if (singlishText == "hau")
            {
                // The au form is "f" before the base and "!" after it. The "haau" branch below
                // keeps the "!" but drops the "f" and the Kombuwa marker.
                sinhalaText = "fy!";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "haau")
            {
                sinhalaText = "y!";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "hru" && (!isSpecialModeActive))
            {
                sinhalaText = "yD";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
            }
            else if (singlishText == "hruu" && (!isSpecialModeActive))
            {
                // The doubled vowel sign is written as the single-sign glyph twice, "D" + "D", and
                // is recorded as one GataAlapiliDeka marker.
                sinhalaText = "yDD";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);

            }
            else if (singlishText == "hI")
            {
                // KombuDeka is written as "ff" before the base glyph and recorded as a single
                // marker, not as two Kombuwa markers.
                sinhalaText = "ffy";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
            }
            else if (singlishText == "I")
            {
                sinhalaText = "ff";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
            }
            else if (singlishText == "hr" || singlishText == "hrr")
            {
                // Both "hr" and "hrr" give the same result: the r-conjunct "%" plus the trailing
                // "a", with the markers Rakaranshaya then DeergathwaSalakuna.
                sinhalaText = "y%a";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "hraa")
            {
                sinhalaText = "y%d";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "hrA")
            {
                sinhalaText = "y%e";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
            }
            else if (singlishText == "hrAa")
            {
                sinhalaText = "y%E";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
            }
            else if (singlishText == "hri")
            {
                // Sets the order for the r row: Rakaranshaya is recorded before the vowel sign,
                // matching "%" coming before "s" in the string.
                sinhalaText = "y%s";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
            }
            else if (singlishText == "hrii")
            {
                sinhalaText = "y%S";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
            }
            else if (singlishText == "hru" & isSpecialModeActive)
            {
                sinhalaText = "-";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
            }
            else if (singlishText == "hruu" & isSpecialModeActive )
            {
                sinhalaText = "-";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
            }
            else if (singlishText == "hre")
            {
                // For the r row, the Kombuwa "f" goes before the base and "%" after it, so "hre"
                // gives "fy%". The markers are added as Kombuwa, then Rakaranshaya, then any vowel
                // marker.
                sinhalaText = "fy%";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
            }
            else if (singlishText == "hrei")
            {
                sinhalaText = "fy%a";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "hro")
            {
                sinhalaText = "fy%d";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "hroe")
            {
                // Combines all three parts: prefix "f", conjunct "%", then "d" and "a", recording
                // the combined marker DeergathwaSalakunaSahithaAlapilla last.
                sinhalaText = "fy%da";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
            }
            else if (singlishText == "hrau")
            {
                sinhalaText = "fy%!";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "hraau")
            {
                // Like "haau", this has no Kombuwa prefix; only "!" follows the conjunct, giving
                // "y%!".
                sinhalaText = "y%!";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "hrru")
            {
                // The doubled r selects the r-conjunct with the vowel sign, "y%D". Unlike "hru",
                // this match does not depend on special mode.
                sinhalaText = "y%D";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
            }
            
            else if (singlishText == "hrruu")
            {
                sinhalaText = "y%DD";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
            }
            else if (singlishText == "hrI")
            {
                // KombuDeka comes before the base and the conjunct after it: "ff" + "y" + "%".
                // KombuDeka is recorded before Rakaranshaya.
                sinhalaText = "ffy%";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
            }
            else if (singlishText == "hY" || singlishText == "hYr")
            {
                // "hY" and "hYr" both give the Y-conjunct plus the trailing "a", the same pattern
                // as "hr" and "hrr" above.
                sinhalaText = "yHa";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "hYaa")
            {
                // From here the Y row repeats the vowel forms of the plain row with "H" after "y".
                // For example "hYaa" gives "y" + "H" + "d" = "yHd", with Yanshaya recorded before
                // Alapilla.
                sinhalaText = "yHd";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "hYA")
            {
                sinhalaText = "yHe";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
            }
            else if (singlishText == "hYAa")
            {
                sinhalaText = "yHE";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
            }
            else if (singlishText == "hYi")
            {
                sinhalaText = "yHs";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
            }
            else if (singlishText == "hYii")
            {
                sinhalaText = "yHS";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
            }
            else if (singlishText == "hYu")
            {
                sinhalaText = "yHq";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KonPapilla);
            }
            else if (singlishText == "hYuu")
            {
                sinhalaText = "yHQ";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaKonPapilla);
            }
            else if (singlishText == "hYe")
            {
                // Kombuwa forms of the Y row place "f" before the base and "H" after it, so "hYe"
                // gives "fyH". Kombuwa is recorded before Yanshaya.
                sinhalaText = "fyH";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
            }
            else if (singlishText == "hYei")
            {
                sinhalaText = "fyHa";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "hYo")
            {
                sinhalaText = "fyHd";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "hYoe")
            {
                // Builds "f" + "yH" + "d" + "a" and records Kombuwa, Yanshaya and then the single
                // combined marker, as in the plain and r rows.
                sinhalaText = "fyHda";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
            }
            else if (singlishText == "hYau")
            {
                sinhalaText = "fyH!";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "hYaau")
            {
                sinhalaText = "yH!";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "hYru")
            {
                // The Y row has no special-mode check, so "hYru" always gives "yHD", whatever the
                // flag.
                sinhalaText = "yHD";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
            }
            else if (singlishText == "hYruu")
            {
                sinhalaText = "yHDD";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
            }
            else if (singlishText == "hYI")
            {
                // The Y row uses the same KombuDeka layout as "hrI": "ff" + "y" + "H".
                sinhalaText = "ffyH";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
            }
            else
            {
                // Catches null, the empty string, any spelling not listed (for example "hYra") and
                // the special-mode "hru" forms. All of these return "-" as both the text and the
                // modified text, with no markers added.
                sinhalaText = "-";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
            }


            // Text is assigned once here, after the chain, so branches need only set sinhalaText.
            // For "ha" this is the only text property set, giving "y".
            sinhalaLetter.Text = sinhalaText;
            return sinhalaLetter;
        }
    }





}
