/*
 * Turns one romanised syllable for a single consonant into a glyph string for a legacy font, and
 * records the vowel signs and conjunct marks that the syllable carries. GetSinhalaLetter builds a
 * new SinhalaLetter on each call and fills in a fixed base text and three categories. It then
 * walks an exact-match if/else chain over the input to pick the glyph string and add marks to
 * SinhalaLetterPillamSet. At the end the chosen string is copied to Text; every branch except "Ta"
 * also writes it to ModifiedLetterText.
 */
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation;

namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.Letters.RowThree
{
    /// <summary>
    /// One ILetter implementation holds the whole mapping table for one consonant, so adding a
    /// syllable means adding one more branch to the chain below.
    /// </summary>
    public class Letter__T : ILetter
    {
        /// <summary>
        /// Each key is matched exactly and case-sensitively with string ==, so "Ta" and "TA", or
        /// "Ti" and "TI", reach different branches. A null or empty singlishText matches no key and
        /// falls through to the final else, giving "-". Of the three parameters, only
        /// isSpecialModeActive changes the result, and it does so only for "Tru" and "Truu".
        /// </summary>
        public SinhalaLetter GetSinhalaLetter(string singlishText, int adjustmentMode, bool isSpecialModeActive)
        {
            // Starting empty is safe because every branch assigns letter before it is copied to
            // Text at the end.
            string letter = string.Empty;
            // A fresh object per call means the mark set and category list start from whatever
            // SinhalaLetter initialises, so nothing carries over from one keystroke to the next.
            SinhalaLetter sinhalaLetter = new SinhalaLetter();

            // The base text and the three categories below are set before the input is examined,
            // so even an unmatched "-" result still reports "G" as its main letter and has the
            // same categories.
            sinhalaLetter.MainLetterText = "G";

            sinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.Mahaprana);
            sinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.Murdhaja);
            sinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.AgoshaVyanjana);

            // The bare consonant is the only branch that leaves ModifiedLetterText unassigned and
            // adds no mark, so it carries no modification beyond what SinhalaLetter sets by
            // default.
            if (singlishText == "Ta")
            {
                letter = "G";
            }
            else if (singlishText == "Tra")
            {
                // Branches whose marks include Rakaranshaya all produce a string containing "%".
                // For example, "Tra" gives "G%" with one mark, and "Traa" adds Alapilla to give
                // "G%d".
                letter = "G%";
                sinhalaLetter.ModifiedLetterText = letter;

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
            }
            else if (singlishText == "TYa")
            {
                // Branches that record Yanshaya all produce a string containing "GH". For example,
                // "TYa" gives "GH", and "TYu" gives "GHq" with Yanshaya and KonPapilla.
                letter = "GH";
                sinhalaLetter.ModifiedLetterText = letter;

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
            }
            else if (singlishText == "T")
            {
                // A lone "T" with no vowel gives "Ga" and records DeergathwaSalakuna. The same
                // trailing "a" appears in "Tei" ("fGa") and "TY" ("GHa"), and each of those
                // branches also records DeergathwaSalakuna.
                letter = "Ga";
                sinhalaLetter.ModifiedLetterText = letter;

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "Taa")
            {
                letter = "Gd";
                sinhalaLetter.ModifiedLetterText = letter;

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "TA")
            {
                letter = "Ge";
                sinhalaLetter.ModifiedLetterText = letter;

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
            }
            else if (singlishText == "TAa")
            {
                letter = "GE";
                sinhalaLetter.ModifiedLetterText = letter;

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
            }
            else if (singlishText == "Ti")
            {
                letter = "À";
                sinhalaLetter.ModifiedLetterText = letter;

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
            }
            else if (singlishText == "Tii")
            {
                letter = "Á";
                sinhalaLetter.ModifiedLetterText = letter;

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
            }
            else if (singlishText == "Tu")
            {
                letter = "Gq";
                sinhalaLetter.ModifiedLetterText = letter;

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KonPapilla);
            }
            else if (singlishText == "Tuu")
            {
                letter = "GQ";
                sinhalaLetter.ModifiedLetterText = letter;

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaKonPapilla);
            }
            else if (singlishText == "Te")
            {
                // Branches that record Kombuwa produce a string that begins with "f", so that
                // glyph code comes before the base "G" here. For example, "Te" gives "fG".
                letter = "fG";
                sinhalaLetter.ModifiedLetterText = letter;

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
            }
            else if (singlishText == "Tei")
            {
                // Two-part vowels record two marks. Here "Tei" gives "fGa" and stores both Kombuwa
                // and DeergathwaSalakuna.
                letter = "fGa";
                sinhalaLetter.ModifiedLetterText = letter;

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "To")
            {
                letter = "fGd";
                sinhalaLetter.ModifiedLetterText = letter;

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "Toe")
            {
                // "Toe" ends in "da" and records the single combined mark
                // DeergathwaSalakunaSahithaAlapilla rather than a separate Alapilla and
                // DeergathwaSalakuna.
                letter = "fGda";
                sinhalaLetter.ModifiedLetterText = letter;

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
            }
            else if (singlishText == "Tau")
            {
                // "Tau" begins with "f" and records Kombuwa plus Gayanukiththa. "Taau" in the next
                // branch gives "G!" with only Gayanukiththa, so the extra "a" removes the leading
                // "f" and its Kombuwa mark.
                letter = "fG!";
                sinhalaLetter.ModifiedLetterText = letter;

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "Taau")
            {
                letter = "G!";
                sinhalaLetter.ModifiedLetterText = letter;

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "Tru" && isSpecialModeActive == false)
            {
                // This branch and the next match only while isSpecialModeActive is false. When the
                // mode is true, "Tru" and "Truu" skip them and reach the branches further down
                // that give "-" with no marks.
                letter = "GD";
                sinhalaLetter.ModifiedLetterText = letter;

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
            }
            else if (singlishText == "Truu" && isSpecialModeActive == false)
            {
                // The doubled form repeats the "D" seen in "Tru": "Truu" gives "GDD" and records
                // the single mark GataAlapiliDeka rather than two GataAlapilla marks.
                letter = "GDD";
                sinhalaLetter.ModifiedLetterText = letter;

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
            }
            else if (singlishText == "TI")
            {
                // Branches that record KombuDeka produce a string that begins with "ff". For
                // example, "TI" gives "ffG".
                letter = "ffG";
                sinhalaLetter.ModifiedLetterText = letter;

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
            }
            else if (singlishText == "I")
            {
                // "I" is the one key that does not start with "T". Its output "ff" has no "G" and
                // records KombuDeka.
                letter = "ff";
                sinhalaLetter.ModifiedLetterText = letter;

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
            }
            else if (singlishText == "Tr" || singlishText == "Trr")
            {
                // "Tr" and "Trr" share one branch. Both give "G%", the same string as "Tra", but
                // record DeergathwaSalakuna instead of Rakaranshaya.
                letter = "G%";
                sinhalaLetter.ModifiedLetterText = letter;

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "Traa")
            {
                // The "Tr" forms combine Rakaranshaya with the vowel mark. "Traa" gives "G%d" with
                // Rakaranshaya and Alapilla, which is the plain "Taa" result "Gd" with "%"
                // inserted after the base.
                letter = "G%d";
                sinhalaLetter.ModifiedLetterText = letter;

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "TrA")
            {
                letter = "G%e";
                sinhalaLetter.ModifiedLetterText = letter;

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
            }
            else if (singlishText == "TrAa")
            {
                letter = "G%E";
                sinhalaLetter.ModifiedLetterText = letter;

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
            }
            else if (singlishText == "Tri")
            {
                // Unlike the other "Tr" forms, "Tri" and "Trii" do not contain "G". Their strings
                // start with the same leading character as the plain "Ti" and "Tii" results,
                // followed by "%".
                letter = "À%";
                sinhalaLetter.ModifiedLetterText = letter;

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
            }
            else if (singlishText == "Trii")
            {
                letter = "Á%";
                sinhalaLetter.ModifiedLetterText = letter;

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
            }
            else if (singlishText == "Tru" && isSpecialModeActive == true)
            {
                // This branch is reached only for "Tru" with isSpecialModeActive true, because the
                // false case was already taken above. It returns "-" without adding any mark, the
                // same as unknown input.
                letter = "-";
                sinhalaLetter.ModifiedLetterText = letter;
            }
            else if (singlishText == "Truu" && isSpecialModeActive == true)
            {
                letter = "-";
                sinhalaLetter.ModifiedLetterText = letter;
            }
            else if (singlishText == "Tre")
            {
                // "Tre" combines Kombuwa with Rakaranshaya. Kombuwa adds the leading "f" and
                // Rakaranshaya adds "%" after the base, giving "fG%".
                letter = "fG%";
                sinhalaLetter.ModifiedLetterText = letter;

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
            }
            else if (singlishText == "Trei")
            {
                letter = "fG%a";
                sinhalaLetter.ModifiedLetterText = letter;

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "Tro")
            {
                letter = "fG%d";
                sinhalaLetter.ModifiedLetterText = letter;

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "Troe")
            {
                letter = "fG%da";
                sinhalaLetter.ModifiedLetterText = letter;

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
            }
            else if (singlishText == "Trau")
            {
                letter = "fG%!";
                sinhalaLetter.ModifiedLetterText = letter;

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "Traau")
            {
                letter = "G%!";
                sinhalaLetter.ModifiedLetterText = letter;

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "Trru")
            {
                // Unlike the plain "Tru" branch above, "Trru" does not depend on
                // isSpecialModeActive. It gives "G%D" with Rakaranshaya and GataAlapilla in either
                // mode.
                letter = "G%D";
                sinhalaLetter.ModifiedLetterText = letter;

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
            }
            else if (singlishText == "Trruu")
            {
                letter = "G%DD";
                sinhalaLetter.ModifiedLetterText = letter;

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
            }
            else if (singlishText == "TrI")
            {
                // "TrI" places both prefix glyph codes before the base and "%" after it, giving
                // "ffG%" with KombuDeka and Rakaranshaya.
                letter = "ffG%";
                sinhalaLetter.ModifiedLetterText = letter;

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
            }
            else if (singlishText == "TY" || singlishText == "TYr")
            {
                // "TY" and "TYr" share one branch. Both give "GHa" and record Yanshaya and
                // DeergathwaSalakuna, which parallels the plain "T" branch producing "Ga".
                letter = "GHa";
                sinhalaLetter.ModifiedLetterText = letter;

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "TYaa")
            {
                // The "TY" vowel forms append the same vowel glyph used by the plain forms. "TYaa"
                // is "GH" plus "d", just as "Taa" is "G" plus "d".
                letter = "GHd";
                sinhalaLetter.ModifiedLetterText = letter;

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "TYA")
            {
                letter = "GHe";
                sinhalaLetter.ModifiedLetterText = letter;

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
            }
            else if (singlishText == "TYAa")
            {
                letter = "GHE";
                sinhalaLetter.ModifiedLetterText = letter;

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
            }
            else if (singlishText == "TYi")
            {
                letter = "GHs";
                sinhalaLetter.ModifiedLetterText = letter;

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
            }
            else if (singlishText == "TYii")
            {
                letter = "GHS";
                sinhalaLetter.ModifiedLetterText = letter;

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
            }
            else if (singlishText == "TYu")
            {
                letter = "GHq";
                sinhalaLetter.ModifiedLetterText = letter;

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KonPapilla);
            }
            else if (singlishText == "TYuu")
            {
                letter = "GHQ";
                sinhalaLetter.ModifiedLetterText = letter;

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaKonPapilla);
            }
            else if (singlishText == "TYe")
            {
                // With Kombuwa and Yanshaya together, the "f" prefix comes before "GH", giving
                // "fGH".
                letter = "fGH";
                sinhalaLetter.ModifiedLetterText = letter;

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
            }
            else if (singlishText == "TYei")
            {
                letter = "fGHa";
                sinhalaLetter.ModifiedLetterText = letter;

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "TYo")
            {
                // Worked example: "TYo" has the prefix "f", then "GH", then "d", giving "fGHd". It
                // records Kombuwa, Yanshaya and Alapilla.
                letter = "fGHd";
                sinhalaLetter.ModifiedLetterText = letter;

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "TYoe")
            {
                letter = "fGHda";
                sinhalaLetter.ModifiedLetterText = letter;

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
            }
            else if (singlishText == "TYau")
            {
                letter = "fGH!";
                sinhalaLetter.ModifiedLetterText = letter;

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "TYaau")
            {
                letter = "GH!";
                sinhalaLetter.ModifiedLetterText = letter;

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "TYru")
            {
                // "TYru" and "TYruu" have no isSpecialModeActive check, unlike "Tru" and "Truu",
                // so they always produce "GHD" and "GHDD".
                letter = "GHD";
                sinhalaLetter.ModifiedLetterText = letter;

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
            }
            else if (singlishText == "TYruu")
            {
                letter = "GHDD";
                sinhalaLetter.ModifiedLetterText = letter;

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
            }
            else if (singlishText == "TYI")
            {
                // "TYI" gives "ffGH" and records KombuDeka and Yanshaya. It is the last key in the
                // chain, and anything after it falls to the else.
                letter = "ffGH";
                sinhalaLetter.ModifiedLetterText = letter;

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
            }
            else
            {
                // This catches every string not listed above, including null, empty text,
                // different letter case and "Tru" or "Truu" in special mode. The result is "-"
                // with no marks recorded.
                letter = "-";
                sinhalaLetter.ModifiedLetterText = letter;
            }

            // Text is set once, here, so it always equals the chosen letter. In the "Ta" case it
            // may differ from ModifiedLetterText, which that branch never assigns.
            sinhalaLetter.Text = letter;

            // The caller receives the new object with MainLetterText, categories, Text and any
            // marks already filled in.
            return sinhalaLetter;
        }
    }
}
