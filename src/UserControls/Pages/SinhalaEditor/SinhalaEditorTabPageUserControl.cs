/*
 * Turns what the user types in Latin letters into Sinhala text in a read-only preview, rebuilding
 * the whole preview on every text change. Each pass splits the source into words, reuses the
 * Sinhala text of words converted in the previous pass, and converts only new words, using the
 * font name last given to InitializeFont. After each rebuild, the preview word matching the
 * caret's word in the source is highlighted. SourceText and SavedChanges are compared to report
 * unsaved edits, and events tell the host about text changes, the last converted letter and close
 * requests.
 */
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.Core;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainConstants;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.Helpers.Theme;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.Resources;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.UserControls.CloseButton;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.UserControls.Pages.SinhalaEditor
{
    public partial class SinhalaEditorTabPageUserControl : UserControl
    {

        #region Constants
        /// <summary>
        /// The editor font is fixed whatever the preview font is; InitializeFont applies it at 9.5
        /// points and keeps the current style.
        /// </summary>
        private const string SinglishEditorFontName = "Segoe UI";
        #endregion

        #region Public Properties  
        public string TabPageText { get; set; }

        public string SourceText { get; set; }

        /// <summary>
        /// Holds SourceText as it was at the last save point; HasUnsavedChanges compares the two,
        /// so both start as empty strings rather than null.
        /// </summary>
        public string SavedChanges { get; set; }

        /// <summary>
        /// Last Sinhala letter produced or reused by SetOutputRichTextBox;
        /// LetterInformationTextChanged listeners read it when the event fires.
        /// </summary>
        public SinhalaLetter SelectedSinhalaLetter { get; set; } = new SinhalaLetter();
        #endregion

        #region Events
        public event EventHandler CloseButtonClick;
        public event EventHandler SourceTextBoxTextChanged;
        public event EventHandler LetterInformationTextChanged;
        #endregion

        #region Fields  
        private string selectedFontName = string.Empty;
        /// <summary>
        /// Words from the last preview pass, each with its Sinhala text and last letter; acts as a
        /// cache keyed by Latin text and is replaced at the end of every pass.
        /// </summary>
        private IList<Word> previousWords = new List<Word>();
        #endregion

        #region Constructors
        public SinhalaEditorTabPageUserControl()
        {
            InitializeComponent();
            InitializeEvents();
            InitializeUserControl();
        }
        #endregion

        #region Private Methods
        private void InitializeEvents()
        {
            sourceTextBox.Click += new EventHandler(SourceTextBox_Click);
            sourceTextBox.TextChanged += new EventHandler(SourceTextBox_TextChanged);
        }

        private void InitializeUserControl()
        {
            SourceText = string.Empty;
            SavedChanges = string.Empty;

            CloseButtonUserControl closeButtonUserControl = new CloseButtonUserControl(CloseButtonImageResource.CloseNormal, CloseButtonImageResource.CloseHover);
            closeButtonUserControl.ButtonClick += new EventHandler(CloseButtonUserControl_ButtonClick);
            // The close button sits in the 80-pixel third column of the 25-pixel header row, and
            // HideCloseButton finds it again by that cell.
            mainTableLayoutPanel.Controls.Add(closeButtonUserControl, 2, 0);
        }
        #endregion

        #region Public Methods
        public bool HasUnsavedChanges()
        {
            bool hasUnsavedChanges = false;

            // This is a culture-sensitive, case-sensitive compare; any difference, including a
            // null on one side, counts as unsaved.
            if (string.Compare(SavedChanges, SourceText) == 0)
            {
                hasUnsavedChanges = false;
            }
            else
            {
                hasUnsavedChanges = true;
            }

            return hasUnsavedChanges;
        }

        public void SetSourceText(string sourceText)
        {
            SourceText = sourceText;
            // Assigning the box text can raise TextChanged, which rebuilds the preview and updates
            // SourceText; the explicit rebuild below keeps the preview in step either way, and
            // SetSavedChanges then marks the loaded text as saved.
            sourceTextBox.Text = sourceText;
            SetOutputRichTextBox();
            SetSavedChanges();
        }

        public string GetSinhalaText()
        {
            return outputRichTextBox.Text;
        }

        public void SetSavedChanges()
        {
            SavedChanges = SourceText;

            if (SourceTextBoxTextChanged != null)
            {
                // Raised so the host can refresh its unsaved-changes state after the save point
                // moves.
                SourceTextBoxTextChanged(this, new EventArgs());
            }
        }

        public void InitializeFont(string fontName, float presentationFontSize, FontStyle fontStyle)
        {
            selectedFontName = fontName;
            sourceTextBox.Font = new Font(SinglishEditorFontName, 9.5f, sourceTextBox.Font.Style, GraphicsUnit.Point, ((byte)(0)));
            outputRichTextBox.Font = new Font(fontName, presentationFontSize, fontStyle, GraphicsUnit.Point, ((byte)(0)));
            // Cached Sinhala text was produced for the previous font name, so clearing the cache
            // makes every word be converted again with the new one.
            previousWords.Clear();
            SetOutputRichTextBox();
        }

        public void HideCloseButton()
        {
            // Gets whatever control occupies column 2, row 0, where InitializeUserControl placed
            // the close button.
            CloseButtonUserControl closeButtonUserControl = (CloseButtonUserControl)mainTableLayoutPanel.GetControlFromPosition(2, 0);

            if (closeButtonUserControl != null)
            {
                mainTableLayoutPanel.Controls.Remove(closeButtonUserControl);
            }

            // Moving both group boxes to row 0 with a span of 3 lets them take over the header row
            // the button used.
            mainTableLayoutPanel.SetRow(singlishEditorGroupBox, 0);
            mainTableLayoutPanel.SetRow(sinhalaPreviewGroupBox, 0);
            mainTableLayoutPanel.SetRowSpan(singlishEditorGroupBox, 3);
            mainTableLayoutPanel.SetRowSpan(sinhalaPreviewGroupBox, 3);
        }

        public void FocusSourceTextBox()
        {
            sourceTextBox.Focus();
        }

        public void FocusOutputTextBox()
        {
            outputRichTextBox.Focus();
        }
        #endregion

        #region Private Methods
        private void SetOutputRichTextBox()
        {
            bool newLineEnabledStatus = false;
            int itemCount = 0;
            string wordText = string.Empty;
            string word = string.Empty;
            StringBuilder stringBuilder = new StringBuilder();
            IList<Word> words = new List<Word>();
            SinhalaWordOperations sinhalaWordOperations = new SinhalaWordOperations();

            wordText = sourceTextBox.Text;
            words = GetWords(wordText);

            foreach (Word item in words)
            {
                // Because word starts empty, an empty item with no cached match adds only its
                // separating space.
                word = string.Empty;
                // The first cached word with the same Latin text is used, so duplicate words and
                // repeated empty items share one entry.
                Word cachedWord = previousWords.Where(p => string.Compare(p.SinglishText, item.SinglishText) == 0)
                    .FirstOrDefault();

                if (cachedWord != null)
                {
                    word = cachedWord.SinhalaText;
                    SelectedSinhalaLetter = cachedWord.LastSinhalaLetter;
                    // Fired once per cached or converted word, so listeners see each letter in
                    // turn and end with the letter of the last word handled.
                    SetLetterInformation();
                }
                else if (!string.IsNullOrEmpty(item.SinglishText))
                {
                    SinhalaWordEntity sinhalaWordEntity = new SinhalaWordEntity();
                    // The converter receives selectedFontName, which stays empty until
                    // InitializeFont is called.
                    sinhalaWordEntity = sinhalaWordOperations.GetSinhalaWordEntity(item.SinglishText, selectedFontName);
                    SelectedSinhalaLetter = sinhalaWordEntity.LastSinhalaLetter;
                    word = sinhalaWordEntity.SinhalaWord;
                    SetLetterInformation();
                }

                if (itemCount == 0)
                {
                    // Hyphens are removed from every word, and the first word gets no leading
                    // space.
                    word = word.Replace("-", string.Empty);
                    stringBuilder.Append(word);
                    newLineEnabledStatus = item.SinglishText.EndsWith("\r");
                }
                else
                {
                    word = word.Replace("-", string.Empty);

                    // A word that follows a source word ending in a carriage return, split off before
                    // its line feed, is appended without a space, so the new line starts flush.
                    if (newLineEnabledStatus is true)
                    {
                        stringBuilder.Append(word);
                        newLineEnabledStatus = false;
                    }
                    else
                    {
                        string space = " " + word;
                        stringBuilder.Append(space);
                    }

                    if (item.SinglishText.EndsWith("\r"))
                    {
                        newLineEnabledStatus = true;
                    }
                }

                // Storing the result on the item lets the next pass reuse it through
                // previousWords.
                item.SinhalaText = word;
                item.LastSinhalaLetter = SelectedSinhalaLetter;
                itemCount = itemCount + 1;
            }

            // Example: source "ama  kewa" splits into ama, an empty item and kewa, giving the
            // first word, a space for the empty item, then a space and the third word.
            outputRichTextBox.Text = stringBuilder.ToString();
            previousWords = words;
        }

        /// <summary>
        /// The source is split on spaces only; j is the start offset of word i and advances while
        /// that word ends before the caret. Example: for "ama kewa" with the caret at 5, the loop
        /// stops at j = 4, and "ama " splits into two parts, so the second word is highlighted. A
        /// caret at 3 leaves j = 0, giving one part and the first word, and a caret at 0 only
        /// resets the colours.
        /// </summary>
        private void MarkSelectedText()
        {
            int i = 0, j = 0, k = 1, t = 0, selectedTextLength = 0;
            string tmptxt = string.Empty;

            int position = sourceTextBox.SelectionStart;
            int currentStatementIndex = 0;

            ThemeHelper themeHelper = new ThemeHelper();
            tmptxt = sourceTextBox.Text;

            string outputRichtextBoxText = outputRichTextBox.Text;
            selectedTextLength = outputRichtextBoxText.Length;

            if (!string.IsNullOrWhiteSpace(outputRichtextBoxText))
            {
                // Every preview character first gets the non-highlight colour, which clears the
                // previous highlight.
                outputRichTextBox.Select(0, selectedTextLength);
                outputRichTextBox.SelectionColor = themeHelper.GetSinhalaRichTextBoxColor(ThemeMode.Dark, false);
            }

            if (position > 0)
            {
                sourceTextBox.Focus();

                string[] itemsEditor = sourceTextBox.Text.Split(' ');

                while (j + itemsEditor[i].Length < position && i < itemsEditor.Length)
                {
                    j += itemsEditor[i++].Length + 1;
                }

                currentStatementIndex = tmptxt.Substring(0, j).Split(' ').Length;
            }

            if (currentStatementIndex > 0)
            {
                // t adds up the start offset of each space-separated preview word; once k passes
                // the match, no other word is coloured.
                foreach (string item in outputRichTextBox.Text.Split(' '))
                {
                    if (k == currentStatementIndex)
                    {
                        outputRichTextBox.Select(t, item.Length);
                        outputRichTextBox.SelectionColor = themeHelper.GetSinhalaRichTextBoxColor(ThemeMode.Dark, true);
                        outputRichTextBox.SelectionStart = t;
                        outputRichTextBox.ScrollToCaret();
                        // Focus goes back to the source box so typing continues there after the
                        // preview selection moves.
                        sourceTextBox.Focus();
                    }
                    else
                    {
                        t = t + item.Length + 1;
                    }

                    k++;
                }
            }
        }

        /// <summary>
        /// Splits on spaces and line feeds into Words with 1-based Ids. Adjacent separators give
        /// empty items, a carriage return before a line feed stays on the preceding item, and empty
        /// text yields one empty Word.
        /// </summary>
        public IList<Word> GetWords(string text)
        {
            int itemCount = 0;
            char[] spearators = { ' ', '\n' };
            IList<Word> words = new List<Word>();

            foreach (string item in text.Split(spearators))
            {
                itemCount = itemCount + 1;
                Word word = new Word();
                word.Id = itemCount;
                word.SinglishText = item;
                words.Add(word);
            }

            return words;
        }

        private void SetLetterInformation()
        {
            if (LetterInformationTextChanged != null)
            {
                LetterInformationTextChanged(this, new EventArgs());
            }
        }

        private void HandleException(Exception exception)
        {
            // Shows a generic information message; the exception's details are not displayed.
            MessageBox.Show(AppResource.ApplicationUnhandledInfoMessage, AppResource.MessageBoxInformationCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        #endregion

        #region UI Events
        private void CloseButtonUserControl_ButtonClick(object sender, EventArgs e)
        {
            if (CloseButtonClick != null)
            {
                // The sender is this control, so a host with several tabs can tell which one asked
                // to close.
                CloseButtonClick(this, new EventArgs());
            }
        }

        private void SourceTextBox_Click(object sender, EventArgs e)
        {
            try
            {
                MarkSelectedText();
            }
            catch (Exception exception)
            {
                HandleException(exception);
            }
        }

        private void SourceTextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The preview is rebuilt before highlighting because MarkSelectedText reads the
                // preview text. SourceText is updated before the event so handlers calling
                // HasUnsavedChanges see the new text.
                SetOutputRichTextBox();
                MarkSelectedText();
                SourceText = sourceTextBox.Text;

                if (SourceTextBoxTextChanged != null)
                {
                    SourceTextBoxTextChanged(this, new EventArgs());
                }
            }
            catch (Exception exception)
            {
                HandleException(exception);
            }
        }
        #endregion
    }
}
