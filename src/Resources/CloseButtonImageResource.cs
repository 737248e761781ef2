/*
 * The editor tab close button pictures. Every picture is a small blank placeholder.
 */
using System.Drawing;

namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.Resources
{
    public static class CloseButtonImageResource
    {
        public static Bitmap CloseNormal => ImageResource.Placeholder();
        public static Bitmap CloseHover => ImageResource.Placeholder();
    }
}
