/*
 * Shows the About page: the program's title, the About banner's description and the version of
 * the running program.
 */
using System;
using System.Windows.Forms;

using BELTALIX.WindowsDesktop.Forms.SinhalaWord.Resources;

namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.UserControls.Pages.About
{
    public partial class AboutUserControl : UserControl
    {
        /// <summary>
        /// The labels are filled from the Load handler rather than here, so an error while filling
        /// them is caught and shown, not thrown out of the constructor.
        /// </summary>
        public AboutUserControl()
        {
            this.InitializeComponent();

            this.Load += this.AboutUserControl_Load;
        }

        private void InitializeUserControls()
        {
            this.titleLabel.Text = AppResource.AppTitle;
            this.descriptionLabel.Text = AppResource.AboutInfoBannerDescriptionText;
            // Application.ProductVersion is the running program's product version. For example,
            // 1.0.4 shows as "Version 1.0.4".
            this.versionLabel.Text = string.Format("Version {0}", Application.ProductVersion);
        }

        /// <summary>
        /// The exception is neither shown nor kept. The user sees only the general message with an
        /// OK button.
        /// </summary>
        private void HandleException(Exception exception)
        {
            MessageBox.Show(AppResource.ApplicationUnhandledInfoMessage,
                AppResource.MessageBoxInformationCaption, MessageBoxButtons.OK,
                MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }

        private void AboutUserControl_Load(object sender, EventArgs e)
        {
            // Catching here keeps an exception from escaping the Load event.
            try
            {
                this.InitializeUserControls();
            }
            catch (Exception exception)
            {
                this.HandleException(exception);
            }
        }
    }
}
