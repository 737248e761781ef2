/*
 * Checks the Singlish to Sinhala conversion in two ways: directly through
 * SinhalaWordOperations.GetSinhalaWordEntity with the FMEmanee font name, and through an editor
 * tab page's SetSourceText and GetSinhalaText. It also checks the letter information text.
 * Expected values are FM-encoded Latin characters, not Unicode Sinhala.
 */
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.Core;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.UserControls.Pages.SinhalaEditor;
using Xunit;

namespace SinhalaWord.Tests
{
    public class ConversionTests
    {
        /// <summary>
        /// xUnit makes a new test class instance for each test, so each test gets its own
        /// operations object.
        /// </summary>
        private readonly SinhalaWordOperations operations = new SinhalaWordOperations();

        [Fact]
        public void EmptyWordConvertsToNothing()
        {
            // The empty word goes to the first rule, Letter_Init, which answers it with empty
            // text.
            Assert.Equal(string.Empty, operations.GetSinhalaWordEntity(string.Empty, "FMEmanee").SinhalaWord);
        }

        // FM encoding: w = a, u = ma, i with diaeresis = ma with virama, f = kombuva, l = ka, y = ha.
        [Theory]
        [InlineData("amma", "w\u00efu")]
        [InlineData("kohomada", "fldfyduv")]
        [InlineData("ape gedara", "wfm f.vr")]
        [InlineData("ape-gedara", "wfmf.vr")]
        public void EditorTabConvertsSinglish(string singlish, string sinhala)
        {
            // For example, "amma" gives w (a), then ï (ma with virama), then u (ma). Comparing the
            // last two rows shows that a space stays in the output and a hyphen joins the words
            // without leaving a character.
            var tabPage = new SinhalaEditorTabPageUserControl();
            tabPage.SetSourceText(singlish);
            Assert.Equal(sinhala, tabPage.GetSinhalaText());
        }

        [Fact]
        public void EditorTabStartsAConvertedLineFlush()
        {
            var tabPage = new SinhalaEditorTabPageUserControl();
            tabPage.SetSourceText("amma\r\nape");
            // The line breaks are made uniform so the test does not depend on which break the text
            // box returns. The second line must begin with "wfm", with nothing before it.
            Assert.Equal("w\u00efu\nwfm", tabPage.GetSinhalaText().Replace("\r\n", "\n").Replace("\r", "\n"));
        }

        // Each takes the glyphs its sibling forms in the same letter use.
        [Theory]
        [InlineData("LAa", "<E")]
        [InlineData(@"\NYI", "ffXH")]
        [InlineData("ChrI", "ffP%")]
        [InlineData("Groe", "f>%da")]
        public void LetterRulesGiveTheSiblingGlyphs(string singlish, string sinhala)
        {
            Assert.Equal(sinhala, operations.GetSinhalaWordEntity(singlish, "FMEmanee").SinhalaWord);
        }

        [Fact]
        public void LetterInformationNamesTheLetterAndItsModifier()
        {
            string ka = operations.GetSinhalaWordEntity("ka", "FMEmanee").LastSinhalaLetter.GetSinhalaLetterInformation();
            string ki = operations.GetSinhalaWordEntity("ki", "FMEmanee").LastSinhalaLetter.GetSinhalaLetterInformation();
            // The information for "ka" begins with its glyph l, a new line and "- ".
            Assert.StartsWith("l" + System.Environment.NewLine + "- ", ka);
            Assert.NotEqual(ka, ki);
            // The information for "ki" is that of "ka" with something put in front of it, so the
            // modifier's text comes first.
            Assert.EndsWith(ka, ki);
        }
    }
}
