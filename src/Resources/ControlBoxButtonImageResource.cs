/*
 * The window's minimize, maximize and close button pictures. Every picture is a small blank placeholder.
 */
using System.Drawing;

namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.Resources
{
    public static class ControlBoxButtonImageResource
    {
        public static Bitmap MinimizeNormal => ImageResource.Placeholder();
        public static Bitmap MinimizeHover => ImageResource.Placeholder();
        public static Bitmap MaximizeNormal => ImageResource.Placeholder();
        public static Bitmap MaximizeHover => ImageResource.Placeholder();
        public static Bitmap CloseNormal => ImageResource.Placeholder();
        public static Bitmap CloseHover => ImageResource.Placeholder();
    }
}
