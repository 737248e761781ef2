/*
 * The program's pictures, the four social page addresses among them, which the Connect page shows
 * as pictures. The designers name this class in the program's root namespace. Every picture is a
 * small blank placeholder.
 */
using System.Drawing;

namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord
{
    public static class ImageResource
    {
        public static Bitmap ConnectBackgroundImage => Placeholder();
        public static Bitmap FacebookIcon => Placeholder();
        public static Bitmap InstagramIcon => Placeholder();
        public static Bitmap MoreAppsImage01 => Placeholder();
        public static Bitmap MoreAppsImage02 => Placeholder();
        public static Bitmap SinhalaUnicoderThumbnail => Placeholder();
        public static Bitmap SplashBackground => Placeholder();
        public static Bitmap TopBarLogo => Placeholder();
        public static Bitmap TwitterIcon => Placeholder();
        public static Bitmap VideoTutorialBackgroundImage => Placeholder();
        public static Bitmap VideoTutorialImage => Placeholder();
        public static Bitmap WelcomeImage => Placeholder();
        public static Bitmap YouTubeIcon => Placeholder();
        public static Bitmap FacebookPageUrl => Placeholder();
        public static Bitmap InstagramPageUrl => Placeholder();
        public static Bitmap TwitterPageUrl => Placeholder();
        public static Bitmap YouTubePageUrl => Placeholder();

        /// <summary>
        /// A small blank placeholder picture; each read gives a new one, as a resource manager does.
        /// </summary>
        internal static Bitmap Placeholder() => new Bitmap(16, 16);
    }
}
