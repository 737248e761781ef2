/*
 * Reads the update information file: one "Name=Value" line each for VersionCode, VersionNumber
 * and SetupUrl. Other lines are passed over, and a missing or unreadable VersionCode reads as 0.
 */
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities;

namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.Helpers.UpdateInformation
{
    public class UpdateHelper
    {
        public UpdateEntity GetUpdateInformation(string updateInformationText)
        {
            UpdateEntity updateEntity = new UpdateEntity();

            foreach (string line in (updateInformationText ?? string.Empty).Split('\n'))
            {
                int separatorIndex = line.IndexOf('=');
                if (separatorIndex < 0)
                    continue;

                string name = line.Substring(0, separatorIndex).Trim();
                string value = line.Substring(separatorIndex + 1).Trim();

                if (name == "VersionCode")
                {
                    int.TryParse(value, out int versionCode);
                    updateEntity.VersionCode = versionCode;
                }
                else if (name == "VersionNumber")
                {
                    updateEntity.VersionNumber = value;
                }
                else if (name == "SetupUrl")
                {
                    updateEntity.SetupUrl = value;
                }
            }

            return updateEntity;
        }
    }
}
