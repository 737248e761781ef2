/*
 * Contract for letter types that turn Singlish text into a SinhalaLetter, given an adjustment mode
 * and a special-mode flag.
 */
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation;

namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.Letters
{
    interface ILetter
    {
        SinhalaLetter GetSinhalaLetter(string singlishText, int adjustmentMode, bool isSpecialModeActive);
    }
}
