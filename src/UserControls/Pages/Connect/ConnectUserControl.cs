/*
 * Opens the publisher's Facebook, Instagram, Twitter or YouTube page when the user clicks either
 * that service's icon or its address image. Load wires the clicks. Each handler awaits
 * OpenWebsiteAsync, which checks connectivity through InternetHelper and then either starts the
 * address in the shell or shows a no-connection message. Exceptions from Load or from any click
 * end in one generic information box.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

using BELTALIX.WindowsDesktop.Forms.SinhalaWord.Helpers.Internet;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.Resources;

namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.UserControls.Pages.Connect
{
    public partial class ConnectUserControl : UserControl
    {
        /// <summary>
        /// There is one fixed page address per service, and each is passed unchanged to
        /// Process.Start.
        /// </summary>
        private const string FacebookPageUrl = @"https://www.facebook.com/examplepublisher/";
        private const string InstagramPageUrl = @"https://www.instagram.com/examplepublisher/";
        private const string TwitterPageUrl = @"https://twitter.com/examplepublisher";
        private const string YouTubePageUrl = @"https://www.youtube.com/channel/EXAMPLE_CHANNEL_ID?sub_confirmation=1";

        public ConnectUserControl()
        {
            this.InitializeComponent();

            this.Load += this.ConnectUserControl_Load;
        }

        /// <summary>
        /// Each service has two boxes: the icon in column 0 and the address image in column 1 of
        /// the same row. Both get the same handler, so either box opens the page.
        /// </summary>
        private void InitializeEvents()
        {
            this.facebookPictureBox.Click += this.Facebook_Click;
            this.facebookPageUrlPictureBox.Click += this.Facebook_Click;
            this.instagramPictureBox.Click += this.Instagram_Click;
            this.instagramPageUrlPictureBox.Click += this.Instagram_Click;
            this.twitterPictureBox.Click += this.Twitter_Click;
            this.twitterPageUrlPictureBox.Click += this.Twitter_Click;
            this.youTubePictureBox.Click += this.YouTube_Click;
            this.youTubePageUrlPictureBox.Click += this.YouTube_Click;
        }

        private void InitializeUserControls()
        {
            
        }

        /// <summary>
        /// The connectivity check runs again on every click with a new helper. The code after the
        /// await resumes on the UI thread's context, so Process.Start and the message box run
        /// there.
        /// </summary>
        private async Task OpenWebsiteAsync(string webUrl)
        {
            var internetHelper = new InternetHelper();
            var isInternetConnectivityAvailable = await internetHelper.IsInternetConnectivityAvailableAsync();
            if (isInternetConnectivityAvailable)
            {
                // A bare URL relies on shell execution, which is the default on .NET Framework, so
                // the registered browser opens it.
                System.Diagnostics.Process.Start(webUrl);
            }                
            else
            {
                MessageBox.Show(AppResource.NoInternetConnectivityInfoMessage,
                    AppResource.MessageBoxInformationCaption, MessageBoxButtons.OK, MessageBoxIcon.Information,
                    MessageBoxDefaultButton.Button1);
            }
                
        }

       

        /// <summary>
        /// Ignores the exception's details and shows the same generic message for any failure.
        /// </summary>
        private void HandleException(Exception exception)
        {
            MessageBox.Show(AppResource.ApplicationUnhandledInfoMessage,
                AppResource.MessageBoxInformationCaption, MessageBoxButtons.OK,
                MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }

        #region --Event Handling

        private void ConnectUserControl_Load(object sender, EventArgs e)
        {
            try
            {
                this.InitializeEvents();
                this.InitializeUserControls();
            }
            catch (Exception exception)
            {
                this.HandleException(exception);
            }
        }

        /// <summary>
        /// The handler is async void to match the Click signature. Awaiting the call keeps any
        /// failure, including one from Process.Start, inside this try; an exception leaving an
        /// async void method would be raised on the UI context with no caller to catch it.
        /// </summary>
        private async void Facebook_Click(object sender, EventArgs e)
        {
            try
            {
                await this.OpenWebsiteAsync(FacebookPageUrl);
            }
            catch (Exception exception)
            {
                this.HandleException(exception);
            }
        }

        private async void Instagram_Click(object sender, EventArgs e)
        {
            try
            {
                await this.OpenWebsiteAsync(InstagramPageUrl);
            }
            catch (Exception exception)
            {
                this.HandleException(exception);
            }
        }

        private async void Twitter_Click(object sender, EventArgs e)
        {
            try
            {
                await this.OpenWebsiteAsync(TwitterPageUrl);
            }
            catch (Exception exception)
            {
                this.HandleException(exception);
            }
        }

        private async void YouTube_Click(object sender, EventArgs e)
        {
            try
            {
                await this.OpenWebsiteAsync(YouTubePageUrl);
            }
            catch (Exception exception)
            {
                this.HandleException(exception);
            }
        }

        #endregion
    }
}
