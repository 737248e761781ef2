/*
 * Shows the information text of the selected Sinhala letter in the FMEmanee font, as the text is
 * legacy-encoded. With no text it is collapsed to a thin bar; setting text opens it again.
 */
using System.Windows.Forms;

namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.UserControls.LetterInformation
{
    public partial class LetterInformationUserControl : UserControl
    {
        private const int CollapsedHeight = 4;
        private const int ExpandedHeight = 57;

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
                    Height = ExpandedHeight;
                    letterTextLabel.Visible = true;
                }
            }
        }

        public void CollapseUserControl()
        {
            letterTextLabel.Visible = false;
            Height = CollapsedHeight;
        }
    }
}
