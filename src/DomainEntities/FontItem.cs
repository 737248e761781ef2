/*
 * One entry of a font combo box: the font's name, the size and style of the character map keys,
 * and the size and style of the Sinhala preview text. The combo box shows the font name.
 */
using System.Drawing;

namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities
{
    public class FontItem
    {
        public FontItem(string fontName, float fontSize, float presentationFontSize, FontStyle fontStyle, FontStyle presentationFontStyle)
        {
            FontName = fontName;
            FontSize = fontSize;
            PresentationFontSize = presentationFontSize;
            FontStyle = fontStyle;
            PresentationFontStyle = presentationFontStyle;
        }

        public string FontName { get; }

        public float FontSize { get; }

        public float PresentationFontSize { get; }

        public FontStyle FontStyle { get; }

        public FontStyle PresentationFontStyle { get; }

        public override string ToString()
        {
            return FontName;
        }
    }
}
