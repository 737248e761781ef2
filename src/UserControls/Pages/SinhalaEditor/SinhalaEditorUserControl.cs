/*
 * Runs the tabbed editor: a toolstrip of document commands above a tab control, where each page
 * added holds one SinhalaEditorTabPageUserControl. Setup waits for Load, which disables save and
 * copy, wires the handlers, adds the first page and only then fills the font list, so the first
 * font reaches that page. The field tracking the selected page is what font changes, focus and
 * letter details act on, and tab selection refreshes it. Documents pass through SinhalaDocument,
 * one text item per tab in tab order, serialized by JsonOperations into a .txt file whose path is
 * kept for later plain saves. New, open and tab close ask about unsaved changes first, and stop
 * only when the prompt or the save dialog ends in Cancel.
 */
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.AppData;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DataOperations;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainConstants;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.Helpers.Theme;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.Resources;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.Views.Dialog;
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.UserControls.Pages.SinhalaEditor
{
    public partial class SinhalaEditorUserControl : UserControl
    {
        /// <summary>
        /// Format for a page title with unsaved changes; "Page 02" becomes "Page 02*".
        /// </summary>
        private const string UnsavedChangesTabPageTextFormat = "{0}*";
        /// <summary>
        /// Extension without the dot, as SaveFileDialog and OpenFileDialog expect for DefaultExt.
        /// </summary>
        private const string DefaultFileDialogExtention = "txt";
        /// <summary>
        /// Extension with the dot, because Path.GetExtension returns it that way; "notes.txt"
        /// yields ".txt" and matches, while "notes.TXT" yields ".TXT" and fails the case-sensitive
        /// compare, so that file is neither opened nor written.
        /// </summary>
        private const string DefaultFileDialogExtention2 = ".txt";
        private const string DefaultFileDialogFilter = "Text Files|*.txt";
        /// <summary>
        /// Page that font changes, focus and letter details act on. AddNewTab and the tab
        /// SelectedIndexChanged handler set it.
        /// </summary>
        private SinhalaEditorTabPageUserControl selectedSinhalaEditorTabPageUserControl;
        /// <summary>
        /// Path of the file last opened or saved; empty means the document has no file yet, so a
        /// plain save falls through to Save As.
        /// </summary>
        private string savedFilePath = string.Empty;

        /// <summary>
        /// Only builds the designer layout and hooks Load; events, the first page and the font list
        /// are set up in the Load handler.
        /// </summary>
        public SinhalaEditorUserControl()
        {
            InitializeComponent();
            this.Load += new EventHandler(SinhalaEditorUserControl_Load);
        }
        /// <summary>
        /// Starts with the letter information panel collapsed.
        /// </summary>
        private void InitializeUserControl()
        {
            this.letterInformationToolStripItem.LetterInformationUserControl.CollapseUserControl();
        }
        /// <summary>
        /// Called once from Load, before the first tab is added, so that tab's selection change
        /// already reaches SinhalaEditorTabControl_SelectedIndexChanged.
        /// </summary>
        private void InitializeEvents()
        {
            this.newTabToolStripButton.Click += NewTabToolStripButton_Click;
            this.newDocumentToolStripButton.Click += NewDocumentToolStripButton_Click;
            this.openDocumentToolStripButton.Click += OpenDocumentToolStripButton_Click;
            this.saveDocumentToolStripButton.Click += SaveDocumentToolStripButton_Click;
            this.saveAsDocumentToolStripButton.Click += SaveAsDocumentToolStripButton_Click;
            this.copyToolStripButton.Click += CopyToolStripButton_Click;
            this.fontListToolStripComboBox.SelectedIndexChanged += FontListToolStripComboBox_SelectedIndexChanged;
            this.sinhalaEditorTabControl.SelectedIndexChanged += SinhalaEditorTabControl_SelectedIndexChanged;

        }
        /// <summary>
        /// Adds an empty page.
        /// </summary>
        private void AddNewTab()
        {
            this.AddNewTab(string.Empty);
        }
        /// <summary>
        /// Adds a page holding sourceText, selects it, themes it and makes it the selected editor.
        /// Titles start from the tab count at call time and skip any title already in use: with no
        /// tabs the page is "Page 01", with nine it is "Page 10".
        /// </summary>
        private void AddNewTab(string sourceText)
        {
            int pageIndex = this.sinhalaEditorTabControl.TabPages.Count + 1;
            while (this.sinhalaEditorTabControl.TabPages.Cast<TabPage>().Any(p => p.Text.TrimEnd('*') == string.Format("Page {0}", pageIndex.ToString("D2"))))
            {
                pageIndex++;
            }

            TabPage tabPage = new TabPage();
            ThemeHelper themeHelper = new ThemeHelper();

            tabPage.Text = string.Format("Page {0}", pageIndex.ToString("D2"));

            SinhalaEditorTabPageUserControl sinhalaEditorTabPageUserControl = new SinhalaEditorTabPageUserControl();
            // Each page's close, text-change and letter events are routed back to this control,
            // which owns the tab pages.
            sinhalaEditorTabPageUserControl.CloseButtonClick += SinhalaEditorTabPageUserControl_CloseButtonClick;
            sinhalaEditorTabPageUserControl.SourceTextBoxTextChanged += SinhalaEditorTabPageUserControl_SourceTextBoxTextChanged;
            sinhalaEditorTabPageUserControl.LetterInformationTextChanged += SinhalaEditorTabPageUserControl_LetterInformationTextChanged;
            // The first page gets no close button, and CloseTab never removes index 0, so the
            // document always keeps at least one page.
            if (this.sinhalaEditorTabControl.TabPages.Count == 0)
            {
                sinhalaEditorTabPageUserControl.HideCloseButton();
            }

            sinhalaEditorTabPageUserControl.Dock = DockStyle.Fill;
            // An empty saved baseline means any typed text counts as unsaved until the next save.
            sinhalaEditorTabPageUserControl.SavedChanges = string.Empty;
            // The plain title is kept on the page control so the "*" marker can be added and
            // removed without parsing tab.Text.
            sinhalaEditorTabPageUserControl.TabPageText = tabPage.Text;
            // Loads the text after the events above are attached, so the page's text-change event
            // can reach this control.
            sinhalaEditorTabPageUserControl.SetSourceText(sourceText);
            tabPage.Controls.Add(sinhalaEditorTabPageUserControl);

            this.sinhalaEditorTabControl.TabPages.Add(tabPage);
            this.sinhalaEditorTabControl.SelectedTab = tabPage;
            themeHelper.SelectControlTheme(ThemeMode.Dark, this.sinhalaEditorTabControl.Controls);

            // The first page is skipped because during Load it is added before the font list is
            // filled, and SelectedItem would still be null. InitializeFontListToolStripComboBox
            // applies the font to it afterwards. Later pages take the font chosen in the combo.
            if (this.sinhalaEditorTabControl.TabPages.Count > 1)
            {
                this.SetSelectedFontItem();
            }
            sinhalaEditorTabPageUserControl.FocusSourceTextBox();
            this.selectedSinhalaEditorTabPageUserControl = sinhalaEditorTabPageUserControl;
        }
        /// <summary>
        /// Returns the editor inside the selected tab. If the tab does not hold exactly one
        /// control, it returns a fresh editor that sits on no tab, so callers act on an empty page
        /// instead of null.
        /// </summary>
        private SinhalaEditorTabPageUserControl GetSelectedSinhalaEditor()
        {
            SinhalaEditorTabPageUserControl sinhalaEditorTabPageUserControl = new SinhalaEditorTabPageUserControl();

            TabPage tabPage = this.sinhalaEditorTabControl.SelectedTab;
            if (tabPage.Controls != null && tabPage.Controls.Count == 1)
            {
                sinhalaEditorTabPageUserControl = (SinhalaEditorTabPageUserControl)tabPage.Controls[0];
            }
            
            return sinhalaEditorTabPageUserControl;
        }
        /// <summary>
        /// Fills the combo from FontPackage and applies the first entry. This must run after
        /// AddNewTab so that selectedSinhalaEditorTabPageUserControl is already set when the font
        /// is applied.
        /// </summary>
        private void InitializeFontListToolStripComboBox()
        {
            FontPackage fontPackage = new FontPackage();
            fontPackage.SetFontListToolStripComboBox(this.fontListToolStripComboBox);

            if (this.fontListToolStripComboBox.Items.Count > 0)
            {
                this.fontListToolStripComboBox.SelectedIndex = 0;
                this.SetSelectedFontItem();
            }
            this.mainToolStrip.Focus();
        }
        /// <summary>
        /// Applies the font only to the selected page; other pages keep their font until they are
        /// selected, when the tab selection handler reapplies the combo's choice.
        /// </summary>
        private void InitializeFont(string fontName, float presentationFontSize, FontStyle fontStyle)
        {
            if (this.selectedSinhalaEditorTabPageUserControl != null)
            {
                this.selectedSinhalaEditorTabPageUserControl.InitializeFont(fontName, presentationFontSize, fontStyle);
            }
        }

        /// <summary>
        /// Reads name, size and style from the FontItem chosen in the combo and applies them to the
        /// selected page. Under Mono the first tab's selection change arrives before the combo is
        /// filled; with no selected item there is no font to apply yet.
        /// </summary>
        private void SetSelectedFontItem()
        {
            SinhalaWord.DomainEntities.FontItem selectedFontItem = (SinhalaWord.DomainEntities.FontItem)this.fontListToolStripComboBox.SelectedItem;
            if (selectedFontItem == null)
                return;

            string fontName = selectedFontItem.FontName;
            float presentationFontSize = selectedFontItem.PresentationFontSize;
            FontStyle fontStyle = selectedFontItem.PresentationFontStyle;

            this.InitializeFont(fontName, presentationFontSize, fontStyle);
        }
        /// <summary>
        /// Builds a document from every tab in tab order, taking each page's typed source text.
        /// With tabs "a" and "b", TextItems is ["a", "b"]. Tabs that do not hold exactly one
        /// control are skipped.
        /// </summary>
        private SinhalaDocument GetSinhalaDocument()
        {
            string tixtItem = string.Empty;
            SinhalaDocument sinhalaDocument = new SinhalaDocument();

            foreach (TabPage tabPage in this.sinhalaEditorTabControl.TabPages)
            {
                SinhalaEditorTabPageUserControl tabPageControl = new SinhalaEditorTabPageUserControl();
                if (tabPage.Controls != null && tabPage.Controls.Count == 1)
                {
                    tabPageControl = (SinhalaEditorTabPageUserControl)tabPage.Controls[0];
                    tixtItem = tabPageControl.SourceText;
                    sinhalaDocument.TextItems.Add(tixtItem);
                }
            }

            return sinhalaDocument;
        }
        /// <summary>
        /// After a successful write, restores each tab's plain title (dropping "*") and lets each
        /// page record its current text as saved, so HasUnsavedChanges returns false until the next
        /// edit.
        /// </summary>
        private void SetSavedChanges()
        {
            foreach (TabPage tabPage in this.sinhalaEditorTabControl.TabPages)
            {
                SinhalaEditorTabPageUserControl tabPageControl = new SinhalaEditorTabPageUserControl();
                if (tabPage.Controls != null && tabPage.Controls.Count == 1)
                {
                    tabPageControl = (SinhalaEditorTabPageUserControl)tabPage.Controls[0];
                    string tabPageText = tabPageControl.TabPageText;

                    tabPage.Text = tabPageText;
                    tabPageControl.SetSavedChanges();
                }
            }
        }
        /// <summary>
        /// True when any page reports unsaved changes. New and Open use it to decide whether to
        /// prompt.
        /// </summary>
        public bool HasUnsavedChanges()
        {
            bool hasUnsavedChanges = false;

            foreach (TabPage tabPage in this.sinhalaEditorTabControl.TabPages)
            {
                SinhalaEditorTabPageUserControl tabPageControl = new SinhalaEditorTabPageUserControl();
                if (tabPage.Controls != null && tabPage.Controls.Count == 1)
                {
                    tabPageControl = (SinhalaEditorTabPageUserControl)tabPage.Controls[0];
                    if (tabPageControl.HasUnsavedChanges())
                    {
                        hasUnsavedChanges = true;
                    }
                }
            }

            return hasUnsavedChanges;
        }
        /// <summary>
        /// Same test as HasUnsavedChanges but only for the selected tab; CloseTab uses it so
        /// closing a clean page never prompts.
        /// </summary>
        private bool HasSelectedTabUnsavedChanges()
        {
            bool hasUnsavedChanges = false;

            TabPage tabPage = this.sinhalaEditorTabControl.SelectedTab;
            SinhalaEditorTabPageUserControl tabPageControl = new SinhalaEditorTabPageUserControl();
            if (tabPage.Controls != null && tabPage.Controls.Count == 1)
            {
                tabPageControl = (SinhalaEditorTabPageUserControl)tabPage.Controls[0];
                if (tabPageControl.HasUnsavedChanges())
                {
                    hasUnsavedChanges = true;
                }
            }

            return hasUnsavedChanges;
        }
        /// <summary>
        /// Resets to a blank document: forgets the file path, empties the "Page 01" tab, resets its
        /// title, and removes every other tab. The save, save-as and copy buttons are turned off
        /// and the letter details cleared, since the remaining page is empty.
        /// </summary>
        private void SetNewDocument()
        {
            this.savedFilePath = string.Empty;
            // Mono's TabControl keeps a removed selected tab's index and fails when it paints, so
            // the kept first page is selected before the others go; and its tab collection is
            // walked live, so the loop runs over a copy as it does on .NET.
            this.sinhalaEditorTabControl.SelectedIndex = 0;
            foreach (TabPage tabPage in this.sinhalaEditorTabControl.TabPages.Cast<TabPage>().ToList())
            {
                // The first page is found by its title text; the "*" suffix does not stop the
                // match because IndexOf finds the substring.
                if (tabPage.Text.IndexOf("Page 01") >= 0)
                {
                    SinhalaEditorTabPageUserControl tabPageControl = new SinhalaEditorTabPageUserControl();
                    if (tabPage.Controls != null && tabPage.Controls.Count == 1)
                    {
                        string sourceText = string.Empty;
                        tabPageControl = (SinhalaEditorTabPageUserControl)tabPage.Controls[0];

                        string tabPageText = tabPageControl.TabPageText;
                        tabPage.Text = tabPageText;
                        tabPageControl.SetSourceText(sourceText);

                        this.saveDocumentToolStripButton.Enabled = false;
                        this.saveAsDocumentToolStripButton.Enabled = false;
                        this.copyToolStripButton.Enabled = false;
                    this.letterInformationToolStripItem.LetterInformationUserControl.LetterText = string.Empty;
                    }
                }
                else
                {
                    this.sinhalaEditorTabControl.TabPages.Remove(tabPage);
                }
            }
        }
        /// <summary>
        /// Puts the first text item into the kept "Page 01" tab, removes the other tabs, then adds
        /// one new tab per remaining item. Three items give Page 01, Page 02 and Page 03. The
        /// passed document is changed: its first item is removed.
        /// </summary>
        private void SetOpenedDocument(SinhalaDocument sinhalaDocument)
        {
            // Selected first and walked over a copy for Mono, as in SetNewDocument.
            this.sinhalaEditorTabControl.SelectedIndex = 0;
            foreach (TabPage tabPage in this.sinhalaEditorTabControl.TabPages.Cast<TabPage>().ToList())
            {
                if (tabPage.Text.IndexOf("Page 01") >= 0)
                {
                    SinhalaEditorTabPageUserControl tabPageControl = new SinhalaEditorTabPageUserControl();
                    if (tabPage.Controls != null && tabPage.Controls.Count == 1)
                    {
                        // First() throws on an empty list; OpenDocument only calls this when
                        // TextItems.Count > 0.
                        string sourceText = sinhalaDocument.TextItems.First();

                        ((SinhalaEditorTabPageUserControl)tabPage.Controls[0]).SetSourceText(sourceText);
                        sinhalaDocument.TextItems.RemoveAt(0);
                    }
                }
                else
                {
                    this.sinhalaEditorTabControl.TabPages.Remove(tabPage);
                }
            }

            foreach (string sourceText in sinhalaDocument.TextItems)
            {
                this.AddNewTab(sourceText);
            }
        }
        /// <summary>
        /// Closes the selected tab after an unsaved-changes prompt. No and None close at once. Yes
        /// runs Save As and closes unless it returned Cancel. Cancel keeps the tab.
        /// </summary>
        private void CloseTab()
        {
            DialogResult dialogResult = DialogResult.None;
            if (this.HasSelectedTabUnsavedChanges())
            {
                dialogResult = MessageBox.Show(
                                    AppResource.UnsavedChangesInfoMessage,
                                    AppResource.MessageBoxInformationCaption,
                                    MessageBoxButtons.YesNoCancel,
                                    MessageBoxIcon.Information,
                                    MessageBoxDefaultButton.Button1
                                    );

                if (dialogResult == DialogResult.Yes)
                {
                    dialogResult = this.SaveAsDocument();
                }
            }

            if (dialogResult != DialogResult.Cancel)
            {
                // Index 0 is never closed. Closing index 2 removes that page and selects index 1.
                if (this.sinhalaEditorTabControl.SelectedIndex > 0)
                {
                    int selectedIndex = this.sinhalaEditorTabControl.SelectedIndex - 1;
                    TabPage selectedTab = this.sinhalaEditorTabControl.SelectedTab;

                    this.sinhalaEditorTabControl.Controls.Remove(selectedTab);
                    this.sinhalaEditorTabControl.SelectedIndex = selectedIndex;
                }
            }
        }
        /// <summary>
        /// The dialog's Yes copies only the current page and No copies all pages; any other result
        /// copies nothing.
        /// </summary>
        private void CopySinhalaText()
        {
            CopySinhalaDialog copySinhalaDialog = new CopySinhalaDialog();
            copySinhalaDialog.TopMost = true;
            DialogResult dialogResult = copySinhalaDialog.ShowDialog();
            copySinhalaDialog.Dispose();
            if (dialogResult == DialogResult.Yes)
            {
                this.CopyCurrentPageSinhalaText();
            }
            else if (dialogResult == DialogResult.No)
            {
                this.CopyFullDocumentSinhalaText();
            }

        }
        /// <summary>
        /// Copies the converted Sinhala output of the selected page, not the typed source text, to
        /// the clipboard.
        /// </summary>
        private void CopyCurrentPageSinhalaText()
        {
            string sinhalaText = string.Empty;

            TabPage tabPage = this.sinhalaEditorTabControl.SelectedTab;
            SinhalaEditorTabPageUserControl sinhalaEditorTabPageUserControl = new SinhalaEditorTabPageUserControl();
            if (tabPage.Controls != null && tabPage.Controls.Count == 1)
            {
                sinhalaEditorTabPageUserControl = (SinhalaEditorTabPageUserControl)tabPage.Controls[0];
                sinhalaText += sinhalaEditorTabPageUserControl.GetSinhalaText();
            }

            Clipboard.SetText(sinhalaText);
        }
        /// <summary>
        /// Joins every page's Sinhala output, putting a line break after each. Pages "A" and "B"
        /// give "A\r\nB\r\n".
        /// </summary>
        private void CopyFullDocumentSinhalaText()
        {
            string sinhalaText = string.Empty;
            foreach (TabPage tabPage in this.sinhalaEditorTabControl.TabPages)
            {
                SinhalaEditorTabPageUserControl sinhalaEditorTabPageUserControl = new SinhalaEditorTabPageUserControl();
                if (tabPage.Controls != null && tabPage.Controls.Count == 1)
                {
                    sinhalaEditorTabPageUserControl = (SinhalaEditorTabPageUserControl)tabPage.Controls[0];
                    sinhalaText += sinhalaEditorTabPageUserControl.GetSinhalaText();
                    sinhalaText += Environment.NewLine;
                }
            }

            Clipboard.SetText(sinhalaText);
        }
        /// <summary>
        /// Enables save, save-as and copy only while the document built from all tabs is non-empty.
        /// On empty it also clears the letter details, so stale details are not shown for text that
        /// is gone.
        /// </summary>
        private void SetToolStripButtonStatus()
        {
            SinhalaDocument sinhalaDocument = new SinhalaDocument();
            sinhalaDocument = this.GetSinhalaDocument();

            if (sinhalaDocument.IsEmpty())
            {
                this.saveDocumentToolStripButton.Enabled = false;
                this.saveAsDocumentToolStripButton.Enabled = false;
                this.copyToolStripButton.Enabled = false;
                this.letterInformationToolStripItem.LetterInformationUserControl.LetterText = string.Empty;
            }
            else
            {
                this.saveDocumentToolStripButton.Enabled = true;
                this.saveAsDocumentToolStripButton.Enabled = true;
                this.copyToolStripButton.Enabled = true;
            }
        }
        /// <summary>
        /// Clears to a blank document after the unsaved-changes prompt. It stops only when the
        /// prompt or the Save As returns Cancel; a successful save returns None
        /// and lets it go ahead.
        /// </summary>
        private void NewDocument()
        {
            DialogResult dialogResult = DialogResult.None;
            if (this.HasUnsavedChanges())
            {
                dialogResult = MessageBox.Show(
                                    AppResource.UnsavedChangesInfoMessage,
                                    AppResource.MessageBoxInformationCaption,
                                    MessageBoxButtons.YesNoCancel,
                                    MessageBoxIcon.Information,
                                    MessageBoxDefaultButton.Button1
                                    );

                if (dialogResult == DialogResult.Yes)
                {
                    dialogResult = this.SaveAsDocument();
                }
            }

            if (dialogResult != DialogResult.Cancel)
            {
                this.SetNewDocument();
            }
        }
        /// <summary>
        /// After the unsaved-changes prompt, asks for a .txt file, deserializes it as a
        /// SinhalaDocument and spreads its text items over the tabs.
        /// </summary>
        private void OpenDocument()
        {
            string sourceText = string.Empty;
            DialogResult dialogResult = DialogResult.None;
            SinhalaDocument sinhalaDocument = new SinhalaDocument();
            JsonOperations jsonOperations = new JsonOperations();
            if (this.HasUnsavedChanges())
            {
                dialogResult = MessageBox.Show(
                                    AppResource.UnsavedChangesInfoMessage,
                                    AppResource.MessageBoxInformationCaption,
                                    MessageBoxButtons.YesNoCancel,
                                    MessageBoxIcon.Information,
                                    MessageBoxDefaultButton.Button1
                                    );

                if (dialogResult == DialogResult.Yes)
                {
                    dialogResult = this.SaveAsDocument();
                }
            }

            if (dialogResult != DialogResult.Cancel)
            {
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.RestoreDirectory = true;
                openFileDialog.Multiselect = false;
                openFileDialog.DefaultExt = DefaultFileDialogExtention;
                openFileDialog.Filter = DefaultFileDialogFilter;

                // Both checks are needed: the filter does not stop a typed name with another
                // extension, and such a file is ignored with no message.
                if (openFileDialog.ShowDialog() == DialogResult.OK &&
                    string.Compare(Path.GetExtension(openFileDialog.FileName), DefaultFileDialogExtention2) == 0)
                {
                    var jsonOperationResut = File.ReadAllText(openFileDialog.FileName);
                    try
                    {
                        sinhalaDocument = (SinhalaDocument)jsonOperations.Deserialize(jsonOperationResut, typeof(SinhalaDocument));
                        // A parse that yields no document or no item list is reported without
                        // touching the open tabs.
                        if (sinhalaDocument == null || sinhalaDocument.TextItems == null)
                        {
                            MessageBox.Show(
                                AppResource.OpenDocumentProblemInfoMessage,
                                AppResource.MessageBoxInformationCaption,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Information,
                                MessageBoxDefaultButton.Button1
                                );

                            return;
                        }

                        // A file with zero items leaves the current tabs as they are, which also
                        // keeps First() in SetOpenedDocument from throwing.
                        if (sinhalaDocument.TextItems.Count > 0)
                        {
                            // The path is stored once the document is applied, so a later plain
                            // save writes back to this file.
                            this.savedFilePath = openFileDialog.FileName;
                            this.SetOpenedDocument(sinhalaDocument);
                        }
                    }
                    catch (Exception)
                    {
                        MessageBox.Show(
                            AppResource.OpenDocumentProblemInfoMessage,
                            AppResource.MessageBoxInformationCaption,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Information,
                            MessageBoxDefaultButton.Button1
                        );
                    }
                }
            }
        }
        /// <summary>
        /// Writes the document back to savedFilePath, also bound to Ctrl+S. With no path yet it
        /// runs Save As instead. Write failures show a message rather than reaching the caller.
        /// </summary>
        private void SaveDocument()
        {
            string sourceText = string.Empty;
            JsonOperations jsonOperations = new JsonOperations();

            if (string.IsNullOrEmpty(this.savedFilePath))
            {
                this.SaveAsDocument();
                return;
            }

            try
            {


                SinhalaDocument sinhalaDocument = new SinhalaDocument();
                sinhalaDocument = this.GetSinhalaDocument();
                // A document with no tabs writes nothing and leaves the unsaved markers in place.
                if (sinhalaDocument.TextItems.Count > 0)
                {
                    sourceText = jsonOperations.Serialize(sinhalaDocument);

                    using (StreamWriter writer = new StreamWriter(this.savedFilePath))
                    {
                        writer.Write(sourceText);
                        writer.Flush();

                        // The saved baselines are reset only after the write and flush succeed; if
                        // writing throws, the pages still count as unsaved.
                        this.SetSavedChanges();
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show(
                    AppResource.SaveDocumentProblemInfoMessage,
                    AppResource.MessageBoxInformationCaption,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information,
                    MessageBoxDefaultButton.Button1
                    );
            }
        }
        /// <summary>
        /// Shows a save dialog named from the document and writes the serialized JSON there. The
        /// result is what callers use to decide whether to go on. It is None after a write or when no
        /// file name could be built. It is Cancel when a chosen name wrote nothing or after an error,
        /// and the dialog's result, usually Cancel, when the user dismisses it.
        /// </summary>
        public DialogResult SaveAsDocument()
        {
            string fileName = string.Empty;
            string saveText = string.Empty;
            string filePath = string.Empty;
            DialogResult dialogResult = DialogResult.None;
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.DefaultExt = DefaultFileDialogExtention;
            saveFileDialog.Filter = DefaultFileDialogFilter;
            JsonOperations jsonOperations = new JsonOperations();

            try
            {
                SinhalaDocument sinhalaDocument = new SinhalaDocument();
                sinhalaDocument = this.GetSinhalaDocument();
                if (sinhalaDocument.TextItems.Count > 0)
                {
                    fileName = sinhalaDocument.GetFileName();
                    // When the document supplies no usable file name, no dialog is shown and None
                    // is returned, so a caller waiting on the save goes ahead.
                    if (!string.IsNullOrWhiteSpace(fileName))
                    {
                        saveFileDialog.FileName = fileName;
                        DialogResult saveDialogResult = saveFileDialog.ShowDialog();

                        if (saveDialogResult == DialogResult.OK)
                        {
                            saveText = jsonOperations.Serialize(sinhalaDocument);

                            // A chosen name without the ".txt" extension writes nothing and
                            // returns Cancel.
                            if (string.Compare(Path.GetExtension(saveFileDialog.FileName), DefaultFileDialogExtention2) == 0)
                            {
                                using (StreamWriter writer = new StreamWriter(saveFileDialog.FileName))
                                {
                                    writer.Write(saveText);
                                    writer.Flush();

                                    // Only a successful Save As changes the remembered path, so
                                    // later Ctrl+S saves go to this file.
                                    this.savedFilePath = saveFileDialog.FileName;
                                    this.SetSavedChanges();
                                }
                            }
                            else
                            {
                                dialogResult = DialogResult.Cancel;
                            }
                        }
                        else
                        {
                            dialogResult = saveDialogResult;
                        }
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show(
                    AppResource.SaveDocumentProblemInfoMessage,
                    AppResource.MessageBoxInformationCaption,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information,
                    MessageBoxDefaultButton.Button1
                );
                dialogResult = DialogResult.Cancel;
            }

            return dialogResult;
        }
        /// <summary>
        /// Common fallback for the event handlers: shows a general message so an exception does not
        /// leave the handler.
        /// </summary>
        private void HandleException(Exception exception)
        {
            MessageBox.Show(
                AppResource.ApplicationUnhandledInfoMessage,
                AppResource.MessageBoxInformationCaption,
                MessageBoxButtons.OK,
                MessageBoxIcon.Information,
                MessageBoxDefaultButton.Button1
            );
        }
        /// <summary>
        /// Order matters. Events are wired before AddNewTab so its selection change is handled, and
        /// the font list is filled last so the selected editor exists to receive the font.
        /// </summary>
        private void SinhalaEditorUserControl_Load(object sender, EventArgs e)
        {
            try
            {
                this.saveDocumentToolStripButton.Enabled = false;
                this.saveAsDocumentToolStripButton.Enabled = false;
                this.copyToolStripButton.Enabled = false;

                this.InitializeUserControl();
                this.InitializeEvents();
                this.AddNewTab();
                this.InitializeFontListToolStripComboBox();
            }
            catch (Exception exception)
            {
                this.HandleException(exception);
            }
        }
        /// <summary>
        /// Makes the newly selected tab's editor current, applies the combo's font to it, refreshes
        /// the button states from the whole document, and focuses its input box.
        /// </summary>
        private void SinhalaEditorTabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                this.selectedSinhalaEditorTabPageUserControl = this.GetSelectedSinhalaEditor();
                this.SetSelectedFontItem();
                this.SetToolStripButtonStatus();
                if (this.selectedSinhalaEditorTabPageUserControl != null)
                {
                    this.selectedSinhalaEditorTabPageUserControl.FocusSourceTextBox();
                }
            }
            catch (Exception exception)
            {
                this.HandleException(exception);
            }
        }
        private void SinhalaEditorTabPageUserControl_CloseButtonClick(object sender, EventArgs e)
        {
            try
            {
                this.CloseTab();
            }
            catch (Exception exception)
            {
                this.HandleException(exception);
            }
        }
        /// <summary>
        /// Updates the selected tab's title to show "*" while its page differs from the saved
        /// baseline: "Page 03" becomes "Page 03*" after typing and returns to "Page 03" once the
        /// text matches again. The title is only assigned when it differs from the current one.
        /// </summary>
        private void SinhalaEditorTabPageUserControl_SourceTextBoxTextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.sinhalaEditorTabControl.SelectedIndex >= 0)
                {
                    TabPage tabPage = this.sinhalaEditorTabControl.SelectedTab;
                    // Works on the tracked selected page rather than the sender; typing happens on
                    // the visible tab, so they are the same page.
                    if (this.selectedSinhalaEditorTabPageUserControl != null)
                    {
                        this.SetToolStripButtonStatus();

                        bool hasUnsavedChanges = this.selectedSinhalaEditorTabPageUserControl.HasUnsavedChanges();
                        string tabPageText = this.selectedSinhalaEditorTabPageUserControl.TabPageText;
                        string selectedTabText = this.sinhalaEditorTabControl.SelectedTab.Text;
                        string changesTabText = string.Empty;
                        if (hasUnsavedChanges)
                        {
                            changesTabText = string.Format(UnsavedChangesTabPageTextFormat, tabPageText);
                        }
                        else
                        {
                            changesTabText = tabPageText;
                        }

                        if (string.Compare(selectedTabText, changesTabText) != 0)
                        {
                            tabPage.Text = changesTabText;
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                this.HandleException(exception);
            }
        }
        /// <summary>
        /// Shows the details of the selected page's current letter. The value "-" is treated as no
        /// letter and clears the panel.
        /// </summary>
        private void SinhalaEditorTabPageUserControl_LetterInformationTextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.selectedSinhalaEditorTabPageUserControl != null)
                {
                    string sinhalaLetterInformation = this.selectedSinhalaEditorTabPageUserControl.SelectedSinhalaLetter.GetSinhalaLetterInformation();

                    if (string.Compare(sinhalaLetterInformation, "-") == 0)
                    {
                        this.letterInformationToolStripItem.LetterInformationUserControl.LetterText = string.Empty;
                    }
                    else
                    {
                        this.letterInformationToolStripItem.LetterInformationUserControl.LetterText = sinhalaLetterInformation;
                    }
                }
            }
            catch (Exception exception)
            {
                this.HandleException(exception);
            }
        }
        /// <summary>
        /// Catches Ctrl+S anywhere inside this control and runs a plain save. Returning true stops
        /// the key from reaching the text boxes.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.S | Keys.Control))
            {
                this.SaveDocument();
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }
        private void NewTabToolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                this.AddNewTab();
            }
            catch (Exception exception)
            {
                this.HandleException(exception);
            }
        }
        private void NewDocumentToolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                this.NewDocument();
            }
            catch (Exception exception)
            {
                this.HandleException(exception);
            }
        }
        private void OpenDocumentToolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                this.OpenDocument();
            }
            catch (Exception exception)
            {
                this.HandleException(exception);
            }
        }
        private void SaveDocumentToolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                this.SaveDocument();
            }
            catch (Exception exception)
            {
                this.HandleException(exception);
            }
        }
        private void SaveAsDocumentToolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                this.SaveAsDocument();
            }
            catch (Exception exception)
            {
                this.HandleException(exception);
            }
        }
        private void CopyToolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                this.CopySinhalaText();
            }
            catch (Exception exception)
            {
                this.HandleException(exception);
            }
        }
        /// <summary>
        /// Applies the newly chosen font to the selected page, then moves focus through the page's
        /// output box and back to the combo.
        /// </summary>
        private void FontListToolStripComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                this.SetSelectedFontItem();
                if (this.selectedSinhalaEditorTabPageUserControl != null)
                {
                    this.selectedSinhalaEditorTabPageUserControl.FocusOutputTextBox();
                    this.fontListToolStripComboBox.Focus();
                }
            }
            catch (Exception exception)
            {
                this.HandleException(exception);
            }
        }

    }
}
