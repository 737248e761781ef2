/*
 * Checks the JSON round trip of a document, tab titles after a tab is closed, a character map key
 * click, the suggested file name, reading update information and the splash's font check. Private
 * fields and methods are reached by reflection, so renaming one breaks these tests only when they
 * run, with a null field or method.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DataOperations;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainConstants;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.Helpers.UpdateInformation;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.UserControls.Pages.CharacterMap;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.UserControls.Pages.SinhalaEditor;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.Views;
using Xunit;

namespace SinhalaWord.Tests
{
    public class DocumentAndUpdateTests
    {
        [Fact]
        public void SavedTwoTabDocumentOpensWithBothTabs()
        {
            var jsonOperations = new JsonOperations();
            var document = new SinhalaDocument { TextItems = new List<string> { "ape gedara", "amma" } };

            // The round trip must keep both items and their order.
            var opened = (SinhalaDocument)jsonOperations.Deserialize(jsonOperations.Serialize(document), typeof(SinhalaDocument));

            Assert.Equal(new[] { "ape gedara", "amma" }, opened.TextItems);
        }

        [Fact]
        public void NewTabAfterAClosedOneTakesAFreeTitle()
        {
            var editor = new SinhalaEditorUserControl();
            var form = new Form();
            form.Controls.Add(editor);
            // The form is shown so the control's Load handlers run.
            form.Show();
            object Get(string name) => typeof(SinhalaEditorUserControl).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(editor);
            var tabControl = (TabControl)Get("sinhalaEditorTabControl");
            var newTabButton = (ToolStripButton)Get("newTabToolStripButton");
            // The first tab is Page 01, and the two clicks add Page 02 and Page 03. Closing Page
            // 02 and adding a tab must give Page 04: counting the tabs would repeat Page 03, and
            // the freed Page 02 is not taken again.
            newTabButton.PerformClick();
            newTabButton.PerformClick();
            tabControl.SelectedIndex = 1;
            // CloseTab takes no arguments and acts on the selected tab, which is set just above.
            typeof(SinhalaEditorUserControl).GetMethod("CloseTab", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(editor, null);
            newTabButton.PerformClick();
            Assert.Equal(new[] { "Page 01", "Page 03", "Page 04" }, tabControl.TabPages.Cast<TabPage>().Select(p => p.Text));
        }

        [Fact]
        public void CharacterMapKeyWritesItsOwnCaption()
        {
            var map = new CharacterMapUserControl();
            var form = new Form();
            form.Controls.Add(map);
            form.Show();
            const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
            var page = (CharacterMapTabPageUserControl)typeof(CharacterMapUserControl).GetField("characterMapTabPageUserControl", Private).GetValue(map);
            Control Get(string name) => (Control)typeof(CharacterMapTabPageUserControl).GetField(name, Private).GetValue(page);
            ((Button)Get("key_Conso_ga")).PerformClick();
            ((Button)Get("key_Deriv___I")).PerformClick();
            Assert.Equal("ff", Get("previewTextBox").Text);
        }

        [Fact]
        public void DocumentNameComesFromItsFirstWord()
        {
            Assert.True(new SinhalaDocument { TextItems = new List<string> { " ", "" } }.IsEmpty());
            // The blank first item is skipped and the first word of the next item is "a/pe". The
            // '/' is not allowed in a file name, so the name is "ape".
            var document = new SinhalaDocument { TextItems = new List<string> { "  ", "a/pe gedara" } };
            Assert.False(document.IsEmpty());
            Assert.Equal("ape", document.GetFileName());
        }

        [Fact]
        public void UpdateInformationIsReadFromNameValueLines()
        {
            // Splitting on '\n' leaves a '\r' at the end of each value, which Trim removes. The
            // empty last line has no '=' and is passed over.
            var update = new UpdateHelper().GetUpdateInformation("VersionCode=4\r\nVersionNumber=1.0.4\r\nSetupUrl=http://localhost/s.exe\r\n");
            Assert.Equal(4, update.VersionCode);
            Assert.Equal("1.0.4", update.VersionNumber);
            Assert.Equal("http://localhost/s.exe", update.SetupUrl);
            // "x" does not parse, so VersionCode keeps the 0 that int.TryParse gives on failure.
            Assert.Equal(0, new UpdateHelper().GetUpdateInformation("VersionCode=x").VersionCode);
        }

        [Fact]
        public void SplashFindsTheStandInFonts()
        {
            var splash = new SplashView();
            // The check is called directly, without Application.Run, and the result read is
            // whatever it leaves in PrerequisiteResult.
            typeof(SplashView).GetMethod("CheckInstalledFonts", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(splash, null);
            Assert.Equal(PrerequisiteResults.None, splash.PrerequisiteResult);
        }
    }
}
