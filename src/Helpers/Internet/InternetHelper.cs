/*
 * Tells whether a network is up, from the machine's own network interfaces, before a page is
 * opened or the update information is downloaded.
 */
using System.Net.NetworkInformation;
using System.Threading.Tasks;

namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.Helpers.Internet
{
    public class InternetHelper
    {
        public Task<bool> IsInternetConnectivityAvailableAsync()
        {
            return Task.Run(() => NetworkInterface.GetIsNetworkAvailable());
        }
    }
}
