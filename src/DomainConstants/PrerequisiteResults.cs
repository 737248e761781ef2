/*
 * Results of the startup font checks; None, at 0, is the default, and the other values each name a
 * missing font requirement.
 */
namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainConstants
{
    public enum PrerequisiteResults
    {
        None = 0,
        RequiredSinhalaFMEmaneeFontNotFound = 1,
        RequiredSinhalaFMFontsNotFound = 2,
    }
}
