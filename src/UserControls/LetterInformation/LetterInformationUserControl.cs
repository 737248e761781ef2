/*
 * Shows the information text of the selected Sinhala letter in the FMEmanee font, as the text is
 * legacy-encoded. With no text it is collapsed to an empty bar; setting text shows it again.
 */
using System.Windows.Forms;

namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.UserControls.LetterInformation
{
    public partial class LetterInformationUserControl : UserControl
    {
        public LetterInformationUserControl()
        {
            InitializeComponent();
        }

        public string LetterText
        {
            get { return letterTextLabel.Text; }
            set
            {
                letterTextLabel.Text = value;

                if (string.IsNullOrEmpty(value))
                {
                    CollapseUserControl();
                }
                else
                {
                    letterTextLabel.Visible = true;
                }
            }
        }

        public void CollapseUserControl()
        {
            letterTextLabel.Visible = false;
        }
    }
}
