/*
 * Update information read from the update server's file: the newest version's code, its version
 * number as shown to the user, and the address of its setup.
 */
namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities
{
    public class UpdateEntity
    {
        public int VersionCode { get; set; }

        public string VersionNumber { get; set; }

        public string SetupUrl { get; set; }
    }
}
