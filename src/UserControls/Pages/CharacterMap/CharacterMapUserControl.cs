/*
 * Hosts a character map page under a toolbar in a two-row layout and relays the user's actions
 * between them. On Load it wires the toolbar events, creates the character map tab page, applies
 * the dark theme to it and docks it below the toolbar. It then fills the font combo box and passes
 * the selected FontItem's names, sizes and styles into the tab page. The New and Copy All buttons
 * forward to the tab page. A letter click in the tab page sends that letter's information text to
 * the letter information item in the toolbar. Each entry point catches any exception and shows one
 * fixed information message box.
 */
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.AppData;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainConstants;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.Helpers.Theme;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.Resources;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.UserControls.LetterInformation;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.UserControls.Pages.CharacterMap
{
    public class CharacterMapUserControl : UserControl
    {
        #region Components

        /// <summary>
        /// Created in InitializeUserControls during Load, not by the designer, so it stays null
        /// until Load has run; every use below checks it first.
        /// </summary>
        private CharacterMapTabPageUserControl characterMapTabPageUserControl;

        private IContainer components = null;

        private TableLayoutPanel characterMapTableLayoutPanel;
        private ToolStrip mainToolStrip;
        private ToolStripButton newDocumentToolStripButton;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripComboBox fontListToolStripComboBox;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton copyAllToolStripButton;

        #endregion Components

        public CharacterMapUserControl()
        {
            // Creates the toolbar and layout fields, which must exist before the Load handler
            // touches them.
            InitializeComponent();

            // Event wiring and creation of the child page wait until Load rather than running in
            // the constructor.
            this.Load += new EventHandler(CharacterMapUserControl_Load);
        }

        #region Initial GUI

        private void InitializeEvents()
        {
            newDocumentToolStripButton.Click += new EventHandler(NewDocumentToolStripButton_Click);
            copyAllToolStripButton.Click += new EventHandler(CopyAllToolStripButton_Click);

            // Attached before the combo box is filled, so selecting the first item during setup
            // can already reach SetSelectedFontItem.
            fontListToolStripComboBox.SelectedIndexChanged += new EventHandler(FontListToolStripComboBox_SelectedIndexChanged);
        }

        private void InitializeUserControls()
        {
            ThemeHelper themeHelper = new ThemeHelper();

            characterMapTabPageUserControl = new CharacterMapTabPageUserControl();
            characterMapTabPageUserControl.Dock = DockStyle.Fill;
            // Letter clicks in the page are routed to
            // CharacterMapTabPageUserControl_LetterButtonClick, which updates the toolbar's letter
            // information item.
            characterMapTabPageUserControl.LetterButtonClick += new EventHandler(CharacterMapTabPageUserControl_LetterButtonClick);

            // The theme is applied to the page's child controls collection, not to the page
            // control itself.
            themeHelper.SelectControlTheme(ThemeMode.Dark, characterMapTabPageUserControl.Controls);

            // Column 0, row 1 is the row that fills the remaining height below the 60-pixel
            // toolbar row set in InitializeComponent.
            characterMapTableLayoutPanel.Controls.Add(characterMapTabPageUserControl, 0, 1);
        }

        private void InitializeFontListToolStripComboBox()
        {
            FontPackage fontPackage = new FontPackage();

            fontPackage.SetFontListToolStripComboBox(fontListToolStripComboBox);

            // With an empty font list, nothing is selected and no font is passed to the page.
            if (fontListToolStripComboBox.Items.Count > 0)
            {
                fontListToolStripComboBox.SelectedIndex = 0;
                SetSelectedFontItem();
            }

            mainToolStrip.Focus();
        }

        private void SetSelectedFontItem()
        {
            // Relies on the selected combo item being a FontItem; the cast is made without a
            // check.
            FontItem selectedFontItem = (FontItem)fontListToolStripComboBox.SelectedItem;

            string fontName = selectedFontItem.FontName;
            float fontSize = selectedFontItem.FontSize;
            float presentationFontSize = selectedFontItem.PresentationFontSize;
            FontStyle fontStyle = selectedFontItem.FontStyle;
            FontStyle presentationFontStyle = selectedFontItem.PresentationFontStyle;

            // Both the normal and the presentation size and style pairs are passed on unchanged.
            InitializeFont(fontName, fontSize, presentationFontSize, fontStyle, presentationFontStyle);
        }

        private void InitializeFont(string fontName, float fontSize, float presentationFontSize, FontStyle fontStyle, FontStyle presentationFontStyle)
        {
            // Does nothing until the page exists, so a font selected before InitializeUserControls
            // has run is not applied.
            if (characterMapTabPageUserControl != null)
            {
                characterMapTabPageUserControl.InitializeUserControl(fontName, fontSize, presentationFontSize, fontStyle, presentationFontStyle);
            }
        }

        #endregion Initial GUI

        private void HandleException(Exception exception)
        {
            // Shows the same resource message whatever exception is passed in.
            MessageBox.Show(AppResource.ApplicationUnhandledInfoMessage, AppResource.MessageBoxInformationCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
        }

        #region Event Handlers

        private void CharacterMapUserControl_Load(object sender, EventArgs e)
        {
            try
            {
                // Order matters: the page must be created before the font list is filled, or
                // InitializeFont would find no page and skip the first font.
                this.InitializeEvents();
                this.InitializeUserControls();
                this.InitializeFontListToolStripComboBox();
            }
            catch (Exception exception)
            {
                // A failure at any step stops the later steps, leaving the control partly
                // initialized behind the message box.
                HandleException(exception);
            }
        }

        #region main Tool Strip

        private void NewDocumentToolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (characterMapTabPageUserControl != null)
                {
                    characterMapTabPageUserControl.NewDocument();
                }
            }
            catch (Exception exception)
            {
                HandleException(exception);
            }
        }

        private void CopyAllToolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (characterMapTabPageUserControl != null)
                {
                    characterMapTabPageUserControl.CopyAllSinhalaText();
                }
            }
            catch (Exception exception)
            {
                HandleException(exception);
            }
        }

        private void FontListToolStripComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                this.SetSelectedFontItem();
            }
            catch (Exception exception)
            {
                HandleException(exception);
            }
        }

        #endregion main Tool Strip

        #region Character Map Tab Page User Control

        private void CharacterMapTabPageUserControl_LetterButtonClick(object sender, EventArgs e)
        {
            try
            {
                // Reads the letter that the page recorded for the click that raised this event.
                string letterContent = characterMapTabPageUserControl.SelectedSinhalaLetter.GetSinhalaLetterInformation();

                // A "-" result is treated as having no information, so the toolbar item is cleared
                // instead of showing the dash. For example, "-" shows blank text, while any other
                // string is shown as it is.
                if (string.Compare(letterContent, "-") == 0)
                {
                    letterInformationToolStripItem.LetterInformationUserControl.LetterText = string.Empty;
                }
                else
                {
                    letterInformationToolStripItem.LetterInformationUserControl.LetterText = letterContent;
                }
            }
            catch (Exception exception)
            {
                HandleException(exception);
            }
        }

        #endregion Character Map Tab Page User Control

        #endregion Event Handlers

        #region IDispose

        /// <summary>
        /// Disposes the designer container; base.Dispose handles the child controls added to
        /// Controls, including the page created at Load.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion IDispose

        #region Component Designer generated code

        private ToolStripSeparator toolStripSeparator2;

        private BELTALIX.WindowsDesktop.Forms.SinhalaWord.UserControls.LetterInformation.LetterInformationToolStripItem letterInformationToolStripItem;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.characterMapTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.mainToolStrip = new System.Windows.Forms.ToolStrip();
            this.newDocumentToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.copyAllToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.fontListToolStripComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.letterInformationToolStripItem = new BELTALIX.WindowsDesktop.Forms.SinhalaWord.UserControls.LetterInformation.LetterInformationToolStripItem();
            this.characterMapTableLayoutPanel.SuspendLayout();
            this.mainToolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // characterMapTableLayoutPanel
            // 
            this.characterMapTableLayoutPanel.ColumnCount = 1;
            this.characterMapTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.characterMapTableLayoutPanel.Controls.Add(this.mainToolStrip, 0, 0);
            this.characterMapTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.characterMapTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.characterMapTableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.characterMapTableLayoutPanel.Name = "characterMapTableLayoutPanel";
            this.characterMapTableLayoutPanel.RowCount = 2;
            this.characterMapTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.characterMapTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.characterMapTableLayoutPanel.Size = new System.Drawing.Size(920, 590);
            this.characterMapTableLayoutPanel.TabIndex = 1;
            // 
            // mainToolStrip
            // 
            this.mainToolStrip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.mainToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newDocumentToolStripButton,
            this.toolStripSeparator1,
            this.copyAllToolStripButton,
            this.fontListToolStripComboBox,
            this.toolStripSeparator3,
            this.toolStripSeparator2,
            this.letterInformationToolStripItem});
            this.mainToolStrip.Location = new System.Drawing.Point(0, 0);
            this.mainToolStrip.Name = "mainToolStrip";
            this.mainToolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.mainToolStrip.Size = new System.Drawing.Size(920, 60);
            this.mainToolStrip.TabIndex = 0;
            // 
            // newDocumentToolStripButton
            // 
            this.newDocumentToolStripButton.AutoSize = false;
            this.newDocumentToolStripButton.Image = ToolStripImageResource.NewDocIcon;
            this.newDocumentToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.newDocumentToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newDocumentToolStripButton.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.newDocumentToolStripButton.Name = "newDocumentToolStripButton";
            this.newDocumentToolStripButton.Size = new System.Drawing.Size(60, 60);
            this.newDocumentToolStripButton.Text = "New";
            this.newDocumentToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.newDocumentToolStripButton.ToolTipText = "New";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 60);
            // 
            // copyAllToolStripButton
            // 
            this.copyAllToolStripButton.AutoSize = false;
            this.copyAllToolStripButton.Image = ToolStripImageResource.CopyAllIcon;
            this.copyAllToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.copyAllToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.copyAllToolStripButton.Name = "copyAllToolStripButton";
            this.copyAllToolStripButton.Size = new System.Drawing.Size(105, 60);
            this.copyAllToolStripButton.Text = "Copy All (Sinhala)";
            this.copyAllToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // fontListToolStripComboBox
            // 
            this.fontListToolStripComboBox.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.fontListToolStripComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.fontListToolStripComboBox.Font = new System.Drawing.Font("Segoe UI", 14F);
            this.fontListToolStripComboBox.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.fontListToolStripComboBox.MaxDropDownItems = 20;
            this.fontListToolStripComboBox.Name = "fontListToolStripComboBox";
            this.fontListToolStripComboBox.Size = new System.Drawing.Size(170, 60);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 60);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 60);
            // 
            // letterInformationToolStripItem
            // 
            this.letterInformationToolStripItem.Name = "letterInformationToolStripItem";
            this.letterInformationToolStripItem.Size = new System.Drawing.Size(313, 57);
            // 
            // CharacterMapUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.characterMapTableLayoutPanel);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "CharacterMapUserControl";
            this.Size = new System.Drawing.Size(920, 590);
            this.characterMapTableLayoutPanel.ResumeLayout(false);
            this.characterMapTableLayoutPanel.PerformLayout();
            this.mainToolStrip.ResumeLayout(false);
            this.mainToolStrip.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion Component Designer generated code
    }
}
