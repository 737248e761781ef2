/*
 * Maps one romanized syllable built on the base code "N" to a legacy-font code string, plus a
 * record of the signs that string contains. The single method checks the input against a fixed set
 * of exact spellings. Each matching branch builds its output by placing prefix codes before "N"
 * and suffix codes after it, and adds one pillam entry per sign, in the same order. Phonetic
 * categories are added before any matching, so every result carries them, even when nothing
 * matches and the text falls back to "-". No state is kept between calls, and each call returns a
 * new SinhalaLetter.
 */
namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.Letters.RowSix
{
    using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation;

    /// <summary>
    /// Declares no fields, so calls on one instance cannot affect each other.
    /// </summary>
    public class Letter_bh : ILetter
    {
        /// <summary>
        /// Returns a letter whose Text is the code string for singlishText. Matching uses C# string
        /// equality, which is exact and case-sensitive, so "bhA" and "bha" take different branches.
        /// A null or empty input matches nothing and reaches the final else. isSpecialModeActive
        /// changes the result only for "bhru" and "bhruu". Every branch assigns str, so the empty
        /// starting value never reaches Text.
        /// </summary>
        public SinhalaLetter GetSinhalaLetter(string singlishText, int adjustmentMode, bool isSpecialModeActive)
        {
            string str = string.Empty;
            // The letter is built fresh on each call, so signs added for one input never appear in
            // another result.
            SinhalaLetter letter = new SinhalaLetter();
            // MainLetterText keeps the bare base code in every branch. The code with its signs
            // goes to ModifiedLetterText and Text.
            letter.MainLetterText = "N";
            // These three categories are added before any comparison, so the "-" fallback also
            // returns them.
            letter.SinhalaLetterCategories.Add(SinhalaLetterCategory.Mahaprana);
            letter.SinhalaLetterCategories.Add(SinhalaLetterCategory.Oshtaja);
            letter.SinhalaLetterCategories.Add(SinhalaLetterCategory.GoshaVyanjana);
            // The plain syllable is the only matched branch that neither sets ModifiedLetterText
            // nor adds a pillam. Text is just the base code.
            if (singlishText == "bha")
            {
                str = "N";
            }
            else if (singlishText == "bhra")
            {
                // Rakaranshaya forms put "%" directly after the base code. The combined branches
                // further down keep "%" in that slot, place vowel suffixes after it and any "f"
                // prefix before the base.
                str = "N%";
                letter.ModifiedLetterText = str;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
            }
            else if (singlishText == "bhYa")
            {
                // Yanshaya forms put "H" after the base code, in the same slot that "%" takes for
                // Rakaranshaya.
                str = "NH";
                letter.ModifiedLetterText = str;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
            }
            else if (singlishText == "bh")
            {
                // The suffix "a" goes with DeergathwaSalakuna. The same pairing returns in "bhei",
                // "bhr" and "bhY".
                str = "Na";
                letter.ModifiedLetterText = str;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "bhaa")
            {
                // The suffix "d" goes with Alapilla. The o spellings below reuse "d" after an "f"
                // prefix.
                str = "Nd";
                letter.ModifiedLetterText = str;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "bhA")
            {
                // The short form "bhA" appends "e", and the long form "bhAa" below appends the
                // uppercase "E". The i forms follow the same pattern with "s" and "S".
                str = "Ne";
                letter.ModifiedLetterText = str;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
            }
            else if (singlishText == "bhAa")
            {
                str = "NE";
                letter.ModifiedLetterText = str;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
            }
            else if (singlishText == "bhi")
            {
                str = "Ns";
                letter.ModifiedLetterText = str;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
            }
            else if (singlishText == "bhii")
            {
                str = "NS";
                letter.ModifiedLetterText = str;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
            }
            else if (singlishText == "bhu")
            {
                // The u signs here use "=" and "+" with WakPapilla. The Yanshaya u forms further
                // down use "q" and "Q" with KonPapilla instead.
                str = "N=";
                letter.ModifiedLetterText = str;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.WakPapilla);
            }
            else if (singlishText == "bhuu")
            {
                str = "N+";
                letter.ModifiedLetterText = str;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaWakPapilla);
            }
            else if (singlishText == "bhe")
            {
                // Each Kombuwa branch writes "f" before the base code and adds Kombuwa to the
                // pillam set ahead of any other sign.
                str = "fN";
                letter.ModifiedLetterText = str;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
            }
            else if (singlishText == "bhei")
            {
                // "bhei" is "bhe" plus the suffix "a": the prefix "f", then "N", then "a", with
                // Kombuwa followed by DeergathwaSalakuna.
                str = "fNa";
                letter.ModifiedLetterText = str;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "bho")
            {
                // For example, "bho" gives "f" + "N" + "d" = "fNd". Its two pillams, Kombuwa and
                // Alapilla, match the prefix and the suffix in order.
                str = "fNd";
                letter.ModifiedLetterText = str;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "bhoe")
            {
                // "bhoe" appends "a" after "d", but records the single combined pillam
                // DeergathwaSalakunaSahithaAlapilla rather than Alapilla and DeergathwaSalakuna
                // separately.
                str = "fNda";
                letter.ModifiedLetterText = str;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
            }
            else if (singlishText == "bhau")
            {
                // "bhau" uses the "!" suffix with Gayanukiththa, after a Kombuwa prefix.
                str = "fN!";
                letter.ModifiedLetterText = str;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "bhaau")
            {
                // "bhaau" has the same "!" suffix but no "f" prefix and no Kombuwa, so it differs
                // from "bhau" only at the front.
                str = "N!";
                letter.ModifiedLetterText = str;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if ((singlishText == "bhru") && !isSpecialModeActive)
            {
                // Reached only when special mode is off. With it on, "bhru" skips this branch and
                // matches the later branch that yields "-". The result carries GataAlapilla
                // without Rakaranshaya, unlike "bhrru" below, which has both.
                str = "ND";
                letter.ModifiedLetterText = str;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
            }
            else if ((singlishText == "bhruu") && !isSpecialModeActive)
            {
                // Doubles the "D" suffix and records GataAlapiliDeka. Special mode decides this
                // branch in the same way as "bhru".
                str = "NDD";
                letter.ModifiedLetterText = str;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
            }
            else if (singlishText == "bhI")
            {
                // KombuDeka writes "ff" before the base code, one more "f" than Kombuwa.
                str = "ffN";
                letter.ModifiedLetterText = str;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
            }
            else if (singlishText == "I")
            {
                // The input "I" alone yields "ff" with no base code. This makes it the one matched
                // result whose Text lacks "N", while MainLetterText still holds it.
                str = "ff";
                letter.ModifiedLetterText = str;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
            }
            else if ((singlishText == "bhr") || (singlishText == "bhrr"))
            {
                // The || lets "bhr" and "bhrr" share one branch, so both give identical output and
                // pillams.
                str = "N%a";
                letter.ModifiedLetterText = str;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "bhraa")
            {
                // The Rakaranshaya vowel forms add a suffix after "%". For example, "bhrii" gives
                // "N" + "%" + "S" = "N%S", with Rakaranshaya recorded before DeergaIspilla.
                str = "N%d";
                letter.ModifiedLetterText = str;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "bhrA")
            {
                str = "N%e";
                letter.ModifiedLetterText = str;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
            }
            else if (singlishText == "bhrAa")
            {
                str = "N%E";
                letter.ModifiedLetterText = str;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
            }
            else if (singlishText == "bhri")
            {
                // "bhri" and "bhrii" follow the short and long ispilla pattern, using "s" and "S"
                // after "%".
                str = "N%s";
                letter.ModifiedLetterText = str;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
            }
            else if (singlishText == "bhrii")
            {
                str = "N%S";
                letter.ModifiedLetterText = str;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
            }
            else if ((singlishText == "bhru") && isSpecialModeActive)
            {
                // With special mode on, "bhru" returns "-" and no pillam, the same output as
                // unmatched input. These conditions exclude the earlier non-special branches, so
                // branch order never decides between the two.
                str = "-";
                letter.ModifiedLetterText = str;
            }
            else if ((singlishText == "bhruu") && isSpecialModeActive)
            {
                // Gives "bhruu" the same special-mode treatment as "bhru".
                str = "-";
                letter.ModifiedLetterText = str;
            }
            else if (singlishText == "bhre")
            {
                // When Kombuwa and Rakaranshaya combine, the prefix "f" comes before the base and
                // "%" follows it. The pillams are listed as Kombuwa, then Rakaranshaya, then any
                // vowel sign.
                str = "fN%";
                letter.ModifiedLetterText = str;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
            }
            else if (singlishText == "bhrei")
            {
                str = "fN%a";
                letter.ModifiedLetterText = str;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "bhro")
            {
                // For example, "bhro" gives "f" + "N" + "%" + "d" = "fN%d", with pillams Kombuwa,
                // Rakaranshaya and Alapilla in that order.
                str = "fN%d";
                letter.ModifiedLetterText = str;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "bhroe")
            {
                // As with "bhoe", the trailing "a" after "d" is recorded as the one combined
                // pillam, not as two separate ones.
                str = "fN%da";
                letter.ModifiedLetterText = str;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
            }
            else if (singlishText == "bhrau")
            {
                str = "fN%!";
                letter.ModifiedLetterText = str;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "bhraau")
            {
                // Like "bhaau", this form drops the "f" prefix that "bhrau" has, and lists only
                // Rakaranshaya and Gayanukiththa.
                str = "N%!";
                letter.ModifiedLetterText = str;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "bhrru")
            {
                // "bhrru" keeps "%" and adds "D". This is the Rakaranshaya form of the u-like sign
                // that plain "bhru" gives without "%".
                str = "N%D";
                letter.ModifiedLetterText = str;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
            }
            else if (singlishText == "bhrruu")
            {
                str = "N%DD";
                letter.ModifiedLetterText = str;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
            }
            else if (singlishText == "bhrI")
            {
                // KombuDeka with Rakaranshaya places "ff" before the base and "%" after it.
                // KombuDeka is listed first.
                str = "ffN%";
                letter.ModifiedLetterText = str;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
            }
            else if ((singlishText == "bhY") || (singlishText == "bhYr"))
            {
                // The || makes "bhY" and "bhYr" give the same output, mirroring "bhr" and "bhrr"
                // above.
                str = "NHa";
                letter.ModifiedLetterText = str;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "bhYaa")
            {
                // The Yanshaya vowel forms add their suffix after "H", just as the Rakaranshaya
                // forms add it after "%".
                str = "NHd";
                letter.ModifiedLetterText = str;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "bhYA")
            {
                str = "NHe";
                letter.ModifiedLetterText = str;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
            }
            else if (singlishText == "bhYAa")
            {
                str = "NHE";
                letter.ModifiedLetterText = str;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
            }
            else if (singlishText == "bhYi")
            {
                str = "NHs";
                letter.ModifiedLetterText = str;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
            }
            else if (singlishText == "bhYii")
            {
                str = "NHS";
                letter.ModifiedLetterText = str;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
            }
            else if (singlishText == "bhYu")
            {
                // Uses "q" with KonPapilla, where plain "bhu" uses "=" with WakPapilla. "bhYuu"
                // below follows with "Q" and DeergaKonPapilla.
                str = "NHq";
                letter.ModifiedLetterText = str;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KonPapilla);
            }
            else if (singlishText == "bhYuu")
            {
                str = "NHQ";
                letter.ModifiedLetterText = str;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaKonPapilla);
            }
            else if (singlishText == "bhYe")
            {
                // Kombuwa with Yanshaya gives "f" + "N" + "H". The pillams are listed as Kombuwa,
                // then Yanshaya, then any vowel sign.
                str = "fNH";
                letter.ModifiedLetterText = str;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
            }
            else if (singlishText == "bhYei")
            {
                str = "fNHa";
                letter.ModifiedLetterText = str;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "bhYo")
            {
                str = "fNHd";
                letter.ModifiedLetterText = str;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "bhYoe")
            {
                // For example, "bhYoe" gives "f" + "N" + "H" + "d" + "a" = "fNHda", with the
                // combined pillam in place of Alapilla.
                str = "fNHda";
                letter.ModifiedLetterText = str;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
            }
            else if (singlishText == "bhYau")
            {
                str = "fNH!";
                letter.ModifiedLetterText = str;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "bhYaau")
            {
                // Without a Kombuwa prefix, unlike "bhYau" just above.
                str = "NH!";
                letter.ModifiedLetterText = str;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "bhYru")
            {
                // Appends "D" after "H" with GataAlapilla, and "bhYruu" below doubles it. Neither
                // form depends on special mode.
                str = "NHD";
                letter.ModifiedLetterText = str;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
            }
            else if (singlishText == "bhYruu")
            {
                str = "NHDD";
                letter.ModifiedLetterText = str;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
            }
            else if (singlishText == "bhYI")
            {
                // KombuDeka with Yanshaya: "ff" before the base and "H" after it.
                str = "ffNH";
                letter.ModifiedLetterText = str;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
            }
            else
            {
                // Any spelling not listed above, including null and empty strings, lands here.
                // Text becomes "-" and no pillam is added, but the three categories added earlier
                // remain.
                str = "-";
                letter.ModifiedLetterText = str;
            }
            // Text is copied from str after the whole chain, so it always holds the string the
            // chosen branch wrote. In the "bha" branch it is the only field carrying the code
            // besides MainLetterText.
            letter.Text = str;
            return letter;
        }
    }
}
