/*
 * Builds a vertical menu of seven LeftMenuButtonUserControl buttons when the control loads, places
 * them in one column of leftMenuTableLayoutPanel, and marks Home as selected. Each button's
 * ButtonClick goes to a handler here. If the matching public event has a subscriber, the handler
 * marks that button as selected and re-raises the event with this control as sender. Selection
 * works by SetClickButtonImageUri resetting every button to its normal image and then giving the
 * chosen one its hover image. Because the button's SetBackgroundImage also replaces its stored
 * normal image, the chosen button stays highlighted after the mouse leaves. The button fields stay
 * null until Load, so nothing that touches them may run earlier.
 */
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.Resources;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.UserControls.LeftMenuButton;
using System;
using System.Drawing;
using System.Windows.Forms;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainConstants;

namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.UserControls.LeftMenu
{
    public partial class LeftMenuUserControl : UserControl
    {
        #region ::Constants::

        private const string HomeButtonText = "Home";
        /// <summary>
        /// Each button field is assigned only in InitializeUserControls, which runs from Load, so
        /// it is null between construction and the first Load.
        /// </summary>
        private LeftMenuButtonUserControl homeMenuButtonUserControl;

        private const string SinhalaEditorButtonText = "Sinhala Editor";
        private LeftMenuButtonUserControl sinhalaEditorMenuButtonUserControl;

        private const string CharacterMapButtonText = "Char. Map";
        private LeftMenuButtonUserControl characterMapMenuButtonUserControl;

        private const string VideoTutorialButtonText = "Video Tutorial";
        private LeftMenuButtonUserControl videoTutorialMenuButtonUserControl;

        private const string ConnectButtonText = "Connect";
        private LeftMenuButtonUserControl connectMenuButtonUserControl;

        private const string AboutButtonText = "About";
        private LeftMenuButtonUserControl aboutMenuButtonUserControl;

        private const string UpdatesButtonText = "Update Check";
        private LeftMenuButtonUserControl updatesMenuButtonUserControl;

        #endregion

        #region ::Event Handlers::

        /// <summary>
        /// Seven public events, one per button; each is raised with this menu as sender and fresh
        /// EventArgs, not with the inner button as sender.
        /// </summary>
        public event EventHandler HomeMenuButtonClick;

        public event EventHandler SinhalaEditorMenuButtonClick;

        public event EventHandler CharacterMapMenuButtonClick;

        public event EventHandler VideoTutorialMenuButtonClick;

        public event EventHandler ConnectMenuButtonClick;

        public event EventHandler AboutMenuButtonClick;

        public event EventHandler UpdatesMenuButtonClick;

        #endregion

        #region ::Init::

        /// <summary>
        /// InitializeComponent creates leftMenuTableLayoutPanel; the buttons are added later in the
        /// Load handler, once the panel exists.
        /// </summary>
        public LeftMenuUserControl()
        {
            InitializeComponent();
            Load += LeftMenuUserControl_Load;
        }

        /// <summary>
        /// Called once from Load. Rows 0 to 5 of the panel are fixed at 80 pixels, row 6 takes the
        /// remaining height and row 7 is fixed at 80. As a result, six buttons stack at the top,
        /// the update button is pinned to the bottom, and row 6 stays empty.
        /// </summary>
        private void InitializeUserControls()
        {
            //Control =============================================================================
            Dock = DockStyle.Fill;

            leftMenuTableLayoutPanel.BackColor = ColorTranslator.FromHtml("#404040");

            // The fourth argument is tooltip text; string.Empty makes the button skip creating a
            // ToolTip, since it creates one only for non-blank text.
            homeMenuButtonUserControl = new LeftMenuButtonUserControl(HomeButtonText, LeftMenuButtonImageResource.HomeNormal, LeftMenuButtonImageResource.HomeHover, string.Empty);
            homeMenuButtonUserControl.ButtonClick += HomeMenuButtonUserControl_ButtonClick;
            leftMenuTableLayoutPanel.Controls.Add(homeMenuButtonUserControl, 0, 0);

            sinhalaEditorMenuButtonUserControl = new LeftMenuButtonUserControl(SinhalaEditorButtonText, LeftMenuButtonImageResource.SinhalaEditorNormal, LeftMenuButtonImageResource.SinhalaEditorHover, string.Empty);
            sinhalaEditorMenuButtonUserControl.ButtonClick += SinhalaEditorMenuButtonUserControl_ButtonClick;
            leftMenuTableLayoutPanel.Controls.Add(sinhalaEditorMenuButtonUserControl, 0, 1);

            // Character map is the only button given tooltip text, read from AppResource.
            characterMapMenuButtonUserControl = new LeftMenuButtonUserControl(CharacterMapButtonText, LeftMenuButtonImageResource.CharacterMapNormal, LeftMenuButtonImageResource.CharacterMapHover, AppResource.CharacterMapTooltip);
            characterMapMenuButtonUserControl.ButtonClick += CharacterMapMenuButtonUserControl_ButtonClick;
            leftMenuTableLayoutPanel.Controls.Add(characterMapMenuButtonUserControl, 0, 2);

            videoTutorialMenuButtonUserControl = new LeftMenuButtonUserControl(VideoTutorialButtonText, LeftMenuButtonImageResource.VideoTutorialNormal, LeftMenuButtonImageResource.VideoTutorialHover, string.Empty);
            videoTutorialMenuButtonUserControl.ButtonClick += VideoTutorialMenuButtonUserControl_ButtonClick;
            leftMenuTableLayoutPanel.Controls.Add(videoTutorialMenuButtonUserControl, 0, 3);

            connectMenuButtonUserControl = new LeftMenuButtonUserControl(ConnectButtonText, LeftMenuButtonImageResource.ConnectNormal, LeftMenuButtonImageResource.ConnectHover, string.Empty);
            connectMenuButtonUserControl.ButtonClick += ConnectMenuButtonUserControl_ButtonClick;
            leftMenuTableLayoutPanel.Controls.Add(connectMenuButtonUserControl, 0, 4);

            aboutMenuButtonUserControl = new LeftMenuButtonUserControl(AboutButtonText, LeftMenuButtonImageResource.AboutNormal, LeftMenuButtonImageResource.AboutHover, string.Empty);
            aboutMenuButtonUserControl.ButtonClick += AboutMenuButtonUserControl_ButtonClick;
            leftMenuTableLayoutPanel.Controls.Add(aboutMenuButtonUserControl, 0, 5);

            updatesMenuButtonUserControl = new LeftMenuButtonUserControl(UpdatesButtonText, LeftMenuButtonImageResource.UpdatesNormal, LeftMenuButtonImageResource.UpdatesHover, string.Empty);
            updatesMenuButtonUserControl.ButtonClick += UpdatesMenuButtonUserControl_ButtonClick;
            // Row 7, not 6: row 6 is the stretching spacer, so Update Check sits at the bottom
            // edge of the menu whatever its height.
            leftMenuTableLayoutPanel.Controls.Add(updatesMenuButtonUserControl, 0, 7);
        }

        #endregion

        #region ::Set::
        /// <summary>
        /// Called from Load after the buttons exist; marks Home as selected without raising
        /// HomeMenuButtonClick.
        /// </summary>
        private void SetHomeAsDefaultPage()
        {
            this.SetClickButtonImageUri(LeftMenuButtonName.Home);
        }

        /// <summary>
        /// Highlights one button as the current page. Example: after Home was selected, passing
        /// SinhalaEditor first restores Home's normal image, replacing the hover image Home had
        /// kept as its normal one. It then gives the editor button its hover image as both
        /// displayed and stored normal image, so moving the mouse off it does not undo the
        /// highlight.
        /// </summary>
        private void SetClickButtonImageUri(LeftMenuButtonName leftMenuButtonName)
        {
            // Reset every button first; without this the previously selected button would keep its
            // hover image stored as its normal image and stay highlighted.
            homeMenuButtonUserControl.SetBackgroundImage(LeftMenuButtonImageResource.HomeNormal);
            sinhalaEditorMenuButtonUserControl.SetBackgroundImage(LeftMenuButtonImageResource.SinhalaEditorNormal);
            characterMapMenuButtonUserControl.SetBackgroundImage(LeftMenuButtonImageResource.CharacterMapNormal);
            videoTutorialMenuButtonUserControl.SetBackgroundImage(LeftMenuButtonImageResource.VideoTutorialNormal);
            connectMenuButtonUserControl.SetBackgroundImage(LeftMenuButtonImageResource.ConnectNormal);
            aboutMenuButtonUserControl.SetBackgroundImage(LeftMenuButtonImageResource.AboutNormal);
            updatesMenuButtonUserControl.SetBackgroundImage(LeftMenuButtonImageResource.UpdatesNormal);

            // No default branch: a LeftMenuButtonName value not listed here leaves every button
            // showing its normal image.
            switch (leftMenuButtonName)
            {
                case LeftMenuButtonName.Home:
                    homeMenuButtonUserControl.SetBackgroundImage(LeftMenuButtonImageResource.HomeHover);
                    break;

                case LeftMenuButtonName.SinhalaEditor:
                    sinhalaEditorMenuButtonUserControl.SetBackgroundImage(LeftMenuButtonImageResource.SinhalaEditorHover);
                    break;

                case LeftMenuButtonName.CharacterMap:
                    characterMapMenuButtonUserControl.SetBackgroundImage(LeftMenuButtonImageResource.CharacterMapHover);
                    break;

                case LeftMenuButtonName.VideoTutorial:
                    videoTutorialMenuButtonUserControl.SetBackgroundImage(LeftMenuButtonImageResource.VideoTutorialHover);
                    break;

                case LeftMenuButtonName.Connect:
                    connectMenuButtonUserControl.SetBackgroundImage(LeftMenuButtonImageResource.ConnectHover);
                    break;

                case LeftMenuButtonName.About:
                    aboutMenuButtonUserControl.SetBackgroundImage(LeftMenuButtonImageResource.AboutHover);
                    break;

                case LeftMenuButtonName.Updates:
                    updatesMenuButtonUserControl.SetBackgroundImage(LeftMenuButtonImageResource.UpdatesHover);
                    break;
            }
        }

        #endregion

        #region ::Control Events::
        /// <summary>
        /// The buttons exist only once this Load event fires. SetHomeAsDefaultPage must follow
        /// InitializeUserControls because it dereferences every button field.
        /// </summary>
        private void LeftMenuUserControl_Load(object sender, EventArgs e)
        {
            InitializeUserControls();

            SetHomeAsDefaultPage();
        }
        #endregion

        #region ::LeftMenu Events::

        /// <summary>
        /// Each menu handler follows this shape: with no subscriber to the matching event, the
        /// click is ignored entirely and the highlight does not move.
        /// </summary>
        private void HomeMenuButtonUserControl_ButtonClick(object sender, EventArgs e)
        {
            if (HomeMenuButtonClick != null)
            {
                this.SetClickButtonImageUri(LeftMenuButtonName.Home);
                HomeMenuButtonClick.Invoke(this, new EventArgs());
            }
        }

        private void SinhalaEditorMenuButtonUserControl_ButtonClick(object sender, EventArgs e)
        {
            if (SinhalaEditorMenuButtonClick != null)
            {
                this.SetClickButtonImageUri(LeftMenuButtonName.SinhalaEditor);
                SinhalaEditorMenuButtonClick.Invoke(this, new EventArgs());
            }
            
        }

        private void CharacterMapMenuButtonUserControl_ButtonClick(object sender, EventArgs e)
        {
            if (CharacterMapMenuButtonClick != null)
            {
                this.SetClickButtonImageUri(LeftMenuButtonName.CharacterMap);
                CharacterMapMenuButtonClick.Invoke(this, new EventArgs());
            }
            
        }

        private void VideoTutorialMenuButtonUserControl_ButtonClick(object sender, EventArgs e)
        {
            if (VideoTutorialMenuButtonClick != null)
            {
                this.SetClickButtonImageUri(LeftMenuButtonName.VideoTutorial);
                VideoTutorialMenuButtonClick.Invoke(this, new EventArgs());
            }
        }

        private void ConnectMenuButtonUserControl_ButtonClick(object sender, EventArgs e)
        {
            if (ConnectMenuButtonClick != null)
            {
                this.SetClickButtonImageUri(LeftMenuButtonName.Connect);
                ConnectMenuButtonClick.Invoke(this, new EventArgs());
            }
        }

        private void AboutMenuButtonUserControl_ButtonClick(object sender, EventArgs e)
        {
            if (AboutMenuButtonClick != null)
            {
                this.SetClickButtonImageUri(LeftMenuButtonName.About);
                AboutMenuButtonClick.Invoke(this, new EventArgs());
            }
        }

        /// <summary>
        /// Unlike the other handlers, this one does not call SetClickButtonImageUri, so the
        /// previously selected page stays highlighted while the update event is raised.
        /// </summary>
        private void UpdatesMenuButtonUserControl_ButtonClick(object sender, EventArgs e)
        {
            if (UpdatesMenuButtonClick != null)
            {               
                UpdatesMenuButtonClick.Invoke(this, new EventArgs());
            }
        }

        #endregion
    }
}
