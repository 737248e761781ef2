/*
 * The first rule SinhalaWordOperations asks. It answers the empty chunk, which GetSinhalaWord looks
 * up for an empty word, with empty text, so an empty word converts to nothing. Any other text gives
 * the "-" no-match sentinel and is left to the rules after it.
 */
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation;

namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.Letters.RowZero
{
    public class Letter_Init : ILetter
    {
        public SinhalaLetter GetSinhalaLetter(string singlishText, int adjustmentMode, bool isSpecialModeActive)
        {
            SinhalaLetter sinhalaLetter = new SinhalaLetter();

            if (singlishText == string.Empty)
            {
                sinhalaLetter.Text = string.Empty;
            }
            else
            {
                sinhalaLetter.Text = "-";
            }
            return sinhalaLetter;
        }
    }
}
