/*
 * Names the left menu's buttons, numbered 1 to 7, with None at 0 as the default.
 */
namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainConstants
{
    public enum LeftMenuButtonName
    {
        None = 0,
        Home = 1,
        SinhalaEditor = 2,
        CharacterMap = 3,
        VideoTutorial = 4,
        Connect = 5,
        About = 6,
        Updates = 7,
    }
}
