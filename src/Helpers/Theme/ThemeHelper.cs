/*
 * Colours of the program's theme. Dark is the only theme: a dark window, dark controls with light
 * text, and a highlight colour for the Sinhala word under the editor's caret.
 */
using System.Drawing;
using System.Windows.Forms;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainConstants;

namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.Helpers.Theme
{
    public class ThemeHelper
    {
        private static readonly Color DarkBackColor = Color.FromArgb(37, 37, 38);
        private static readonly Color DarkControlBackColor = Color.FromArgb(51, 51, 55);
        private static readonly Color DarkForeColor = Color.FromArgb(241, 241, 241);
        private static readonly Color DarkHighlightForeColor = Color.FromArgb(33, 177, 237);

        public Color GetUserInterfaceTheme(ThemeMode themeMode)
        {
            return DarkBackColor;
        }

        /// <summary>
        /// Gives each control, and every control inside it, the theme's colours; text boxes and
        /// buttons get the lighter control colour.
        /// </summary>
        public void SelectControlTheme(ThemeMode themeMode, Control.ControlCollection controls)
        {
            foreach (Control control in controls)
            {
                control.BackColor = control is TextBoxBase || control is ButtonBase || control is ComboBox ? DarkControlBackColor : DarkBackColor;
                control.ForeColor = DarkForeColor;
                SelectControlTheme(themeMode, control.Controls);
            }
        }

        public Color GetSinhalaRichTextBoxColor(ThemeMode themeMode, bool isHighlighted)
        {
            return isHighlighted ? DarkHighlightForeColor : DarkForeColor;
        }
    }
}
