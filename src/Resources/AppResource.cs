/*
 * The program's strings: window title, page banner texts, message box captions and messages, and
 * the More Apps entries. Addresses are placeholders under a reserved example domain.
 */
namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.Resources
{
    /// <summary>
    /// Each member is an expression-bodied property that returns its own literal on every read. The
    /// groups are window title and message box caption, one heading and description pair per page
    /// banner, the character map tooltip, the two More Apps entries, the Sinhala Unicoder page,
    /// messages, and the update messages.
    /// </summary>
    public static class AppResource
    {
        public static string AppTitle => "Sinhala Word";
        /// <summary>
        /// Holds the same text as AppTitle but is its own property, so message box captions can
        /// change without changing the window title.
        /// </summary>
        public static string MessageBoxInformationCaption => "Sinhala Word";

        /// <summary>
        /// The banner pairs cover six pages: Home, Sinhala Editor, Character Map, Video Tutorial,
        /// Connect and About. The Updates left menu button has no banner pair.
        /// </summary>
        public static string HomeInfoBannerHeadingText => "Home";
        public static string HomeInfoBannerDescriptionText => "Welcome to Sinhala Word, the Singlish to Sinhala typing editor.";
        public static string SinhalaEditorInfoBannerHeadingText => "Sinhala Editor";
        public static string SinhalaEditorInfoBannerDescriptionText => "Type Singlish on the left; the Sinhala text appears on the right.";
        public static string CharacterMapInfoBannerHeadingText => "Character Map";
        public static string CharacterMapInfoBannerDescriptionText => "Click the letters to build Sinhala text, then copy it.";
        public static string VideoTutorialInfoBannerHeadingText => "Video Tutorial";
        public static string VideoTutorialInfoBannerDescriptionText => "Watch how to type Sinhala with Sinhala Word.";
        public static string ConnectInfoBannerHeadingText => "Connect";
        public static string ConnectInfoBannerDescriptionText => "Follow us on social media.";
        public static string AboutInfoBannerHeadingText => "About";
        /// <summary>
        /// AboutUserControl also shows this text as its page description, under the title.
        /// </summary>
        public static string AboutInfoBannerDescriptionText => "Sinhala Word, a Singlish to Sinhala typing editor for FM fonts.";

        public static string CharacterMapTooltip => "Character Map";

        public static string MoreAppsUserControlTitleText => "More Apps";
        /// <summary>
        /// Entries 01 and 02 each have a Name, a Description and a WebsiteUrl. Entry 02 names this
        /// program itself, with the same text as AppTitle.
        /// </summary>
        public static string MoreAppsItemUserControlApp01Name => "Sinhala Unicoder";
        public static string MoreAppsItemUserControlApp01Description => "Converts FM font Sinhala text to Unicode.";
        public static string MoreAppsItemUserControlApp01WebsiteUrl => "https://apps.example/sinhala-unicoder";
        public static string MoreAppsItemUserControlApp02Name => "Sinhala Word";
        public static string MoreAppsItemUserControlApp02Description => "Types Sinhala in FM fonts from Singlish.";
        public static string MoreAppsItemUserControlApp02WebsiteUrl => "https://apps.example/sinhala-word";

        /// <summary>
        /// These texts belong to the same app as More Apps entry 01.
        /// </summary>
        public static string SinhalaUnicoderUserControlTitleText => "Sinhala Unicoder";
        public static string SinhalaUnicoderTagLineText => "FM fonts to Unicode in one click.";
        public static string SinhalaUnicoderDescriptionText => "Sinhala Unicoder converts text typed in FM fonts into Unicode Sinhala.";

        public static string ApplicationUnhandledInfoMessage => "Something went wrong. Please try again.";
        /// <summary>
        /// This message and the next one end in a question, so they need a message box whose
        /// buttons let the user answer.
        /// </summary>
        public static string ApplicationExitUnsavedChangesInfoMessage => "You have unsaved changes. Save them before you exit?";
        public static string UnsavedChangesInfoMessage => "You have unsaved changes. Save them first?";
        public static string OpenDocumentProblemInfoMessage => "The document could not be opened.";
        public static string SaveDocumentProblemInfoMessage => "The document could not be saved.";
        public static string NoInternetConnectivityInfoMessage => "No internet connection is available.";
        /// <summary>
        /// There are two missing-font messages: one for the FM fonts as a set and one for FMEmanee
        /// alone, the font the letter information label uses.
        /// </summary>
        public static string PrerequisiteRequiredSinhalaFMFontsNotFoundInfoMessage => "The Sinhala FM fonts are not installed. Please install them and start Sinhala Word again.";
        public static string PrerequisiteRequiredSinhalaFMEmaneeFontNotFoundInfoMessage => "The FMEmanee font is not installed. Please install it and start Sinhala Word again.";

        /// <summary>
        /// Update message boxes use this caption rather than MessageBoxInformationCaption.
        /// </summary>
        public static string UpdatesAvailableMessageBoxInformationCaption => "Sinhala Word Updates";
        /// <summary>
        /// This is a composite format string with one slot. For example, string.Format with "1.0.4"
        /// gives "Sinhala Word 1.0.4 is available. Download it now?". Formatting it with no
        /// argument throws a FormatException.
        /// </summary>
        public static string UpdatesAvailableInfoMessage => "Sinhala Word {0} is available. Download it now?";
        public static string UpdatesInstalledInfoMessage => "You have the latest version of Sinhala Word.";
        /// <summary>
        /// This is the only message that offers the web page as a way round an update problem.
        /// </summary>
        public static string UpdateProblemInfoMessage => "The update information could not be read. Open the Sinhala Word web page?";
    }
}
