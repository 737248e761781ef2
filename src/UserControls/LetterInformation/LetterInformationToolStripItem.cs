/*
 * Hosts a LetterInformationUserControl in a tool strip, so the editor and the character map can
 * show the selected letter's information beside their buttons.
 */
using System.Windows.Forms;

namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.UserControls.LetterInformation
{
    public class LetterInformationToolStripItem : ToolStripControlHost
    {
        public LetterInformationToolStripItem() : base(new LetterInformationUserControl())
        {
            // Keeps the size the designers give it rather than the hosted control's preferred size.
            AutoSize = false;
        }

        public LetterInformationUserControl LetterInformationUserControl
        {
            get { return (LetterInformationUserControl)Control; }
        }
    }
}
