/*
 * The left menu button pictures. Every picture is a small blank placeholder.
 */
using System.Drawing;

namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.Resources
{
    /// <summary>
    /// Each left menu button has a Normal and a Hover picture: Home, Sinhala Editor, Character Map,
    /// Video Tutorial, Connect, About and Updates. Every read builds a new Bitmap through
    /// ImageResource.Placeholder. A caller that swaps pictures on hover should therefore keep the
    /// bitmaps it reads instead of reading again on each mouse move, and it owns their disposal.
    /// </summary>
    public static class LeftMenuButtonImageResource
    {
        public static Bitmap HomeNormal => ImageResource.Placeholder();
        public static Bitmap HomeHover => ImageResource.Placeholder();
        public static Bitmap SinhalaEditorNormal => ImageResource.Placeholder();
        public static Bitmap SinhalaEditorHover => ImageResource.Placeholder();
        public static Bitmap CharacterMapNormal => ImageResource.Placeholder();
        public static Bitmap CharacterMapHover => ImageResource.Placeholder();
        public static Bitmap VideoTutorialNormal => ImageResource.Placeholder();
        public static Bitmap VideoTutorialHover => ImageResource.Placeholder();
        public static Bitmap ConnectNormal => ImageResource.Placeholder();
        public static Bitmap ConnectHover => ImageResource.Placeholder();
        public static Bitmap AboutNormal => ImageResource.Placeholder();
        public static Bitmap AboutHover => ImageResource.Placeholder();
        public static Bitmap UpdatesNormal => ImageResource.Placeholder();
        public static Bitmap UpdatesHover => ImageResource.Placeholder();
    }
}
