/*
 * Draws a control-box button as a 50 by 80 image panel that shows its hover image while the mouse
 * is over it and raises ButtonClick when clicked. Unlike the menu buttons, this control wires its
 * mouse and click handlers in the constructor and offers no way to change the two images after
 * construction. Only the initial image and background colour wait for Load.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.UserControls.ControlBoxButton
{
    public partial class ControlBoxButtonUserControl : UserControl
    {
        #region ::Event Handlers::

        public event EventHandler ButtonClick;

        #endregion

        #region ::Members::

        private Image normalImage;

        private Image hoverImage;       
        #endregion

        #region ::Init::

        public ControlBoxButtonUserControl(Image normalImage, Image hoverImage)
        {
            InitializeComponent();
            this.normalImage = normalImage;
            this.hoverImage = hoverImage;            

            //Events
            this.Click += ControlBoxButtonUserControl_Click;
            this.MouseEnter += ControlBoxButtonUserControl_MouseEnter;
            this.MouseLeave += ControlBoxButtonUserControl_MouseLeave;

            Load += ControlBoxButtonUserControl_Load;
        }      

        #endregion

        #region ::Control Events::

        /// <summary>
        /// ImageLayout.None draws the normal image at its own size from the top-left corner,
        /// without stretching it to the 50 by 80 panel.
        /// </summary>
        private void ControlBoxButtonUserControl_Load(object sender, EventArgs e)
        {
            this.BackgroundImage = normalImage;
            this.BackgroundImageLayout = ImageLayout.None;
            this.BackColor = ColorTranslator.FromHtml("#ECECEC");
        }       

        private void ControlBoxButtonUserControl_MouseEnter(object sender, EventArgs e)
        {
            this.BackgroundImage = hoverImage;
        }

        private void ControlBoxButtonUserControl_MouseLeave(object sender, EventArgs e)
        {
            this.BackgroundImage = normalImage;
        }

        /// <summary>
        /// The null check means a click with no subscriber does nothing; the sender passed on is
        /// this control, not the original sender.
        /// </summary>
        private void ControlBoxButtonUserControl_Click(object sender, EventArgs e)
        {
            if (ButtonClick != null)
            {
                ButtonClick.Invoke(this, new EventArgs());
            }
        }
        #endregion        
    }
}
