/*
 * Builds the lower half of the home page once the control loads: a tile control goes into the left
 * cell and the converter panel into the right cell of the two-column table, then the dark theme is
 * applied. The constructor only subscribes to Load, so the children and the theme exist only after
 * the control is first shown. Any exception from that setup ends in an information box instead of
 * propagating.
 */
using System;
using System.Windows.Forms;

using BELTALIX.WindowsDesktop.Forms.SinhalaWord.Helpers.Theme;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.Resources;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainConstants;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.UserControls.Pages.Home.MoreApps;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.UserControls.Pages.Home.SinhalaUnicoder;

namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.UserControls.Pages.Home
{
    public partial class HomeUserControl : UserControl
    {
        public HomeUserControl()
        {
            InitializeComponent();

            this.Load += new EventHandler(HomeUserControl_Load);
        }

        private void InitializeUserControls()
        {
            ThemeHelper themeHelper = new ThemeHelper();

            MoreAppsUserControl moreAppsUserControl = new MoreAppsUserControl();
            SinhalaUnicoderAppUserControl sinhalaUnicoderAppUserControl = new SinhalaUnicoderAppUserControl();

            moreAppsUserControl.Dock = DockStyle.Fill;
            // Column 0 is the 70% column set in the designer, so the tile takes the wider left
            // side.
            moreAppsTableLayoutPanel.Controls.Add(moreAppsUserControl, 0, 0);

            sinhalaUnicoderAppUserControl.Dock = DockStyle.Fill;
            // Column 1 is the 30% column, which holds the converter panel.
            moreAppsTableLayoutPanel.Controls.Add(sinhalaUnicoderAppUserControl, 1, 0);

            // Runs after both children are added, so they are already part of the control tree
            // handed to the theme helper.
            themeHelper.SelectControlTheme(ThemeMode.Dark, Controls);
        }

        private void HandleException(Exception exception)
        {
            MessageBox.Show(AppResource.ApplicationUnhandledInfoMessage,
                                    AppResource.MessageBoxInformationCaption,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }

        private void HomeUserControl_Load(object sender, EventArgs e)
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
    }
}
