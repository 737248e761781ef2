/*
 * Draws a close button as an 80 by 25 image panel on a dark background, swapping to its hover
 * image while the mouse is over it and raising ButtonClick on a click. It follows the same pattern
 * as the control-box button: handlers are attached in the constructor, and the normal image and
 * background colour are applied in Load.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.UserControls.CloseButton
{
    public partial class CloseButtonUserControl : UserControl
    {
        #region ::Event Handlers::

        public event EventHandler ButtonClick;

        #endregion

        #region ::Members::

        private Image normalImage;

        private Image hoverImage;
        #endregion

        #region ::Init::

        /// <summary>
        /// Both images are kept for the control's lifetime; no member replaces them, so the hover
        /// and normal states cannot change after construction.
        /// </summary>
        public CloseButtonUserControl(Image normalImage, Image hoverImage)
        {
            InitializeComponent();
            this.normalImage = normalImage;
            this.hoverImage = hoverImage;

            //Events
            this.Click += CloseButtonUserControl_Click;
            this.MouseEnter += CloseButtonUserControl_MouseEnter;
            this.MouseLeave += CloseButtonUserControl_MouseLeave;

            Load += CloseButtonUserControl_Load;
        }

        #endregion

        #region ::Control Events::

        private void CloseButtonUserControl_Load(object sender, EventArgs e)
        {
            this.BackgroundImage = normalImage;
            this.BackgroundImageLayout = ImageLayout.None;
            this.BackColor = ColorTranslator.FromHtml("#2D2D30");
        }

        private void CloseButtonUserControl_MouseEnter(object sender, EventArgs e)
        {
            this.BackgroundImage = hoverImage;
        }

        private void CloseButtonUserControl_MouseLeave(object sender, EventArgs e)
        {
            this.BackgroundImage = normalImage;
        }

        /// <summary>
        /// Re-raises the click with this control as sender, and only when a subscriber exists.
        /// </summary>
        private void CloseButtonUserControl_Click(object sender, EventArgs e)
        {
            if (ButtonClick != null)
            {
                ButtonClick.Invoke(this, new EventArgs());
            }
        }
        #endregion
    }
}
