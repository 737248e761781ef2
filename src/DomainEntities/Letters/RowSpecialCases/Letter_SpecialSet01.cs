/*
 * Maps a few special keys to output text by exact, case-sensitive comparison, setting only Text on
 * a new SinhalaLetter. "S" and "rr" produce glyph strings; "c", "C", a backslash and "Y" produce
 * "--". Anything else, including null, produces "-".
 */
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.Letters;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation;

namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.Letters.RowSpecialCases
{
    public class Letter_SpecialSet01 : ILetter
    {
        /// <summary>
        /// This is the functionality to be overridden by the each letter object
        /// </summary>
        public SinhalaLetter GetSinhalaLetter(string singlishText, int adjustmentMode, bool isSpecialModeActive)
        {
            string textData = string.Empty;
            SinhalaLetter sinhalaLetter = new SinhalaLetter();

            if (singlishText == "S")
            {
                textData = "i";
            }
            else if (singlishText == "rr")
            {
                // The result is two characters, a non-ASCII glyph followed by "r".
                textData = "¾r";
            }
            else if (singlishText == "c")
            {
                // These four recognised keys share "--", which stays distinct from the "-" given
                // to unmatched input.
                textData = "--";
            }
            else if (singlishText == "C")
            {
                textData = "--";
            }
            else if (singlishText == "\\")
            {
                textData = "--";
            }
            else if (singlishText == "Y")
            {
                textData = "--";
            }
            else
            {
                textData = "-";
            }
            sinhalaLetter.Text = textData;
            return sinhalaLetter;
        }
    }
}
