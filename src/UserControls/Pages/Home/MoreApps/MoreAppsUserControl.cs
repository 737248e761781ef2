/*
 * Shows one promoted app at a time in the middle row of the designer's table, and swaps its
 * picture, name and description between two apps on each Next click. The constructor only hooks
 * Load. The Load handler then wires the button and fills the title and the first item. Any
 * exception while loading or switching ends in a generic information box.
 */
using System;
using System.Windows.Forms;

using BELTALIX.WindowsDesktop.Forms.SinhalaWord.Resources;

namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.UserControls.Pages.Home.MoreApps
{
    public partial class MoreAppsUserControl : UserControl
    {
        private const string MoreAppsItemUserControlName = "moreAppsItemUserControl";

        /// <summary>
        /// A single item control is created with the page and reused, so Next changes its content
        /// instead of adding another control.
        /// </summary>
        private MoreAppsItemUserControl moreAppsItemUserControl = new MoreAppsItemUserControl();

        public MoreAppsUserControl()
        {
            this.InitializeComponent();

            this.Load += this.MoreAppsUserControl_Load;
        }

        private void InitializeEvents()
        {
            this.nextButton.Click += this.NextButton_Click;
        }

        private void InitializeUserControls()
        {
            this.userControlNameLabel.Text = AppResource.MoreAppsUserControlTitleText;

            this.moreAppsItemUserControl.Name = MoreAppsItemUserControlName;
            this.moreAppsItemUserControl.Dock = DockStyle.Fill;
            this.moreAppsItemUserControl.AppImage = ImageResource.MoreAppsImage01;
            this.moreAppsItemUserControl.AppName = AppResource.MoreAppsItemUserControlApp01Name;
            this.moreAppsItemUserControl.AppDescription = AppResource.MoreAppsItemUserControlApp01Description;

            // Row 1 is the 100% row between the 35-pixel title row and the 25-pixel Next row.
            // Spanning both 50% columns lets the item fill the full width.
            this.moreAppsTableLayoutPanel.Controls.Add(this.moreAppsItemUserControl, 0, 1);
            this.moreAppsTableLayoutPanel.SetColumnSpan(this.moreAppsItemUserControl, 2);
        }

        /// <summary>
        /// The current name decides the next item. If it equals app 01's name, the item becomes app
        /// 02; otherwise it goes back to app 01. Next therefore alternates 01, 02, 01, and any
        /// other name also resets to 01.
        /// </summary>
        private void GoToNextAppItem()
        {
            if (string.Compare(this.moreAppsItemUserControl.AppName, AppResource.MoreAppsItemUserControlApp01Name) == 0)
            {
                this.moreAppsItemUserControl.AppImage = ImageResource.MoreAppsImage02;
                this.moreAppsItemUserControl.AppName = AppResource.MoreAppsItemUserControlApp02Name;
                this.moreAppsItemUserControl.AppDescription = AppResource.MoreAppsItemUserControlApp02Description;
            }
            else
            {
                this.moreAppsItemUserControl.AppImage = ImageResource.MoreAppsImage01;
                this.moreAppsItemUserControl.AppName = AppResource.MoreAppsItemUserControlApp01Name;
                this.moreAppsItemUserControl.AppDescription = AppResource.MoreAppsItemUserControlApp01Description;
            }
        }

        /// <summary>
        /// Shows the same generic message whatever the exception is, without its details.
        /// </summary>
        private void HandleException(Exception exception)
        {
            MessageBox.Show(AppResource.ApplicationUnhandledInfoMessage,
                AppResource.MessageBoxInformationCaption, MessageBoxButtons.OK,
                MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }

        #region --Event Handling

        private void MoreAppsUserControl_Load(object sender, EventArgs e)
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
        /// Runs after Load has wired this handler, so the item already holds app 01 the first time
        /// Next is clicked.
        /// </summary>
        private void NextButton_Click(object sender, EventArgs e)
        {
            try
            {
                this.GoToNextAppItem();
            }
            catch (Exception exception)
            {
                this.HandleException(exception);
            }
        }

        #endregion
    }
}
