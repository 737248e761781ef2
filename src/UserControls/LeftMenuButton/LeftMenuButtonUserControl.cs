/*
 * Displays one menu entry as an 80 by 80 image panel with a caption label docked along its bottom.
 * It swaps between a normal and a hover image as the mouse enters and leaves, and raises
 * ButtonClick when either the panel or the label is clicked. All event wiring, colours, caption
 * and tooltip are applied in the Load handler, so the constructor only stores its arguments.
 * SetBackgroundImage lets the owning menu change which image counts as normal, which is how a
 * selected entry keeps its highlight.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.UserControls.LeftMenuButton
{
    public partial class LeftMenuButtonUserControl : UserControl
    {
        #region ::Event Handlers::

        public event EventHandler ButtonClick;

        #endregion

        #region ::Members::

        /// <summary>
        /// Image restored on MouseLeave; SetBackgroundImage overwrites it, so it is not fixed after
        /// construction.
        /// </summary>
        private Image normalImage;

        private Image hoverImage;

        private string buttonText;

        private string toolTipText;
        #endregion

        #region ::Init::

        public LeftMenuButtonUserControl(String buttonText, Image normalImage, Image hoverImage, string toolTipText)
        {
            InitializeComponent();
            this.normalImage = normalImage;
            this.hoverImage = hoverImage;
            this.buttonText = buttonText;            
            this.toolTipText = toolTipText;
            Load += LeftMenuButtonUserControl_Load;
        }

        #endregion

        #region ::Set::

        /// <summary>
        /// Sets both the displayed image and the stored normal image; ImageLayout.None draws it
        /// unscaled from the top-left corner.
        /// </summary>
        public void SetBackgroundImage(Image backgroundImage)
        {
            normalImage = backgroundImage;
            this.BackgroundImage = backgroundImage;
            this.BackgroundImageLayout = ImageLayout.None;
        }

        #endregion

        #region ::Control Events::
        private void LeftMenuButtonUserControl_Load(object sender, EventArgs e)
        {
            //Set Event handlers
            this.Click += LeftMenuButtonUserControl_Click;
            this.MouseEnter += LeftMenuButtonUserControl_MouseEnter;
            this.MouseLeave += LeftMenuButtonUserControl_MouseLeave;

            //Child Controls [Label] [START]
            this.leftMenuButtonText.Click += LeftMenuButtonUserControl_Click;
            // Like the Click line above, these lines give the label the control's own handlers,
            // because the label covers the bottom 30 pixels and receives its own mouse events.
            // Crossing from the panel onto the label fires the panel's MouseLeave and then the
            // label's MouseEnter, which ends on the hover image.
            this.leftMenuButtonText.MouseEnter += LeftMenuButtonUserControl_MouseEnter;
            this.leftMenuButtonText.MouseLeave += LeftMenuButtonUserControl_MouseLeave;
            //Child Controls [Label] [END]


            //Control Styles =================================================
            this.BackColor = ColorTranslator.FromHtml("#282828");
            this.BackgroundImage = this.normalImage;
            this.BackgroundImageLayout = ImageLayout.None;

            //Child Controls [Label] [START]
            this.leftMenuButtonText.Text = buttonText;
            this.leftMenuButtonText.ForeColor = ColorTranslator.FromHtml("#E2E2E2");
            //Child Controls [Lable] [END]

            //Controls Tips =================================================
            if (!string.IsNullOrWhiteSpace(this.toolTipText))
            {
                // Created only for non-blank text and attached to this control, not to the caption
                // label.
                ToolTip controlTip = new ToolTip();
                controlTip.SetToolTip(this, toolTipText);
            }
            
        }

        private void LeftMenuButtonUserControl_MouseEnter(object sender, EventArgs e)
        {
            this.BackgroundImage = hoverImage;
        }

        private void LeftMenuButtonUserControl_MouseLeave(object sender, EventArgs e)
        {
            this.BackgroundImage = normalImage;
        }

        /// <summary>
        /// Re-raises the click with this control as sender; with no subscriber the click does
        /// nothing.
        /// </summary>
        private void LeftMenuButtonUserControl_Click(object sender, EventArgs e)
        {
            if (ButtonClick != null)
            {
                ButtonClick.Invoke(this, new EventArgs());
            }
        }

        #endregion     
    }
}
