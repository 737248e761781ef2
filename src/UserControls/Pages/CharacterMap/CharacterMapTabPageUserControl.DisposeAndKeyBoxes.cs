using System;
using System.Windows.Forms;

namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.UserControls.Pages.CharacterMap
{
    partial class CharacterMapTabPageUserControl
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void CurrentKeyTextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.isAddLetterA)
                {
                    this.currentSinglishKeyTextBox.Text = this.currentKeyTextBox.Text + "a";
                }
                else
                {
                    this.currentSinglishKeyTextBox.Text = this.currentKeyTextBox.Text;
                }
                this.isAddLetterA = false;
            }
            catch (Exception exception)
            {
                this.HandleException(exception);
            }
        }

        private void CurrentSinglishKeyTextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                this.currentSinglishKeyTextBox.Text = this.currentSinglishKeyTextBox.Text.Replace("-", string.Empty);
            }
            catch (Exception exception)
            {
                this.HandleException(exception);
            }
        }
    }
}
