/*
 * The tool strip button pictures. Every picture is a small blank placeholder.
 */
using System.Drawing;

namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.Resources
{
    /// <summary>
    /// Every read gives a new 16 by 16 Bitmap, so two reads of the same icon are never the same
    /// object. The caller owns and disposes what it reads.
    /// </summary>
    public static class ToolStripImageResource
    {
        public static Bitmap NewTabIcon => ImageResource.Placeholder();
        public static Bitmap NewDocIcon => ImageResource.Placeholder();
        public static Bitmap OpenDocIcon => ImageResource.Placeholder();
        public static Bitmap SaveDocIcon => ImageResource.Placeholder();
        public static Bitmap SaveAsDocIcon => ImageResource.Placeholder();
        public static Bitmap CopyAllIcon => ImageResource.Placeholder();
    }
}
