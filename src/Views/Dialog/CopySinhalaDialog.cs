/*
 * Asks whether a copy should cover the current page or the full document, and reports the choice
 * through DialogResult: Yes for the current page, No for the full document and Cancel for the
 * cancel button. On Load it attaches the handlers, applies the dark theme and preselects the
 * current page. A failure in those steps shows a general information message instead of the
 * exception.
 */
using System;

using ctr = System.Windows.Forms;
using se = System;

using thm = BELTALIX.WindowsDesktop.Forms.SinhalaWord.Helpers.Theme;
using dc = BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainConstants;
using _Resources = BELTALIX.WindowsDesktop.Forms.SinhalaWord.Resources;

namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.Views.Dialog
{
    /// <summary>
    /// Dialog :: Copy (Sinhala).
    /// </summary>
    public class CopySinhalaDialog : ctr.Form
    {
        #region Constructor.

        /// <summary>
        /// Constructor :: Copy (Sinhala).
        /// </summary>
        public CopySinhalaDialog()
        {
            InitializeComponent();
            Load += CopySinhalaDialog_Load;
        }

        #endregion

        #region Method(s).

        /// <summary>
        /// The designer sets no DialogResult on either button, so these handlers are how the
        /// buttons end the dialog.
        /// </summary>
        private void InitializeEvents()
        {
            copyButton.Click += CopyButton_Click;
            cancelButton.Click += CancelButton_Click;
        }

        private void InitializeDialog()
        {
            thm.ThemeHelper theme = new thm.ThemeHelper();

            BackColor = theme.GetUserInterfaceTheme(dc.ThemeMode.Dark);
            theme.SelectControlTheme(dc.ThemeMode.Dark, Controls);

            // Both radio buttons sit in the same group box, which makes them mutually exclusive.
            // Checking this one up front means Copy always has a choice to report.
            currentPageRadioButton.Checked = true;
        }

        private void HandleException(Exception exception)
        {
            // The exception itself is not shown. The user sees one fixed message taken from the
            // resources.
            ctr.MessageBox.Show(
                _Resources::AppResource.ApplicationUnhandledInfoMessage,
                _Resources::AppResource.MessageBoxInformationCaption,
                ctr.MessageBoxButtons.OK,
                ctr.MessageBoxIcon.Information,
                ctr.MessageBoxDefaultButton.Button1
            );
        }

        #endregion

        #region Event Handler(s).

        private void CopySinhalaDialog_Load(object sender, se.EventArgs e)
        {
            try
            {
                InitializeEvents();
                InitializeDialog();
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }
        private void CopyButton_Click(object sender, se.EventArgs e)
        {
            try
            {
                // Setting DialogResult to anything other than None closes a form shown with
                // ShowDialog and hands the value back to the caller. None is reached only if
                // neither button is checked, and it leaves the dialog open.
                if (currentPageRadioButton.Checked)
                {
                    DialogResult = ctr.DialogResult.Yes;
                }
                else if (fullDocumentRadioButton.Checked)
                {
                    DialogResult = ctr.DialogResult.No;
                }
                else
                {
                    DialogResult = ctr.DialogResult.None;
                }
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }
        private void CancelButton_Click(object sender, se.EventArgs e)
        {
            DialogResult = ctr.DialogResult.Cancel;
        }

        #endregion

        #region Form Designer Generated Codes. 

        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            copySinhalaGroupBox = new ctr::GroupBox();
            cancelButton = new ctr::Button();
            copyButton = new System.Windows.Forms.Button();
            currentPageRadioButton = new System.Windows.Forms.RadioButton();
            fullDocumentRadioButton = new System.Windows.Forms.RadioButton();
            copySinhalaGroupBox.SuspendLayout();
            SuspendLayout();
            // 
            // copySinhalaGroupBox
            // 
            copySinhalaGroupBox.Controls.Add(cancelButton);
            copySinhalaGroupBox.Controls.Add(copyButton);
            copySinhalaGroupBox.Controls.Add(currentPageRadioButton);
            copySinhalaGroupBox.Controls.Add(fullDocumentRadioButton);
            copySinhalaGroupBox.Dock = ctr.DockStyle.Fill;
            copySinhalaGroupBox.Location = new System.Drawing.Point(6, 6);
            copySinhalaGroupBox.Name = "copySinhalaGroupBox";
            copySinhalaGroupBox.Size = new System.Drawing.Size(222, 135);
            copySinhalaGroupBox.TabIndex = 0;
            copySinhalaGroupBox.TabStop = false;
            // 
            // cancelButton
            // 
            cancelButton.Location = new System.Drawing.Point(114, 90);
            cancelButton.Name = "cancelButton";
            cancelButton.Size = new System.Drawing.Size(85, 23);
            cancelButton.TabIndex = 4;
            cancelButton.Text = "Cancel";
            cancelButton.UseVisualStyleBackColor = true;
            // 
            // copyButton
            // 
            copyButton.Location = new System.Drawing.Point(23, 90);
            copyButton.Name = "copyButton";
            copyButton.Size = new System.Drawing.Size(85, 23);
            copyButton.TabIndex = 3;
            copyButton.Text = "Copy";
            copyButton.UseVisualStyleBackColor = true;
            // 
            // currentPageRadioButton
            // 
            currentPageRadioButton.AutoSize = true;
            currentPageRadioButton.Location = new System.Drawing.Point(23, 29);
            currentPageRadioButton.Name = "currentPageRadioButton";
            currentPageRadioButton.Size = new System.Drawing.Size(87, 17);
            currentPageRadioButton.TabIndex = 1;
            currentPageRadioButton.TabStop = true;
            currentPageRadioButton.Text = "Current Page";
            currentPageRadioButton.UseVisualStyleBackColor = true;
            // 
            // fullDocumentRadioButton
            // 
            fullDocumentRadioButton.AutoSize = true;
            fullDocumentRadioButton.Location = new System.Drawing.Point(23, 56);
            fullDocumentRadioButton.Name = "fullDocumentRadioButton";
            fullDocumentRadioButton.Size = new System.Drawing.Size(93, 17);
            fullDocumentRadioButton.TabIndex = 2;
            fullDocumentRadioButton.Text = "Full Document";
            fullDocumentRadioButton.UseVisualStyleBackColor = true;
            // 
            // CopySinhalaDialog
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = ctr.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(234, 147);
            Controls.Add(copySinhalaGroupBox);
            FormBorderStyle = ctr.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "CopySinhalaDialog";
            Padding = new ctr.Padding(6);
            StartPosition = ctr.FormStartPosition.CenterScreen;
            Text = "Sinhala Word :: Copy (Sinhala)";
            copySinhalaGroupBox.ResumeLayout(false);
            copySinhalaGroupBox.PerformLayout();
            ResumeLayout(false);
        }
        private ctr::GroupBox copySinhalaGroupBox;
        private ctr::RadioButton currentPageRadioButton;
        private ctr::RadioButton fullDocumentRadioButton;
        private ctr::Button copyButton;
        private ctr::Button cancelButton;

        #endregion
    }
}
