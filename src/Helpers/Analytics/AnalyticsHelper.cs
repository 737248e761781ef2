/*
 * Stand-in for the analytics service, which can't be had here: Notify, called once as the main
 * window opens, sends nothing.
 */
namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.Helpers.Analytics
{
    public class AnalyticsHelper
    {
        public void Notify()
        {
        }
    }
}
