/*
 * Fills the converter panel's title, tag line and description from resources and opens the
 * converter's website from its button. On Load, the button's Click handler is attached and the
 * texts are set; until then the labels show their designer placeholder text. A click checks
 * connectivity asynchronously, then either launches the site through the shell or shows a
 * no-connection notice. Any failure on these paths ends in a generic information box.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

using BELTALIX.WindowsDesktop.Forms.SinhalaWord.Helpers.Internet;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.Resources;

namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.UserControls.Pages.Home.SinhalaUnicoder
{
    public partial class SinhalaUnicoderAppUserControl : UserControl
    {
        private const string SinhalaUnicoderWebsiteUrl = @"http://www.sinhalaunicoder.example";

        private const string SinhalaUnicoderAppUserControlName = "sinhalaUnicoderAppUserControl";

        public SinhalaUnicoderAppUserControl()
        {
            InitializeComponent();

            // The one Load handler both wires the button and sets the texts, so the button does
            // nothing before the control has loaded.
            this.Load += new EventHandler(MoreAppsItemUserControl_Load);
        }

        private void InitializeEvents()
        {
            this.goToSinhalaUnicoderButton.Click += new EventHandler(GoToSinhalaUnicoderButton_Click);
        }

        private void InitializeUserControls()
        {
            // Replaces the designer's Name value with the constant, so lookups by name must use
            // this camel-case form.
            this.Name = SinhalaUnicoderAppUserControlName;

            sinhalaUnicoderUserControlNameLabel.Text = AppResource.SinhalaUnicoderUserControlTitleText;
            sinhalaUnicoderTagLineLabel.Text = AppResource.SinhalaUnicoderTagLineText;

            sinhalaUnicoderDescriptionLabel.Text = AppResource.SinhalaUnicoderDescriptionText;
        }

        private void HandleException(Exception exception)
        {
            MessageBox.Show(AppResource.ApplicationUnhandledInfoMessage,
                                    AppResource.MessageBoxInformationCaption,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }

        private void MoreAppsItemUserControl_Load(object sender, EventArgs e)
        {
            try
            {
                InitializeEvents();

                InitializeUserControls();
            }
            catch (Exception exception)
            {
                HandleException(exception);
            }
        }

        /// <summary>
        /// async void lets the connectivity check run without blocking the UI thread; an exception
        /// from the awaited task is rethrown at the await inside the try, so the catch also covers
        /// it along with Process.Start.
        /// </summary>
        private async void GoToSinhalaUnicoderButton_Click(object sender, EventArgs e)
        {
            InternetHelper internetHelper = new InternetHelper();

            try
            {
                bool isInternetConnectivityAvailable = await internetHelper.IsInternetConnectivityAvailableAsync();

                if (isInternetConnectivityAvailable)
                {
                    // On .NET Framework, Process.Start with a URL string uses shell execution, so
                    // the link opens in the default browser.
                    Process.Start(SinhalaUnicoderWebsiteUrl);
                }
                else
                {
                    MessageBox.Show(AppResource.NoInternetConnectivityInfoMessage,
                                                AppResource.MessageBoxInformationCaption,
                                                MessageBoxButtons.OK,
                                                MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                }
            }
            catch (Exception exception)
            {
                HandleException(exception);
            }
        }
    }
}
