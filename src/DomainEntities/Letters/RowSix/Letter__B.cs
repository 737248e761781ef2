/*
 * Maps one typed Latin-letter sequence for a single consonant to legacy-font glyph text. The
 * result is a SinhalaLetter carrying that text along with the phonetic categories and vowel-sign
 * (pillam) marks that make it up. GetSinhalaLetter first builds the object with a fixed
 * main-letter string and four fixed categories. It then walks one long else-if chain of exact
 * string comparisons, and the first matching branch chooses the glyph text and adds its pillam
 * entries. Input that matches no branch, including null, yields a single dash, and each call works
 * on a newly created object.
 */
using System;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation;

namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.Letters.RowSix
{
    /// <summary>
    /// Implements ILetter for one consonant and declares no fields, so all the information a call
    /// needs comes from its arguments.
    /// </summary>
    public class Letter__B : ILetter
    {
        /// <summary>
        /// singlishText is compared with ==, which is ordinal and case-sensitive, so "Ba" and "BA"
        /// reach different branches; isSpecialModeActive changes the outcome only for "Bru" and
        /// "Bruu".
        /// </summary>
        public SinhalaLetter GetSinhalaLetter(string singlishText, int adjustmentMode, bool isSpecialModeActive)
        {
            // Every branch below assigns this, so Text is never left empty on return.
            var letterText = String.Empty;
            var sinhalaLetter = new SinhalaLetter();
            // MainLetterText is set before any matching, so it is "U" for every input, even one
            // that ends up as the dash.
            sinhalaLetter.MainLetterText = "U";
            // These four categories are added on every call before the input is examined, so they
            // are present whichever branch runs, including the fallback.
            sinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.Sanyaka);
            sinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.Oshtaja);
            sinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.AnuNasika);
            sinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.GoshaVyanjana);

            // Every test is an exact match, and only "Bru" and "Bruu" appear in two branches,
            // which the special-mode flag tells apart; for all other strings, reordering the
            // branches would not change which one runs.
            if (singlishText == "Ba")
            {
                // Bare consonant: the only matched branch that leaves ModifiedLetterText
                // unassigned and adds no pillam, so ModifiedLetterText keeps whatever value a new
                // SinhalaLetter starts with.
                letterText = "U";
            }
            else if (singlishText == "Bra")
            {
                // Produces the same text and the same single Rakaranshaya entry as the "Br"/"Brr"
                // branch further down.
                letterText = "U%";
                sinhalaLetter.ModifiedLetterText = letterText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
            }
            else if (singlishText == "BYa")
            {
                letterText = "UH";
                sinhalaLetter.ModifiedLetterText = letterText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
            }
            else if (singlishText == "B")
            {
                // Input with no vowel letter after B records DeergathwaSalakuna as its only
                // pillam.
                letterText = "ò";
                sinhalaLetter.ModifiedLetterText = letterText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "Baa")
            {
                letterText = "Ud";
                sinhalaLetter.ModifiedLetterText = letterText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "BA")
            {
                letterText = "Ue";
                sinhalaLetter.ModifiedLetterText = letterText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
            }
            else if (singlishText == "BAa")
            {
                letterText = "UE";
                sinhalaLetter.ModifiedLetterText = letterText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
            }
            else if (singlishText == "Bi")
            {
                // "Bi" and "Bii" add only Ispilla or DeergaIspilla, while their Yanshaya forms
                // further down add Yanshaya first and then the same sign.
                letterText = "ô";
                sinhalaLetter.ModifiedLetterText = letterText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
            }
            else if (singlishText == "Bii")
            {
                letterText = "ö";
                sinhalaLetter.ModifiedLetterText = letterText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
            }
            else if (singlishText == "Bu")
            {
                letterText = "Uq";
                sinhalaLetter.ModifiedLetterText = letterText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KonPapilla);
            }
            else if (singlishText == "Buu")
            {
                letterText = "UQ";
                sinhalaLetter.ModifiedLetterText = letterText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaKonPapilla);
            }
            else if (singlishText == "Be")
            {
                letterText = "fU";
                sinhalaLetter.ModifiedLetterText = letterText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
            }
            else if (singlishText == "Bei")
            {
                // Combined signs add one pillam per sign in a fixed order with Kombuwa first, so
                // "Bei" leaves the set holding Kombuwa then DeergathwaSalakuna.
                letterText = "fò";
                sinhalaLetter.ModifiedLetterText = letterText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "Bo")
            {
                // "Bo" is recorded as two entries, Kombuwa then Alapilla, rather than as a single
                // combined pillam.
                letterText = "fUd";
                sinhalaLetter.ModifiedLetterText = letterText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "Boe")
            {
                // "Boe" adds Kombuwa plus the single combined DeergathwaSalakunaSahithaAlapilla
                // entry, not separate Alapilla and DeergathwaSalakuna entries.
                letterText = "fUda";
                sinhalaLetter.ModifiedLetterText = letterText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
            }
            else if (singlishText == "Bau")
            {
                letterText = "fU!";
                sinhalaLetter.ModifiedLetterText = letterText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "Baau")
            {
                // Unlike "Bau" just above, this branch adds no Kombuwa, only Gayanukiththa.
                letterText = "U!";
                sinhalaLetter.ModifiedLetterText = letterText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if ((singlishText == "Bru") && (isSpecialModeActive == false))
            {
                // Taken only while special mode is off; with it on, "Bru" skips this branch and
                // reaches the dash-only branch further down instead of getting GataAlapilla.
                letterText = "UD";
                sinhalaLetter.ModifiedLetterText = letterText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
            }
            else if ((singlishText == "Bruu") && (isSpecialModeActive == false))
            {
                // Same condition as the "Bru" branch: with special mode on, "Bruu" gets the dash
                // and no GataAlapiliDeka entry.
                letterText = "UDD";
                sinhalaLetter.ModifiedLetterText = letterText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
            }
            else if (singlishText == "BI")
            {
                // KombuDeka is added as one entry, not as two Kombuwa entries.
                letterText = "ffU";
                sinhalaLetter.ModifiedLetterText = letterText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
            }
            else if (singlishText == "I")
            {
                // Matches the bare string "I" with no leading B; it still returns an object whose
                // MainLetterText is "U" and whose categories are the four set above.
                letterText = "ff";
                sinhalaLetter.ModifiedLetterText = letterText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
            }
            else if ((singlishText == "Br") || (singlishText == "Brr"))
            {
                // Two spellings share this branch, and "Bra" above gives the identical result, so
                // three inputs map to the same output.
                letterText = "U%";
                sinhalaLetter.ModifiedLetterText = letterText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
            }
            else if (singlishText == "Braa")
            {
                letterText = "U%d";
                sinhalaLetter.ModifiedLetterText = letterText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "BrA")
            {
                letterText = "U%e";
                sinhalaLetter.ModifiedLetterText = letterText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
            }
            else if (singlishText == "BrAa")
            {
                letterText = "U%E";
                sinhalaLetter.ModifiedLetterText = letterText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
            }
            else if (singlishText == "Bri")
            {
                letterText = "ô%";
                sinhalaLetter.ModifiedLetterText = letterText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
            }
            else if (singlishText == "Brii")
            {
                letterText = "ö%";
                sinhalaLetter.ModifiedLetterText = letterText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
            }
            else if ((singlishText == "Bru") && (isSpecialModeActive == true))
            {
                // Special-mode counterpart of the earlier "Bru" branch: sets both texts to the
                // dash and adds no pillam, the same outcome as unrecognised input.
                letterText = "-";
                sinhalaLetter.ModifiedLetterText = letterText;
            }
            else if ((singlishText == "Bruu") && (isSpecialModeActive == true))
            {
                letterText = "-";
                sinhalaLetter.ModifiedLetterText = letterText;
            }
            else if (singlishText == "Bre")
            {
                letterText = "fU%";
                sinhalaLetter.ModifiedLetterText = letterText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
            }
            else if (singlishText == "Brei")
            {
                letterText = "fò%";
                sinhalaLetter.ModifiedLetterText = letterText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "Bro")
            {
                // Traced: "Bro" sets Text and ModifiedLetterText to "fU%d" and leaves the set
                // holding Kombuwa, Rakaranshaya and Alapilla in that order, while MainLetterText
                // stays "U".
                letterText = "fU%d";
                sinhalaLetter.ModifiedLetterText = letterText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);

            }
            else if (singlishText == "Broe")
            {
                // As with "Boe", the long vowel is recorded as the combined
                // DeergathwaSalakunaSahithaAlapilla entry, here after Kombuwa and Rakaranshaya.
                letterText = "fU%dA";
                sinhalaLetter.ModifiedLetterText = letterText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
            }
            else if (singlishText == "Brau")
            {
                letterText = "fU%!";
                sinhalaLetter.ModifiedLetterText = letterText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "Braau")
            {
                letterText = "U%!";
                sinhalaLetter.ModifiedLetterText = letterText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "Brru")
            {
                // Unlike "Bru", "Brru" is matched whatever the special-mode flag is, and it adds
                // Rakaranshaya before GataAlapilla.
                letterText = "U%D";
                sinhalaLetter.ModifiedLetterText = letterText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
            }
            else if (singlishText == "Brruu")
            {
                letterText = "U%DD";
                sinhalaLetter.ModifiedLetterText = letterText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
            }
            else if (singlishText == "BrI")
            {
                letterText = "ffU%";
                sinhalaLetter.ModifiedLetterText = letterText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
            }
            else if (singlishText == "BY" || singlishText == "BYr")
            {
                // "BY" and "BYr" share this branch; both record Yanshaya followed by
                // DeergathwaSalakuna.
                letterText = "UHa";
                sinhalaLetter.ModifiedLetterText = letterText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "BYaa")
            {
                letterText = "UHd";
                sinhalaLetter.ModifiedLetterText = letterText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "BYA")
            {
                letterText = "UHe";
                sinhalaLetter.ModifiedLetterText = letterText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
            }
            else if (singlishText == "BYAa")
            {
                letterText = "UHE";
                sinhalaLetter.ModifiedLetterText = letterText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
            }
            else if (singlishText == "BYi")
            {
                letterText = "UHs";
                sinhalaLetter.ModifiedLetterText = letterText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
            }
            else if (singlishText == "BYii")
            {
                letterText = "UHS";
                sinhalaLetter.ModifiedLetterText = letterText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
            }
            else if (singlishText == "BYu")
            {
                letterText = "UHq";
                sinhalaLetter.ModifiedLetterText = letterText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KonPapilla);
            }
            else if (singlishText == "BYuu")
            {
                letterText = "UHQ";
                sinhalaLetter.ModifiedLetterText = letterText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaKonPapilla);
            }
            else if (singlishText == "BYe")
            {
                // In Kombuwa forms Kombuwa is added before Yanshaya, while in the "BYI" branch
                // KombuDeka likewise comes first.
                letterText = "fUH";
                sinhalaLetter.ModifiedLetterText = letterText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
            }
            else if (singlishText == "BYei")
            {
                letterText = "fUHa";
                sinhalaLetter.ModifiedLetterText = letterText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "BYo")
            {
                letterText = "fUHd";
                sinhalaLetter.ModifiedLetterText = letterText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);

            }
            else if (singlishText == "BYoe")
            {
                letterText = "fUHda";
                sinhalaLetter.ModifiedLetterText = letterText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
            }
            else if (singlishText == "BYau")
            {
                letterText = "fUH!";
                sinhalaLetter.ModifiedLetterText = letterText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "BYaau")
            {
                letterText = "UH!";
                sinhalaLetter.ModifiedLetterText = letterText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "BYru")
            {
                letterText = "UHD";
                sinhalaLetter.ModifiedLetterText = letterText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
            }
            else if (singlishText == "BYruu")
            {
                letterText = "UHDD";
                sinhalaLetter.ModifiedLetterText = letterText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
            }
            else if (singlishText == "BYI")
            {
                letterText = "ffUH";
                sinhalaLetter.ModifiedLetterText = letterText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
            }
            else
            {
                // Fallback for null and for any string not listed above: both texts become the
                // dash and no pillam is added, but MainLetterText and the four categories remain
                // set.
                letterText = "-";
                sinhalaLetter.ModifiedLetterText = letterText;
            }
            // Text is assigned once here for all branches, so it always equals letterText;
            // ModifiedLetterText holds the same value in every branch except "Ba".
            sinhalaLetter.Text = letterText;

            // Within the returned object, the dash in Text is what marks an unrecognised or
            // special-mode-rejected sequence, since MainLetterText and the categories are
            // identical for every input.
            return sinhalaLetter;
        }

   }
}
