/*
 * Names the editor's colour theme; Dark, value 0, is the only member and the default.
 */
namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainConstants
{
    public enum ThemeMode
    {
        Dark = 0,
    }
}
