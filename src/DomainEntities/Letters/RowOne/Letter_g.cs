/*
 * Converts one exact phonetic input string for the g consonant into a legacy-font code string, and
 * describes the result in a SinhalaLetter. GetSinhalaLetter first fills the fields that never
 * vary: the main letter code and three sound categories. A chain of exact string comparisons then
 * picks a single branch. That branch sets the font codes and adds the vowel signs and joined forms
 * (pillam) those codes contain. The codes always end up in Text, and in every branch except plain
 * "ga" also in ModifiedLetterText. Input that matches no branch yields a dash.
 */
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.Letters;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation;

namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.Letters.RowOne
{
    /// <summary>
    /// Holds no fields, so each call to the method below builds and returns its own SinhalaLetter,
    /// and calls never affect one another.
    /// </summary>
    public class Letter_g : ILetter
    {
        /// <summary>
        /// The comparisons use C# string equality, which is exact and case-sensitive, so "gA" and
        /// "ga" take different branches. isSpecialModeActive changes only the "gru" and "gruu"
        /// results. A null or unlisted singlishText matches no branch and falls through to the dash
        /// at the end.
        /// </summary>
        public SinhalaLetter GetSinhalaLetter(string singlishText, int adjustmentMode, bool isSpecialModeActive)
        {
            // A new object per call. Add is called on its two collections with no null check, so
            // the SinhalaLetter constructor must create them.
            SinhalaLetter sinhalaLetter = new SinhalaLetter();
            // Every branch below assigns actualText, so Text is never left as this empty starting
            // value.
            string actualText = string.Empty;

            // The main letter code is "." for every input, even when the result is a dash. Most
            // branch outputs contain this same "." as their base.
            sinhalaLetter.MainLetterText = ".";
            // These three categories are added before any branching, so every returned letter
            // carries them, including dash results.
            sinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.Alpaprana);
            sinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.Kantaja);
            sinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.GoshaVyanjana); //The voiced Consonent.

            // The only branch that sets neither ModifiedLetterText nor any pillam. The result then
            // differs from the bare base only in Text.
            if (singlishText == "ga")
            {
                actualText = ".";
            }
            else if (singlishText == "gra")
            {
                // In every branch that adds Rakaranshaya, "%" directly follows the "." base, e.g.
                // "gri" gives ".%s".
                actualText = ".%";
                sinhalaLetter.ModifiedLetterText = actualText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
            }
            else if (singlishText == "gYa")
            {
                // In every branch that adds Yanshaya, "H" directly follows the "." base, e.g.
                // "gYi" gives ".Hs".
                actualText = ".H";
                sinhalaLetter.ModifiedLetterText = actualText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
            }
            else if (singlishText == "g")
            {
                // In every branch that adds DeergathwaSalakuna, the code ends with "a", e.g. "gr"
                // gives ".%a" and "gYei" gives "f.Ha".
                actualText = ".a";
                sinhalaLetter.ModifiedLetterText = actualText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "gaa")
            {
                // Alapilla pairs with a trailing "d" in each branch that adds it.
                // DeergathwaSalakunaSahithaAlapilla pairs with "da", as in "goe" giving "f.da".
                actualText = ".d";
                sinhalaLetter.ModifiedLetterText = actualText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "gA")
            {
                // The case of the letter after g matters: "gA" gives ".e" with Adapilla, while
                // "ga" gives the bare ".". The longer "gAa" gives "E" with DeergaAdapilla.
                actualText = ".e";
                sinhalaLetter.ModifiedLetterText = actualText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
            }
            else if (singlishText == "gAa")
            {
                actualText = ".E";
                sinhalaLetter.ModifiedLetterText = actualText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
            }
            else if (singlishText == "gi")
            {
                // The short sign "s" goes with Ispilla. Its long form, "S" after "gii", goes with
                // DeergaIspilla.
                actualText = ".s";
                sinhalaLetter.ModifiedLetterText = actualText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
            }
            else if (singlishText == "gii")
            {
                actualText = ".S";
                sinhalaLetter.ModifiedLetterText = actualText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
            }
            else if (singlishText == "gu")
            {
                // After the bare base, u maps to "=" with WakPapilla, and uu maps to "+". After
                // Yanshaya, the gYu branches use "q" and "Q" with KonPapilla instead.
                actualText = ".=";
                sinhalaLetter.ModifiedLetterText = actualText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.WakPapilla);
            }
            else if (singlishText == "guu")
            {
                actualText = ".+";
                sinhalaLetter.ModifiedLetterText = actualText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaWakPapilla);
            }
            else if (singlishText == "ge")
            {
                // In every branch that adds Kombuwa, "f" is placed before the "." base instead of
                // after it, and Kombuwa is added to the pillam set first.
                actualText = "f.";
                sinhalaLetter.ModifiedLetterText = actualText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
            }
            else if (singlishText == "gei")
            {
                // Two pillam are added for one input, in the order their codes read: Kombuwa
                // ("f"), then DeergathwaSalakuna ("a").
                actualText = "f.a";
                sinhalaLetter.ModifiedLetterText = actualText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "go")
            {
                actualText = "f.d";
                sinhalaLetter.ModifiedLetterText = actualText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);  
            }
            else if (singlishText == "goe")
            {
                actualText = "f.da";
                sinhalaLetter.ModifiedLetterText = actualText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla); 
            }
            else if (singlishText == "gau")
            {
                // "gau" wraps the base with "f" and ends with "!". It adds Kombuwa, then
                // Gayanukiththa.
                actualText = "f.!";
                sinhalaLetter.ModifiedLetterText = actualText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa); 
            }
            else if (singlishText == "gaau")
            {
                // Unlike "gau", "gaau" gives "!" without the leading "f", so only Gayanukiththa is
                // added.
                actualText = ".!";
                sinhalaLetter.ModifiedLetterText = actualText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa); 
            }
            else if (singlishText == "gru" && isSpecialModeActive == false)
            {
                // Taken only when special mode is off: ("gru", off) gives ".D" with GataAlapilla.
                // When special mode is on, this branch and the "gruu" one are skipped. The chain
                // then reaches the later special-mode branches, which return a dash.
                actualText = ".D";
                sinhalaLetter.ModifiedLetterText = actualText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
            }
            else if (singlishText == "gruu" && isSpecialModeActive == false)
            {
                // The doubled "DD" goes with the single pillam GataAlapiliDeka, not with two
                // GataAlapilla entries.
                actualText = ".DD";
                sinhalaLetter.ModifiedLetterText = actualText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
            }
            else if (singlishText == "gI")
            {
                // KombuDeka is written as "ff" before the base, so "gI" gives "ff.".
                actualText = "ff.";
                sinhalaLetter.ModifiedLetterText = actualText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
            }
            else if (singlishText == "I")
            {
                actualText = "ff";
                sinhalaLetter.ModifiedLetterText = actualText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
            }
            else if (singlishText == "gr" || singlishText == "grr")
            {
                // Both spellings give the same result, ".%a", with Rakaranshaya followed by
                // DeergathwaSalakuna.
                actualText = ".%a";
                sinhalaLetter.ModifiedLetterText = actualText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "graa")
            {
                // Combined forms keep the joined-form code next to the base and the vowel sign
                // after it. Here "graa" gives ".%d", with Rakaranshaya added before Alapilla.
                actualText = ".%d";
                sinhalaLetter.ModifiedLetterText = actualText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "grA")
            {
                actualText = ".%e";
                sinhalaLetter.ModifiedLetterText = actualText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
            }
            else if (singlishText == "grAa")
            {
                actualText = ".%E";
                sinhalaLetter.ModifiedLetterText = actualText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
            }
            else if (singlishText == "gri")
            {
                actualText = ".%s";
                sinhalaLetter.ModifiedLetterText = actualText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
            }
            else if (singlishText == "grii")
            {
                actualText = ".%S";
                sinhalaLetter.ModifiedLetterText = actualText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
            }
            else if (singlishText == "gru" && isSpecialModeActive == true)
            {
                // Reached only with special mode on, because the special-mode-off "gru" was caught
                // earlier. The result is a dash like unknown input, and no pillam is added.
                actualText = "-";
                sinhalaLetter.ModifiedLetterText = actualText;
            }
            else if (singlishText == "gruu" && isSpecialModeActive == true)
            {
                // Same as the branch above, for "gruu": with special mode on, the result is a dash
                // and no pillam is added.
                actualText = "-";
                sinhalaLetter.ModifiedLetterText = actualText;
            }
            else if (singlishText == "gre")
            {
                // When Kombuwa and Rakaranshaya combine, "f" leads and "%" follows the base, so
                // "gre" gives "f.%". Pillam are added in that same order.
                actualText = "f.%";
                sinhalaLetter.ModifiedLetterText = actualText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
            }
            else if (singlishText == "grei")
            {
                actualText = "f.%a";
                sinhalaLetter.ModifiedLetterText = actualText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "gro")
            {
                // Three pillam: Kombuwa, then Rakaranshaya, then Alapilla. For "gro" this gives
                // "f.%d", and Text and ModifiedLetterText both hold that string.
                actualText = "f.%d";
                sinhalaLetter.ModifiedLetterText = actualText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);   
            }
            else if (singlishText == "groe")
            {
                actualText = "f.%da";
                sinhalaLetter.ModifiedLetterText = actualText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla); 
            }
            else if (singlishText == "grau")
            {
                actualText = "f.%!";
                sinhalaLetter.ModifiedLetterText = actualText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);  
            }
            else if (singlishText == "graau")
            {
                // As with "gaau", the "aau" ending has no leading "f" and no Kombuwa, giving
                // ".%!".
                actualText = ".%!";
                sinhalaLetter.ModifiedLetterText = actualText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa); 
            }
            else if (singlishText == "grru")
            {
                // Unlike "gru", "grru" is not checked against special mode, so it gives ".%D" in
                // both modes.
                actualText = ".%D";
                sinhalaLetter.ModifiedLetterText = actualText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
            }
            else if (singlishText == "grruu")
            {
                actualText = ".%DD";
                sinhalaLetter.ModifiedLetterText = actualText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
            }
            else if (singlishText == "grI")
            {
                // The two leading "f" codes of KombuDeka come before the base, and the "%" of the
                // joined form follows it.
                actualText = "ff.%";
                sinhalaLetter.ModifiedLetterText = actualText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
            }
            else if (singlishText == "gY" || singlishText == "gYr")
            {
                // The Yanshaya counterpart of "gr"/"grr": both "gY" and "gYr" give ".Ha".
                actualText = ".Ha";
                sinhalaLetter.ModifiedLetterText = actualText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "gYaa")
            {
                actualText = ".Hd";
                sinhalaLetter.ModifiedLetterText = actualText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "gYA")
            {
                actualText = ".He";
                sinhalaLetter.ModifiedLetterText = actualText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);  
            }
            else if (singlishText == "gYAa")
            {
                actualText = ".HE";
                sinhalaLetter.ModifiedLetterText = actualText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
            }
            else if (singlishText == "gYi")
            {
                actualText = ".Hs";
                sinhalaLetter.ModifiedLetterText = actualText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
            }
            else if (singlishText == "gYii")
            {
                actualText = ".HS";
                sinhalaLetter.ModifiedLetterText = actualText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
            }
            else if (singlishText == "gYu")
            {
                // Kon pillam follow the "H" of the joined form, so "gYu" gives ".Hq" and "gYuu"
                // gives ".HQ".
                actualText = ".Hq";
                sinhalaLetter.ModifiedLetterText = actualText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KonPapilla);
            }
            else if (singlishText == "gYuu")
            {
                actualText = ".HQ";
                sinhalaLetter.ModifiedLetterText = actualText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaKonPapilla);
            }
            else if (singlishText == "gYe")
            {
                // Kombuwa with Yanshaya: "f" leads and "H" follows the base. The pillam are
                // Kombuwa, then Yanshaya.
                actualText = "f.H";
                sinhalaLetter.ModifiedLetterText = actualText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
            }
            else if (singlishText == "gYei")
            {
                actualText = "f.Ha";
                sinhalaLetter.ModifiedLetterText = actualText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "gYo")
            {
                actualText = "f.Hd";
                sinhalaLetter.ModifiedLetterText = actualText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "gYoe")
            {
                // The Yanshaya counterpart of "goe": "gYoe" gives "f.Hda", adding Kombuwa,
                // Yanshaya and DeergathwaSalakunaSahithaAlapilla.
                actualText = "f.Hda";
                sinhalaLetter.ModifiedLetterText = actualText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
            }
            else if (singlishText == "gYau")
            {
                actualText = "f.H!";
                sinhalaLetter.ModifiedLetterText = actualText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "gYaau")
            {
                actualText = ".H!";
                sinhalaLetter.ModifiedLetterText = actualText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "gYru")
            {
                // Like "grru", this branch does not depend on special mode: "gYru" always gives
                // ".HD" and "gYruu" always gives ".HDD".
                actualText = ".HD";
                sinhalaLetter.ModifiedLetterText = actualText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
            }
            else if (singlishText == "gYruu")
            {
                actualText = ".HDD";
                sinhalaLetter.ModifiedLetterText = actualText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
            }
            else if (singlishText == "gYI")
            {
                // KombuDeka with Yanshaya: "gYI" gives "ff.H", adding KombuDeka, then Yanshaya.
                actualText = "ff.H";
                sinhalaLetter.ModifiedLetterText = actualText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
            }
            else
            {
                // Catches null, the empty string, wrong-case spellings such as "GA", and any
                // unlisted combination. The result is a dash with no pillam, while MainLetterText
                // and the three categories stay set.
                actualText = "-";
                sinhalaLetter.ModifiedLetterText = actualText;
            }

            // The single exit point. Text receives the chosen codes for every input. For all
            // inputs but "ga", this is the same string already stored in ModifiedLetterText.
            sinhalaLetter.Text = actualText;
            return sinhalaLetter;
        }
    }
}
