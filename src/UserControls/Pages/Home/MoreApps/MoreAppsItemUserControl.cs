/*
 * Shows a clickable tile for one related app, whose name, description and image are pushed into
 * the tile's labels and picture box by the property setters. On Load, the picture box, both labels
 * and the surrounding table share one click handler, so a click anywhere on the tile acts the
 * same. The handler checks connectivity, then picks a website by comparing AppName with two
 * resource names and launches the matching URL, or shows a no-connection notice when offline.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

using BELTALIX.WindowsDesktop.Forms.SinhalaWord.Helpers.Internet;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.Resources;

namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.UserControls.Pages.Home.MoreApps
{
    public partial class MoreAppsItemUserControl : UserControl
    {
        /// <summary>
        /// The backing fields keep the assigned values, and each setter mirrors its value into the
        /// matching designer control.
        /// </summary>
        private string appName;
        private string appDescription;
        private System.Drawing.Image appImage;

        public string AppName
        {
            get { return appName; }
            set
            {
                appName = value;
                // The labels already exist once the constructor has run InitializeComponent, so
                // these properties can be set before Load.
                appNameLabel.Text = appName;
            }
        }

        public string AppDescription
        {
            get { return appDescription; }
            set
            {
                appDescription = value;
                appDescriptionLabel.Text = appDescription;
            }
        }

        public System.Drawing.Image AppImage
        {
            get { return appImage; }
            set
            {
                appImage = value;
                // Reads back through the getter, which returns the value just stored.
                appPictureBox.Image = AppImage;
            }
        }

        public MoreAppsItemUserControl()
        {
            InitializeComponent();

            this.Load += new EventHandler(MoreAppsItemUserControl_Load);
        }

        private void InitializeUserControls()
        {
            // WinForms does not pass a child's Click on to its parent, so each visible part of the
            // tile is subscribed separately.
            appPictureBox.Click += new EventHandler(MoreAppsItem_Click);
            appNameLabel.Click += new EventHandler(MoreAppsItem_Click);
            appDescriptionLabel.Click += new EventHandler(MoreAppsItem_Click);
            moreAppsItemTableLayoutPanel.Click += new EventHandler(MoreAppsItem_Click);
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
                InitializeUserControls();
            }
            catch (Exception exception)
            {
                HandleException(exception);
            }
        }

        private async void MoreAppsItem_Click(object sender, EventArgs e)
        {
            InternetHelper internetHelper = new InternetHelper();

            try
            {
                bool isInternetConnectivityAvailable = await internetHelper.IsInternetConnectivityAvailableAsync();

                if (isInternetConnectivityAvailable)
                {
                    // String.Compare returns 0 only on an exact, case-sensitive match. For
                    // example, if AppName equals the second resource name, the first test gives a
                    // nonzero result, the second gives 0, and the second URL opens. A name
                    // matching neither opens nothing and shows no message.
                    if (String.Compare(AppName, AppResource.MoreAppsItemUserControlApp01Name) == 0)
                    {
                        Process.Start(AppResource.MoreAppsItemUserControlApp01WebsiteUrl);
                    }
                    else if (String.Compare(AppName, AppResource.MoreAppsItemUserControlApp02Name) == 0)
                    {
                        Process.Start(AppResource.MoreAppsItemUserControlApp02WebsiteUrl);
                    }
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
