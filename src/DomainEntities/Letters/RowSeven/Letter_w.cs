/*
 * Converts one romanised syllable for a single consonant into a fixed legacy-font string, wrapped
 * in a SinhalaLetter that also carries the consonant's categories and the signs the syllable uses.
 * GetSinhalaLetter creates a new letter on each call and fills in the base text and three
 * categories. It then runs one long chain of exact string comparisons, and the first branch that
 * matches sets the output string and adds its signs. Nothing is kept between calls, so calls may
 * come in any order. A null argument matches no branch and ends in the final else.
 */
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation;

namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.Letters.RowSeven
{
    /// <summary>
    /// Implements ILetter for one consonant and has no fields, so one instance can be reused for
    /// any number of calls.
    /// </summary>
    public class Letter_w : ILetter
    {
        #region Public Methods

        /// <summary>
        /// Builds a new SinhalaLetter whose Text is the font string chosen for singlishText.
        /// Matching uses C# string ==, which is ordinal and case-sensitive, so "wA" and "wa" take
        /// different branches. The isSpecialModeActive flag only changes the result for "wru" and
        /// "wruu".
        /// </summary>
        public SinhalaLetter GetSinhalaLetter(string singlishText, int adjustmentMode, bool isSpecialModeActive)
        {
            // Every branch below, the final else included, assigns sinhalaText, so this starting
            // value never reaches Text.
            var sinhalaText = string.Empty;
            // A new object on each call means no sign from an earlier syllable can carry over into
            // this one.
            var letter = new SinhalaLetter();
            // The bare consonant's text is set before matching, so it is the same for every input.
            // Branches that form a combined glyph put it in ModifiedLetterText instead.
            letter.MainLetterText = "j";
            // The three categories are added unconditionally, so even the dash fallback reports
            // them.
            letter.SinhalaLetterCategories.Add(SinhalaLetterCategory.ArdhaSwara);
            letter.SinhalaLetterCategories.Add(SinhalaLetterCategory.DhanthaOshtaja);
            letter.SinhalaLetterCategories.Add(SinhalaLetterCategory.GoshaVyanjana);
            // The plain consonant with its inherent vowel. Text ends up equal to MainLetterText,
            // ModifiedLetterText is not assigned in this branch, and no sign is added.
            if (singlishText == "wa")
            {
                sinhalaText = "j";
            }
            else if (singlishText == "wra")
            {
                // Gives the same string and sign as the later "wr"/"wrr" branch. Changing only one
                // of them makes these spellings produce different output.
                sinhalaText = "j%";
                letter.ModifiedLetterText = sinhalaText;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
            }
            else if (singlishText == "wYa")
            {
                // The Yanshaya form with the inherent vowel. Most of the vowel-bearing "wY..."
                // branches below extend this two-character string with one more character.
                sinhalaText = "jH";
                letter.ModifiedLetterText = sinhalaText;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
            }
            else if (singlishText == "w")
            {
                // Bare "w" produces a single font character and records DeergathwaSalakuna,
                // whereas most branches build on the base character.
                sinhalaText = "õ";
                letter.ModifiedLetterText = sinhalaText;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "waa")
            {
                // Trailing vowel signs are appended after the base: for "waa", the base "j" plus
                // "d" gives "jd". The same trailing character reappears after the rakar and
                // Yanshaya marks in "wraa" and "wYaa".
                sinhalaText = "jd";
                letter.ModifiedLetterText = sinhalaText;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "wA")
            {
                // "wA" and "wAa" differ from each other only in the case of their trailing
                // character, and they record Adapilla and DeergaAdapilla respectively.
                sinhalaText = "je";
                letter.ModifiedLetterText = sinhalaText;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
            }
            else if (singlishText == "wAa")
            {
                sinhalaText = "jE";
                letter.ModifiedLetterText = sinhalaText;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
            }
            else if (singlishText == "wi")
            {
                // For "wi" and "wii", the whole syllable is one font character rather than base
                // plus sign. The rakar forms "wri" and "wrii" append the rakar mark after that
                // same character.
                sinhalaText = "ú";
                letter.ModifiedLetterText = sinhalaText;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
            }
            else if (singlishText == "wii")
            {
                sinhalaText = "ù";
                letter.ModifiedLetterText = sinhalaText;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
            }
            else if (singlishText == "wu")
            {
                // The u-vowels follow the trailing pattern: "wu" appends a lower-case character
                // and "wuu" the upper-case one.
                sinhalaText = "jq";
                letter.ModifiedLetterText = sinhalaText;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KonPapilla);
            }
            else if (singlishText == "wuu")
            {
                sinhalaText = "jQ";
                letter.ModifiedLetterText = sinhalaText;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaKonPapilla);
            }
            else if (singlishText == "we")
            {
                // Kombuwa is written as a prefix placed before the base, so "we" gives "f" then
                // "j". Every branch that records Kombuwa starts with that character.
                sinhalaText = "fj";
                letter.ModifiedLetterText = sinhalaText;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
            }
            else if (singlishText == "wei")
            {
                // Combines the Kombuwa prefix with the single character that bare "w" uses, so
                // this branch records two signs.
                sinhalaText = "fõ";
                letter.ModifiedLetterText = sinhalaText;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "wo")
            {
                // "wo" is "we" plus the trailing Alapilla character. "woe" below adds one more
                // character and records the combined DeergathwaSalakunaSahithaAlapilla sign in
                // place of plain Alapilla.
                sinhalaText = "fjd";
                letter.ModifiedLetterText = sinhalaText;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "woe")
            {
                sinhalaText = "fjda";
                letter.ModifiedLetterText = sinhalaText;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
            }
            else if (singlishText == "wau")
            {
                // Prefix, base and a trailing character, recorded as Kombuwa plus Gayanukiththa.
                // "waau" below keeps the trailing character but drops both the prefix and Kombuwa.
                sinhalaText = "fj!";
                letter.ModifiedLetterText = sinhalaText;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "waau")
            {
                sinhalaText = "j!";
                letter.ModifiedLetterText = sinhalaText;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "wru" && !isSpecialModeActive)
            {
                // Reached only when special mode is off. With special mode on, the later "wru"
                // test sends the same input to the dash result, so the flag decides between this
                // GataAlapilla form and the dash.
                sinhalaText = "jD";
                letter.ModifiedLetterText = sinhalaText;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
            }
            else if (singlishText == "wruu" && !isSpecialModeActive)
            {
                // Doubles the trailing character of "wru" and records GataAlapiliDeka. Like "wru",
                // it depends on special mode being off.
                sinhalaText = "jDD";
                letter.ModifiedLetterText = sinhalaText;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
            }
            else if (singlishText == "wI")
            {
                // KombuDeka is written as the prefix character twice, placed before the base.
                sinhalaText = "ffj";
                letter.ModifiedLetterText = sinhalaText;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
            }
            else if (singlishText == "I")
            {
                // Matches a capital "I" without the consonant. It returns only the doubled prefix
                // and records KombuDeka.
                sinhalaText = "ff";
                letter.ModifiedLetterText = sinhalaText;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
            }
            else if (singlishText == "wr" || singlishText == "wrr")
            {
                // Both spellings give the same string and sign as "wra".
                sinhalaText = "j%";
                letter.ModifiedLetterText = sinhalaText;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
            }
            else if (singlishText == "wraa")
            {
                // Rakar forms keep the rakar mark directly after the base and put any vowel sign
                // after it, so "wraa" is "j" + "%" + "d".
                sinhalaText = "j%d";
                letter.ModifiedLetterText = sinhalaText;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "wrA")
            {
                sinhalaText = "j%e";
                letter.ModifiedLetterText = sinhalaText;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
            }
            else if (singlishText == "wrAa")
            {
                sinhalaText = "j%E";
                letter.ModifiedLetterText = sinhalaText;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
            }
            else if (singlishText == "wri")
            {
                sinhalaText = "ú%";
                letter.ModifiedLetterText = sinhalaText;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
            }
            else if (singlishText == "wrii")
            {
                sinhalaText = "ù%";
                letter.ModifiedLetterText = sinhalaText;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
            }
            else if (singlishText == "wru" && isSpecialModeActive)
            {
                // The special-mode counterpart of the earlier "wru" test. It sets the dash
                // explicitly and adds no sign, which is the same outcome as the final else.
                sinhalaText = "-";
                letter.ModifiedLetterText = sinhalaText;
            }
            else if (singlishText == "wruu" && isSpecialModeActive)
            {
                sinhalaText = "-";
                letter.ModifiedLetterText = sinhalaText;
            }
            else if (singlishText == "wre")
            {
                // With rakar and Kombuwa together, the prefix stays in front and the rakar mark
                // follows the base, giving "fj%". The signs are added in the order Kombuwa, then
                // Rakaranshaya.
                sinhalaText = "fj%";
                letter.ModifiedLetterText = sinhalaText;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
            }
            else if (singlishText == "wrei")
            {
                // The single-character form used by "w" and "wei" stands in for the base here,
                // with the rakar mark after it, so this branch records three signs.
                sinhalaText = "fõ%";
                letter.ModifiedLetterText = sinhalaText;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "wro")
            {
                sinhalaText = "fj%d";
                letter.ModifiedLetterText = sinhalaText;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "wroe")
            {
                sinhalaText = "fj%da";
                letter.ModifiedLetterText = sinhalaText;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
            }
            else if (singlishText == "wrau")
            {
                sinhalaText = "fj%!";
                letter.ModifiedLetterText = sinhalaText;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "wraau")
            {
                // Without the prefix, this branch records only Rakaranshaya and Gayanukiththa,
                // mirroring how "waau" relates to "wau".
                sinhalaText = "j%!";
                letter.ModifiedLetterText = sinhalaText;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "wrru")
            {
                // "wrru" and "wrruu" combine rakar with the GataAlapilla forms no matter what
                // special mode is set to, unlike "wru" and "wruu".
                sinhalaText = "j%D";
                letter.ModifiedLetterText = sinhalaText;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
            }
            else if (singlishText == "wrruu")
            {
                sinhalaText = "j%DD";
                letter.ModifiedLetterText = sinhalaText;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
            }
            else if (singlishText == "wrI")
            {
                // Doubled prefix, then the base, then the rakar mark.
                sinhalaText = "ffj%";
                letter.ModifiedLetterText = sinhalaText;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
            }
            else if (singlishText == "wY" || singlishText == "wYr")
            {
                // Both spellings give the Yanshaya form plus one extra character and record
                // DeergathwaSalakuna. Bare "w" expresses that sign with a separate single
                // character.
                sinhalaText = "jHa";
                letter.ModifiedLetterText = sinhalaText;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "wYaa")
            {
                sinhalaText = "jHd";
                letter.ModifiedLetterText = sinhalaText;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "wYA")
            {
                sinhalaText = "jHe";
                letter.ModifiedLetterText = sinhalaText;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
            }
            else if (singlishText == "wYAa")
            {
                sinhalaText = "jHE";
                letter.ModifiedLetterText = sinhalaText;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
            }
            else if (singlishText == "wYi")
            {
                // With Yanshaya, the i and ii vowels become trailing characters after "jH",
                // instead of the single-character forms that "wi" and "wii" use.
                sinhalaText = "jHs";
                letter.ModifiedLetterText = sinhalaText;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
            }
            else if (singlishText == "wYii")
            {
                sinhalaText = "jHS";
                letter.ModifiedLetterText = sinhalaText;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
            }
            else if (singlishText == "wYu")
            {
                sinhalaText = "jHq";
                letter.ModifiedLetterText = sinhalaText;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KonPapilla);
            }
            else if (singlishText == "wYuu")
            {
                sinhalaText = "jHQ";
                letter.ModifiedLetterText = sinhalaText;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaKonPapilla);
            }
            else if (singlishText == "wYe")
            {
                // Yanshaya with Kombuwa is built as prefix, base, Yanshaya mark, then any vowel
                // sign. For example, "wYo" gives "f" + "jH" + "d".
                sinhalaText = "fjH";
                letter.ModifiedLetterText = sinhalaText;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
            }
            else if (singlishText == "wYei")
            {
                sinhalaText = "fjHa";
                letter.ModifiedLetterText = sinhalaText;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "wYo")
            {
                sinhalaText = "fjHd";
                letter.ModifiedLetterText = sinhalaText;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "wYoe")
            {
                sinhalaText = "fjHda";
                letter.ModifiedLetterText = sinhalaText;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
            }
            else if (singlishText == "wYau")
            {
                sinhalaText = "fjH!";
                letter.ModifiedLetterText = sinhalaText;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "wYaau")
            {
                // Without the prefix, this branch records only Yanshaya and Gayanukiththa.
                sinhalaText = "jH!";
                letter.ModifiedLetterText = sinhalaText;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "wYru")
            {
                // "wYru" and "wYruu" have no special-mode check, so they always produce the
                // GataAlapilla forms.
                sinhalaText = "jHD";
                letter.ModifiedLetterText = sinhalaText;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
            }
            else if (singlishText == "wYruu")
            {
                sinhalaText = "jHDD";
                letter.ModifiedLetterText = sinhalaText;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
            }
            else if (singlishText == "wYI")
            {
                // Doubled prefix, then the Yanshaya form.
                sinhalaText = "ffjH";
                letter.ModifiedLetterText = sinhalaText;
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
                letter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
            }
            else
            {
                // The fallback for any input no earlier branch matched, null included. It puts a
                // dash in both text fields and adds no sign, while the base text and categories
                // set above remain.
                sinhalaText = "-";
                letter.ModifiedLetterText = sinhalaText;
            }

            // Text is assigned once, here, from whichever branch ran. For "wa" it therefore equals
            // MainLetterText, and ModifiedLetterText stays at whatever value the constructor left.
            letter.Text = sinhalaText;
            return letter;
        }

        #endregion
    }
}
