/*
 * Turns one exact romanised keystroke sequence for a single consonant into a glyph string and
 * wraps it in a SinhalaLetter, together with the consonant's fixed categories and the pillam marks
 * the sequence implies. GetSinhalaLetter is one chain of exact, case-sensitive string comparisons.
 * The first branch whose literal equals the input picks the glyph string and the pillam entries,
 * and that string is copied into Text at the end. The branches form three groups with the same
 * endings: the bare consonant, the "r" infix (Rakaranshaya) and the "Y" infix (Yanshaya).
 * isSpecialModeActive changes the outcome only for "chru" and "chruu", and any input that matches
 * no literal yields "-".
 */
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation;

namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.Letters.RowTwo
{
    /// <summary>
    /// One ILetter implementation handles one consonant. Every input it recognises therefore starts
    /// with "ch", apart from the standalone "I" case.
    /// </summary>
    public class Letter_ch : ILetter
    {
        /// <summary>
        /// Builds a fresh SinhalaLetter on each call and keeps no state between calls. Comparisons
        /// use C# string equality, which is ordinal and case-sensitive, so "chA" and "cha" are
        /// different inputs. A null or empty singlishText matches no literal and falls to the final
        /// else.
        /// </summary>
        public SinhalaLetter GetSinhalaLetter(string singlishText, int adjustmentMode, bool isSpecialModeActive)
        {
            // s collects the glyph string of the matched branch. Every path assigns it before it
            // is copied to Text, so the empty initial value never reaches the result.
            var s = string.Empty;
            // MainLetterText stays "p" for every input, including unmatched ones. Branches only
            // add ModifiedLetterText, Text and pillam entries on top of it.
            var letter = new SinhalaLetter { MainLetterText = "p" };
            // These three categories are added unconditionally. They describe the consonant
            // itself, not the vowel or infix chosen by the input.
            letter.SinhalaLetterCategories.Add(SinhalaLetterCategory.Alpaprana);
            letter.SinhalaLetterCategories.Add(SinhalaLetterCategory.Thaluja);
            letter.SinhalaLetterCategories.Add(SinhalaLetterCategory.AgoshaVyanjana);

            if (singlishText == "cha")
            {
                // This is the only branch that leaves ModifiedLetterText unset and adds no pillam.
                // Text still receives "p" at the end, the same value as MainLetterText.
                s = "p";
            }
            else if (singlishText == "chra")
            {
                // The "chr" and "chrr" inputs further down produce this same "p%" string and the
                // same single Rakaranshaya entry.
                s = "p%";
                letter.ModifiedLetterText = s;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
            }

            else if (singlishText == "chYa")
            {
                s = "pH";
                letter.ModifiedLetterText = s;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
            }
            else if (singlishText == "ch")
            {
                // The bare "ch" with no vowel maps to a single replacement glyph instead of "p"
                // plus a suffix. It is recorded as DeergathwaSalakuna.
                s = "É";
                letter.ModifiedLetterText = s;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "chaa")
            {
                s = "pd";
                letter.ModifiedLetterText = s;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "chA")
            {
                s = "pe";
                letter.ModifiedLetterText = s;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
            }
            else if (singlishText == "chAa")
            {
                s = "pE";
                letter.ModifiedLetterText = s;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
            }
            else if (singlishText == "chi")
            {
                // Both "i" forms replace the whole consonant glyph, "Ñ" here and "Ö" for "chii".
                // Their "r" variants further down append "%" to that replacement glyph instead of
                // to "p".
                s = "Ñ";
                letter.ModifiedLetterText = s;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
            }
            else if (singlishText == "chii")
            {
                s = "Ö";
                letter.ModifiedLetterText = s;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
            }
            else if (singlishText == "chu")
            {
                s = "pq";
                letter.ModifiedLetterText = s;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KonPapilla);
            }
            else if (singlishText == "chuu")
            {
                s = "pQ";
                letter.ModifiedLetterText = s;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaKonPapilla);
            }
            else if (singlishText == "che")
            {
                // Every branch that adds Kombuwa starts its string with "f", ahead of the
                // consonant part. Any new Kombuwa case should keep that order.
                s = "fp";
                letter.ModifiedLetterText = s;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
            }
            else if (singlishText == "chei")
            {
                // For this input the "f" prefix comes before the single replacement glyph used by
                // bare "ch". Two pillam entries are recorded in the order Kombuwa, then
                // DeergathwaSalakuna.
                s = "fÉ";
                letter.ModifiedLetterText = s;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "cho")
            {
                s = "fpd";
                letter.ModifiedLetterText = s;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "choe")
            {
                // Pillam entries are added in the order the marks appear in the name list, Kombuwa
                // first. For this input the set ends with two entries: Kombuwa and
                // DeergathwaSalakunaSahithaAlapilla.
                s = "fpda";
                letter.ModifiedLetterText = s;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
            }
            else if (singlishText == "chau")
            {
                // "chau" keeps the "f" prefix, while "chaau" just below drops it. Both add
                // Gayanukiththa.
                s = "fp!";
                letter.ModifiedLetterText = s;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "chaau")
            {
                s = "p!";
                letter.ModifiedLetterText = s;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "chru" && !isSpecialModeActive)
            {
                // Reached only when special mode is off. With the mode on, "chru" skips this
                // branch and lands on the later special-mode branch, which returns "-".
                s = "pD";
                letter.ModifiedLetterText = s;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
            }
            else if (singlishText == "chruu" && !isSpecialModeActive)
            {
                s = "pDD";
                letter.ModifiedLetterText = s;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
            }
            else if (singlishText == "chI")
            {
                // KombuDeka branches start with "ff" before the consonant part, for example "ffp"
                // here, "ffp%" for "chrI" and "ffpH" for "chYI".
                s = "ffp";
                letter.ModifiedLetterText = s;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
            }
            
            else if (singlishText == "I")
            {
                // The standalone "I" produces only the "ff" prefix with no consonant glyph. Unlike
                // every other branch, its input does not start with "ch".
                s = "ff";
                letter.ModifiedLetterText = s;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
            }
            else if (singlishText == "chr" || singlishText == "chrr")
            {
                // Two inputs share this branch. Both give the same string and the same single
                // entry as "chra".
                s = "p%";
                letter.ModifiedLetterText = s;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
            }
            else if (singlishText == "chraa")
            {
                s = "p%d";
                letter.ModifiedLetterText = s;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "chrA")
            {
                s = "p%e";
                letter.ModifiedLetterText = s;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
            }
            else if (singlishText == "chrAa")
            {
                s = "p%E";
                letter.ModifiedLetterText = s;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
            }
            else if (singlishText == "chri")
            {
                // Example: "chri" gives "Ñ%", with Rakaranshaya added before Ispilla. Text and
                // ModifiedLetterText are both "Ñ%", and MainLetterText stays "p".
                s = "Ñ%";
                letter.ModifiedLetterText = s;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
            }
            else if (singlishText == "chrii")
            {
                s = "Ö%";
                letter.ModifiedLetterText = s;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
            }
            else if ((singlishText == "chru") && (isSpecialModeActive))
            {
                // With special mode on, "chru" gets the same "-" as an unmatched input and no
                // pillam entries. Callers cannot tell the two cases apart from Text alone.
                s = "-"; 
                letter.ModifiedLetterText = s;
            }
            else if ((singlishText == "chruu") && (isSpecialModeActive))
            {
                // This is the special-mode counterpart of the "chruu" branch guarded by
                // !isSpecialModeActive above. It behaves exactly like the "chru" case just before
                // it.
                s = "-"; 
                letter.ModifiedLetterText = s;
            }
            else if (singlishText == "chre")
            {
                // In Rakaranshaya branches "%" follows the consonant glyph. Any Kombuwa "f" still
                // stays at the very front, giving "fp%".
                s = "fp%";
                letter.ModifiedLetterText = s;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
            }
            else if (singlishText == "chrei")
            {
                s = "fÉ%";
                letter.ModifiedLetterText = s;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "chro")
            {
                s = "fp%d";
                letter.ModifiedLetterText = s;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "chroe")
            {
                // Kombuwa is added first, Rakaranshaya second and the combined sign last. The
                // string keeps the same order left to right after the consonant.
                s = "fp%da";
                letter.ModifiedLetterText = s;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
            }
            else if (singlishText == "chrau")
            {
                // Example: "chrau" yields "fp%!" with three entries, Kombuwa, Rakaranshaya and
                // Gayanukiththa, in that order.
                s = "fp%!";
                letter.ModifiedLetterText = s;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "chraau")
            {
                s = "p%!";
                letter.ModifiedLetterText = s;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "chrru")
            {
                // "chrru" reaches this branch regardless of isSpecialModeActive, because only the
                // plain "chru" and "chruu" literals test the flag.
                s = "p%D";
                letter.ModifiedLetterText = s;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
            }
            else if (singlishText == "chrruu")
            {
                s = "p%DD";
                letter.ModifiedLetterText = s;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
            }
            else if (singlishText == "chrI")
            {
                s = "ffp%";
                letter.ModifiedLetterText = s;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
            }
            //chY/chYr
            else if (singlishText == "chY" || singlishText == "chYr")
            {
                // "chY" and "chYr" both map here. The "H" after "p" appears in every Yanshaya
                // branch, and a following "a" marks the DeergathwaSalakuna entry.
                s = "pHa";
                letter.ModifiedLetterText = s;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "chYaa")
            {
                s = "pHd";
                letter.ModifiedLetterText = s;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "chYA")
            {
                s = "pHe";
                letter.ModifiedLetterText = s;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
            }
            else if (singlishText == "chYAa")
            {
                s = "pHE";
                letter.ModifiedLetterText = s;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
            }
            else if (singlishText == "chYi")
            {
                // The Yanshaya "i" forms keep "pH" and append a suffix, instead of using the
                // replacement glyphs of "chi" and "chii".
                s = "pHs";
                letter.ModifiedLetterText = s;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
            }
            else if (singlishText == "chYii")
            {
                s = "pHS";
                letter.ModifiedLetterText = s;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
            }
            else if (singlishText == "chYu")
            {
                s = "pHq";
                letter.ModifiedLetterText = s;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KonPapilla);
            }
            else if (singlishText == "chYuu")
            {
                s = "pHQ";
                letter.ModifiedLetterText = s;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaKonPapilla);
            }
            else if (singlishText == "chYe")
            {
                // Traced for "chYo" below: the "f" prefix, then "pH", then "d" gives "fpHd", with
                // Kombuwa, Yanshaya and Alapilla recorded in that order.
                s = "fpH";
                letter.ModifiedLetterText = s;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
            }
            else if (singlishText == "chYei")
            {
                s = "fpHa";
                letter.ModifiedLetterText = s;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "chYo")
            {
                s = "fpHd";
                letter.ModifiedLetterText = s;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "chYoe")
            {
                s = "fpHda";
                letter.ModifiedLetterText = s;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
            }
            else if (singlishText == "chYau")
            {
                s = "fpH!";
                letter.ModifiedLetterText = s;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "chYaau")
            {
                // As in the plain and "r" groups, the "aau" form omits the "f" prefix that the
                // "au" form has. Only Yanshaya and Gayanukiththa are recorded.
                s = "pH!";
                letter.ModifiedLetterText = s;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "chYru")
            {
                // The Yanshaya "ru" forms are not gated by isSpecialModeActive, unlike plain
                // "chru" and "chruu".
                s = "pHD";
                letter.ModifiedLetterText = s;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
            }
            else if (singlishText == "chYruu")
            {
                s = "pHDD";
                letter.ModifiedLetterText = s;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
            }
            else if (singlishText == "chYI")
            {
                // This is the last recognised literal. Anything after it in the chain goes to the
                // fallback below.
                s = "ffpH";
                letter.ModifiedLetterText = s;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
            }
            else
            {
                // The fallback covers null, empty and every unknown sequence. It sets both
                // ModifiedLetterText and Text to "-" and adds no pillam entries.
                s = "-";
                letter.ModifiedLetterText = s;
            }
            // Text is assigned once, here, from whichever branch ran. Outside the "cha" branch it
            // always equals ModifiedLetterText.
            letter.Text = s;
            // The caller receives a new instance on every call, so editing its category or pillam
            // collections does not affect later calls.
            return letter;
        }
    }
}
