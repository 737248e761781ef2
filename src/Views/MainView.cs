/*
 * Runs the borderless main window: a left menu, a top bar with a drag area and its own minimize,
 * maximize and close buttons, an info banner, and a content cell that shows one page user control
 * at a time. All setup happens in Load, in a fixed order: the closing handler, the prerequisite
 * font check and theme, the menu and top-bar controls, then the default page. Each menu click sets
 * the banner text and swaps the page in cell (1, 2) of the main table. The Updates menu starts an
 * asynchronous download, and the download-completed handler picks which message to show, if any.
 */
#region

using System;
using System.Diagnostics;
using System.Drawing;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainConstants;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.Helpers.Analytics;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.Helpers.Internet;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.Helpers.Theme;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.Helpers.UpdateInformation;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.Native;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.Resources;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.UserControls.ControlBoxButton;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.UserControls.LeftMenu;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.UserControls.Pages.About;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.UserControls.Pages.CharacterMap;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.UserControls.Pages.Connect;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.UserControls.Pages.Home;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.UserControls.Pages.SinhalaEditor;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.UserControls.Pages.VideoTutorial;
using AppResource = BELTALIX.WindowsDesktop.Forms.SinhalaWord.Resources.AppResource;
using ControlBoxButtonImageResource = BELTALIX.WindowsDesktop.Forms.SinhalaWord.Resources.ControlBoxButtonImageResource;
using ImageResource = BELTALIX.WindowsDesktop.Forms.SinhalaWord.ImageResource;

#endregion

namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.Views
{
    public partial class MainView : Form
    {
        /// <summary>
        /// Version number of this build; an update is offered only when the downloaded version code
        /// is greater than this value (3).
        /// </summary>
        private const int VersionCode = 3;

        /// <summary>
        /// Fallback address for the update information, used only when the app settings have no
        /// UpdateInfoUrl key.
        /// </summary>
        private const string UpdateInfoUrl =
            "http://updates.example/2017/02/siwo.html?m=1";

        /// <summary>
        /// Download page opened when the setup address is unusable or the update check fails and
        /// the user agrees.
        /// </summary>
        private const string SinhalaWordWebPage =
            "https://downloads.example/2021/05/sinhala-word.html";

        /// <summary>
        /// Win32 message for a left button press in the non-client area; TopBar_MouseDown sends it
        /// together with HT_CAPTION.
        /// </summary>
        public const int WM_NCLBUTTONDOWN = 0xA1;
        /// <summary>
        /// Hit-test code for the caption; it makes Windows treat a press on the top bar as a press
        /// on the title bar, so the borderless form can be dragged.
        /// </summary>
        public const int HT_CAPTION = 0x2;
        /// <summary>
        /// The page controls are created once and reused, so a page keeps its state, such as the
        /// editor's text, when the user switches away and back.
        /// </summary>
        private readonly HomeUserControl homeUserControl = new HomeUserControl();

        private readonly SinhalaEditorUserControl sinhalaEditorUserControl = new SinhalaEditorUserControl();

        private readonly CharacterMapUserControl characterMapUserControl = new CharacterMapUserControl();

        private readonly VideoTutorialUserControl videoTutorialUserControl = new VideoTutorialUserControl();

        private readonly ConnectUserControl connectUserControl = new ConnectUserControl();

        private readonly AboutUserControl aboutUserControl = new AboutUserControl();

        /// <summary>
        /// Only the designer layout is built here; the rest of the setup waits for Load so it runs
        /// after the caller has set PrerequisiteResult.
        /// </summary>
        public MainView()
        {
            InitializeComponent();
            Load += MainView_Load;
        }

        /// <summary>
        /// Read during Load by InitializeMainView, so the caller must set it before the form is
        /// shown; either font-missing value ends the application.
        /// </summary>
        public PrerequisiteResults PrerequisiteResult { get; set; }

        public object ThemeSelector { get; private set; }

        /// <summary>
        /// Called first in Load, so the unsaved-changes check is attached before any later step can
        /// close the application.
        /// </summary>
        private void InitializeEvents()
        {
            FormClosing += MainView_FormClosing;
        }

        /// <summary>
        /// Sets the title and window limits, stops the app when a required font is missing, then
        /// sends the analytics notice and applies the dark background colour.
        /// </summary>
        private void InitializeMainView()
        {
            var analyticsHelper = new AnalyticsHelper();
            var themeHelper = new ThemeHelper();
            Text = AppResource.AppTitle;
            // The form has no border, so capping it at the primary screen's working area keeps a
            // maximized window from covering the taskbar.
            MaximumSize = Screen.PrimaryScreen.WorkingArea.Size;
            TopMost = false;
            const MessageBoxButtons buttons = MessageBoxButtons.OK;
            const MessageBoxIcon icon = MessageBoxIcon.Asterisk;
            const MessageBoxDefaultButton defaultButton = MessageBoxDefaultButton.Button1;
            var caption = AppResource.MessageBoxInformationCaption;
            try
            {
                // Each missing-font result shows its own message, and then Application.Exit is
                // called.
                if (PrerequisiteResult == PrerequisiteResults.RequiredSinhalaFMFontsNotFound)
                {
                    //Show message box alert for required fonts.
                    MessageBox.Show(AppResource.PrerequisiteRequiredSinhalaFMFontsNotFoundInfoMessage, caption,
                        buttons, icon, defaultButton);
                    //Exit the application.
                    Application.Exit();
                }
                else if (PrerequisiteResult == PrerequisiteResults.RequiredSinhalaFMEmaneeFontNotFound)
                {
                    //Show message box alert for required fonts.
                    MessageBox.Show(AppResource.PrerequisiteRequiredSinhalaFMEmaneeFontNotFoundInfoMessage, caption,
                        buttons, icon, defaultButton);
                    //Exit the application.
                    Application.Exit();
                }

                analyticsHelper.Notify();
                BackColor = themeHelper.GetUserInterfaceTheme(ThemeMode.Dark);
            }
            catch (Exception exception)
            {
                HandleException(exception);
            }
        }

        /// <summary>
        /// Fills the parts of the layout that the designer leaves empty: the left menu in column 0,
        /// the logo, and the three control-box buttons in top-bar columns 2 to 4 (50 px each, after
        /// the 300 px logo column and the stretching drag panel).
        /// </summary>
        private void InitializeUserControls()
        {
            var leftMenuUserControl = new LeftMenuUserControl();
            mainTableLayoutPanel.Controls.Add(leftMenuUserControl, 0, 0);
            // The menu spans all three rows (80 px top bar, 80 px banner, and the content row that
            // fills the rest), so it covers the whole left column.
            mainTableLayoutPanel.SetRowSpan(leftMenuUserControl, 3);
            leftMenuUserControl.HomeMenuButtonClick += LeftMenuUserControl_HomeMenuButtonClick;
            leftMenuUserControl.SinhalaEditorMenuButtonClick += LeftMenuUserControl_SinhalaEditorMenuButtonClick;
            leftMenuUserControl.CharacterMapMenuButtonClick += LeftMenuUserControl_CharacterMapMenuButtonClick;
            leftMenuUserControl.VideoTutorialMenuButtonClick += LeftMenuUserControl_VideoTutorialMenuButtonClick;
            leftMenuUserControl.ConnectMenuButtonClick += LeftMenuUserControl_ConnectMenuButtonClick;
            leftMenuUserControl.AboutMenuButtonClick += LeftMenuUserControl_AboutMenuButtonClick;
            leftMenuUserControl.UpdatesMenuButtonClick += LeftMenuUserControl_UpdatesMenuButtonClick;
            //Set image for the top bar.
            topBarPictureBox.SizeMode = PictureBoxSizeMode.Zoom;
            // With Zoom, the logo scales to fit the 300 by 80 cell and keeps its aspect ratio.
            topBarPictureBox.Image = ImageResource.TopBarLogo;
            //Add control box buttons.
            //Add minimize button.
            var minimizeButtonUserControl =
                new ControlBoxButtonUserControl(ControlBoxButtonImageResource.MinimizeNormal,
                    ControlBoxButtonImageResource.MinimizeHover);
            minimizeButtonUserControl.ButtonClick += MinimizeButtonUserControl_ButtonClick;
            topBarTableLayoutPanel.Controls.Add(minimizeButtonUserControl, 2, 0);
            //Add maximize button.
            var maximizeButtonUserControl =
                new ControlBoxButtonUserControl(ControlBoxButtonImageResource.MaximizeNormal,
                    ControlBoxButtonImageResource.MaximizeHover);
            maximizeButtonUserControl.ButtonClick += MaximizeButtonUserControl_ButtonClick;
            topBarTableLayoutPanel.Controls.Add(maximizeButtonUserControl, 3, 0);
            //Add close button.
            var closeButtonUserControl =
                new ControlBoxButtonUserControl(ControlBoxButtonImageResource.CloseNormal,
                    ControlBoxButtonImageResource.CloseHover);
            closeButtonUserControl.ButtonClick += CloseButtonUserControl_ButtonClick;
            topBarTableLayoutPanel.Controls.Add(closeButtonUserControl, 4, 0);
            //Allow dragging the form by the top bar.
            topBarPanel.MouseDown += TopBar_MouseDown;
            topBarPictureBox.MouseDown += TopBar_MouseDown;
        }

        /// <summary>
        /// Returns once the download has started, not when it ends; the result goes to
        /// WebClient_DownloadStringCompleted, which gets isNotifyNewUpdatesOnly as its user state.
        /// When true, the no-internet, up-to-date and failure messages are not shown.
        /// </summary>
        private async Task CheckForUpdates(bool isNotifyNewUpdatesOnly)
        {
            // A missing app setting gives null, and the ?? then falls back to the built-in
            // address.
            string updateInfoUrl = System.Configuration.ConfigurationManager.AppSettings["UpdateInfoUrl"] ?? UpdateInfoUrl;
            try
            {
                InternetHelper internetHelper = new InternetHelper();
                var isInternetConnectivityAvailable = await internetHelper.IsInternetConnectivityAvailableAsync();
                if (isInternetConnectivityAvailable)
                {
                    var webClient = new WebClient();
                    webClient.DownloadStringCompleted += WebClient_DownloadStringCompleted;
                    // The bool passed as user state comes back as e.UserState, and the completed
                    // handler reads it as isSilentResponse.
                    webClient.DownloadStringAsync(new Uri(updateInfoUrl, UriKind.Absolute), isNotifyNewUpdatesOnly);
                }
                else
                {
                    // With no connection, only a check the user started (not silent) gets a
                    // message.
                    if (!isNotifyNewUpdatesOnly)
                    {
                        MessageBox.Show(AppResource.NoInternetConnectivityInfoMessage,
                            AppResource.MessageBoxInformationCaption,
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                            MessageBoxDefaultButton.Button1);
                    }
                }
            }
            catch (Exception exception)
            {
                HandleException(exception);
            }
        }

        private void HandleException(Exception exception)
        {
        }

        /// <summary>
        /// Only the left button starts a drag. Mouse capture is released first so that Windows, and
        /// not this control, handles the following mouse moves as a caption drag.
        /// </summary>
        private void TopBar_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Left)
                {
                    NativeMethods.ReleaseCapture();
                    NativeMethods.SendMessage(Handle, WM_NCLBUTTONDOWN, (IntPtr) HT_CAPTION, (IntPtr) 0);
                }
            }
            catch (Exception exception)
            {
                HandleException(exception);
            }
        }

        /// <summary>
        /// The order matters: events first, then the form checks and theme, then the controls the
        /// default page needs, and last the default page itself.
        /// </summary>
        private void MainView_Load(object sender, EventArgs e)
        {
            try
            {
                InitializeEvents();
                InitializeMainView();
                InitializeUserControls();
                SetHomeAsDefaultPage();
            }
            catch (Exception exception)
            {
                HandleException(exception);
            }
        }

        /// <summary>
        /// Asks about unsaved editor changes. Yes opens the save dialog, No closes without saving,
        /// and Cancel, from either the prompt or the save dialog, keeps the window open. Because
        /// Application.Exit also raises FormClosing, the close button goes through this check too.
        /// </summary>
        private void MainView_FormClosing(object sender, FormClosingEventArgs e)
        {
            var buttons = MessageBoxButtons.YesNoCancel;
            var icon = MessageBoxIcon.Asterisk;
            var defaultButton = MessageBoxDefaultButton.Button1;
            var caption = AppResource.MessageBoxInformationCaption;
            try
            {
                if (sinhalaEditorUserControl.HasUnsavedChanges())
                {
                    var applicationExitUserResponse =
                        MessageBox.Show(AppResource.ApplicationExitUnsavedChangesInfoMessage, caption, buttons, icon,
                            defaultButton);
                    if (applicationExitUserResponse == DialogResult.Yes)
                    {
                        // The save dialog's result replaces the prompt's result, so cancelling the
                        // save then reaches the Cancel check below and stops the close.
                        applicationExitUserResponse = sinhalaEditorUserControl.SaveAsDocument();
                    }

                    if (applicationExitUserResponse == DialogResult.Cancel)
                    {
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception exception)
            {
                HandleException(exception);
            }
        }

        /// <summary>
        /// Runs when the download started by CheckForUpdates ends. Silent checks show only the
        /// update-available prompt; manual checks also report that the app is up to date or that
        /// the check failed.
        /// </summary>
        private void WebClient_DownloadStringCompleted(object sender, DownloadStringCompletedEventArgs e)
        {
            //Variables to store the status of the response.
            var isSilentResponse = false;
            var data = string.Empty;
            var updateEntity = new UpdateEntity();
            // A null user state leaves isSilentResponse false, so every message can be shown.
            if (e.UserState != null)
            {
                isSilentResponse = Convert.ToBoolean(e.UserState);
            }

            if (e.Error == null)
            {
                //Get the update information from the downloaded data.
                var updateHelper = new UpdateHelper();
                data = e.Result;
                updateEntity = updateHelper.GetUpdateInformation(data);
                // Example: a downloaded version code of 4 shows the prompt; 3 or lower is treated
                // as up to date.
                if (updateEntity.VersionCode > 3)
                {
                    var updateAvailableMessage = string.Format(AppResource.UpdatesAvailableInfoMessage,
                        updateEntity.VersionNumber);
                    var updateAvailableUserResponse = MessageBox.Show(updateAvailableMessage,
                        AppResource.UpdatesAvailableMessageBoxInformationCaption, MessageBoxButtons.YesNo,
                        MessageBoxIcon.Asterisk,
                        MessageBoxDefaultButton.Button1);
                    if (updateAvailableUserResponse == DialogResult.Yes)
                    {
                        Uri setupUri;
                        // Only an absolute http or https setup address is opened. Something like
                        // an ftp address or a relative path fails this test and falls back to the
                        // download page.
                        if (Uri.TryCreate(updateEntity.SetupUrl, UriKind.Absolute, out setupUri) &&
                            (setupUri.Scheme == Uri.UriSchemeHttp || setupUri.Scheme == Uri.UriSchemeHttps))
                        {
                            Process.Start(setupUri.AbsoluteUri);
                        }
                        else
                        {
                            Process.Start(SinhalaWordWebPage);
                        }
                    }
                }
                else
                {
                    if (!isSilentResponse)
                    {
                        MessageBox.Show(AppResource.UpdatesInstalledInfoMessage,
                            AppResource.MessageBoxInformationCaption, MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk);
                    }
                }
            }
            else
            {
                // When the download fails, the user is offered the download page instead, unless
                // the check was silent.
                if (!isSilentResponse)
                {
                    var updateProblemUserResponse = MessageBox.Show(AppResource.UpdateProblemInfoMessage,
                        AppResource.UpdatesAvailableMessageBoxInformationCaption, MessageBoxButtons.YesNo,
                        MessageBoxIcon.Asterisk,
                        MessageBoxDefaultButton.Button1);
                    if (updateProblemUserResponse == DialogResult.Yes)
                    {
                        Process.Start(SinhalaWordWebPage);
                    }
                }
            }
        }

        private void CloseButtonUserControl_ButtonClick(object sender, EventArgs e)
        {
            // Closes every form, which raises FormClosing, so unsaved editor changes are still
            // checked.
            Application.Exit();
        }

        private void MaximizeButtonUserControl_ButtonClick(object sender, EventArgs e)
        {
            // Any state other than Normal counts as maximized here, so a second click returns the
            // window to its normal size.
            if (WindowState == FormWindowState.Normal)
            {
                WindowState = FormWindowState.Maximized;
            }
            else
            {
                WindowState = FormWindowState.Normal;
            }
        }

        private void MinimizeButtonUserControl_ButtonClick(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Each page is placed once with the theme applied, and every call replaces the one before
        /// it in the content cell. The home page goes last, so it ends up visible. This is why the
        /// menu handlers pass false: every page already has its theme.
        /// </summary>
        private void SetHomeAsDefaultPage()
        {
            try
            {
                SetInfoBannerPanel(AppResource.HomeInfoBannerHeadingText,
                    AppResource.HomeInfoBannerDescriptionText, "#21b1ed");
                
                SetPageUserControl(aboutUserControl, true);
                SetPageUserControl(connectUserControl, true);
                SetPageUserControl(videoTutorialUserControl, true);
                SetPageUserControl(characterMapUserControl, true);
                SetPageUserControl(sinhalaEditorUserControl, true);
                SetPageUserControl(homeUserControl, true);
            }
            catch (Exception exception)
            {
                HandleException(exception);
            }
        }

        /// <summary>
        /// The colour is an HTML hex string read by ColorTranslator.FromHtml; for example,
        /// "#21b1ed" becomes R 33, G 177, B 237. Every page currently uses this same colour.
        /// </summary>
        private void SetInfoBannerPanel(string infoBannerHeading, string infoBannerDescription,
            string infoBannerBackColor)
        {
            try
            {
                infoBannerHeadingLabel.Text = infoBannerHeading;
                infoBannerDescriptionLabel.Text = infoBannerDescription;
                topInfoBannerPanel.BackColor = ColorTranslator.FromHtml(infoBannerBackColor);
            }
            catch (Exception exception)
            {
                HandleException(exception);
            }
        }

        /// <summary>
        /// Only one page can sit in cell (1, 2), the content row to the right of the menu. The page
        /// already there is removed and hidden before the new one is added, and removing it from
        /// Controls does not dispose it, so it can be shown again later.
        /// </summary>
        private void SetPageUserControl(UserControl userControl, bool applyTheme)
        {
            var themeHelper = new ThemeHelper();
            //Remove the current user control.
            try
            {
                var currentUserControl = new Control();
                currentUserControl = mainTableLayoutPanel.GetControlFromPosition(1, 2);
                if (currentUserControl != null)
                {
                    //Remove the current user control.
                    mainTableLayoutPanel.Controls.Remove(currentUserControl);
                    //Hide the current user control.
                    currentUserControl.Visible = false;
                }

                //Add the new user control.
                userControl.Dock = DockStyle.Fill;
                userControl.Visible = true;
                if (applyTheme)
                {
                    // The theme is applied to the page's child controls, not to the page control
                    // itself.
                    themeHelper.SelectControlTheme(ThemeMode.Dark, userControl.Controls);
                }

                mainTableLayoutPanel.Controls.Add(userControl, 1, 2);
            }
            catch (Exception exception)
            {
                HandleException(exception);
            }
        }

        /// <summary>
        /// Each menu handler follows the same pattern: set the banner for the page, then swap in
        /// that page without applying the theme again.
        /// </summary>
        private void LeftMenuUserControl_HomeMenuButtonClick(object sender, EventArgs e)
        {
            try
            {
                SetInfoBannerPanel(AppResource.HomeInfoBannerHeadingText,
                    AppResource.HomeInfoBannerDescriptionText, "#21b1ed");
                SetPageUserControl(homeUserControl, false);
            }
            catch (Exception exception)
            {
                HandleException(exception);
            }
        }

        private void LeftMenuUserControl_SinhalaEditorMenuButtonClick(object sender, EventArgs e)
        {
            try
            {
                SetInfoBannerPanel(AppResource.SinhalaEditorInfoBannerHeadingText,
                    AppResource.SinhalaEditorInfoBannerDescriptionText, "#21b1ed");
                SetPageUserControl(sinhalaEditorUserControl, false);
            }
            catch (Exception exception)
            {
                HandleException(exception);
            }
        }

        private void LeftMenuUserControl_CharacterMapMenuButtonClick(object sender, EventArgs e)
        {
            try
            {
                SetInfoBannerPanel(AppResource.CharacterMapInfoBannerHeadingText,
                    AppResource.CharacterMapInfoBannerDescriptionText, "#21b1ed");
                SetPageUserControl(characterMapUserControl, false);
            }
            catch (Exception exception)
            {
                HandleException(exception);
            }
        }

        private void LeftMenuUserControl_VideoTutorialMenuButtonClick(object sender, EventArgs e)
        {
            try
            {
                SetInfoBannerPanel(AppResource.VideoTutorialInfoBannerHeadingText,
                    AppResource.VideoTutorialInfoBannerDescriptionText, "#21b1ed");
                SetPageUserControl(videoTutorialUserControl, false);
            }
            catch (Exception exception)
            {
                HandleException(exception);
            }
        }

        private void LeftMenuUserControl_ConnectMenuButtonClick(object sender, EventArgs e)
        {
            try
            {
                SetInfoBannerPanel(AppResource.ConnectInfoBannerHeadingText,
                    AppResource.ConnectInfoBannerDescriptionText, "#21b1ed");
                SetPageUserControl(connectUserControl, false);
            }
            catch (Exception exception)
            {
                HandleException(exception);
            }
        }

        private void LeftMenuUserControl_AboutMenuButtonClick(object sender, EventArgs e)
        {
            try
            {
                SetInfoBannerPanel(AppResource.AboutInfoBannerHeadingText,
                    AppResource.AboutInfoBannerDescriptionText, "#21b1ed");
                SetPageUserControl(aboutUserControl, false);
            }
            catch (Exception exception)
            {
                HandleException(exception);
            }
        }

        /// <summary>
        /// Async void, because it is an event handler. Passing false makes this a manual check, so
        /// the user sees a result whatever the outcome.
        /// </summary>
        private async void LeftMenuUserControl_UpdatesMenuButtonClick(object sender, EventArgs e)
        {
            try
            {
                await CheckForUpdates(false);
            }
            catch (Exception exception)
            {
                HandleException(exception);
            }
        }
    }
}
