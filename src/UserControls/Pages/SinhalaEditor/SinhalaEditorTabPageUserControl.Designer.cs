namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.UserControls.Pages.SinhalaEditor
{
    partial class SinhalaEditorTabPageUserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.mainTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.singlishEditorGroupBox = new System.Windows.Forms.GroupBox();
            this.sourceTextBox = new System.Windows.Forms.TextBox();
            this.sinhalaPreviewGroupBox = new System.Windows.Forms.GroupBox();
            this.outputRichTextBox = new System.Windows.Forms.RichTextBox();
            this.mainTableLayoutPanel.SuspendLayout();
            this.singlishEditorGroupBox.SuspendLayout();
            this.sinhalaPreviewGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainTableLayoutPanel
            // 
            this.mainTableLayoutPanel.ColumnCount = 3;
            this.mainTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 53F));
            this.mainTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 47F));
            this.mainTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.mainTableLayoutPanel.Controls.Add(this.singlishEditorGroupBox, 0, 1);
            this.mainTableLayoutPanel.Controls.Add(this.sinhalaPreviewGroupBox, 1, 1);
            this.mainTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.mainTableLayoutPanel.Name = "mainTableLayoutPanel";
            this.mainTableLayoutPanel.RowCount = 3;
            this.mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.mainTableLayoutPanel.Size = new System.Drawing.Size(912, 504);
            this.mainTableLayoutPanel.TabIndex = 0;
            // 
            // singlishEditorGroupBox
            // 
            this.singlishEditorGroupBox.Controls.Add(this.sourceTextBox);
            this.singlishEditorGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.singlishEditorGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.singlishEditorGroupBox.Location = new System.Drawing.Point(3, 28);
            this.singlishEditorGroupBox.Name = "singlishEditorGroupBox";
            this.mainTableLayoutPanel.SetRowSpan(this.singlishEditorGroupBox, 2);
            this.singlishEditorGroupBox.Size = new System.Drawing.Size(434, 473);
            this.singlishEditorGroupBox.TabIndex = 0;
            this.singlishEditorGroupBox.TabStop = false;
            this.singlishEditorGroupBox.Text = "Singlish Editor";
            // 
            // sourceTextBox
            // 
            this.sourceTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.sourceTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sourceTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.25F, System.Drawing.FontStyle.Bold);
            this.sourceTextBox.Location = new System.Drawing.Point(3, 16);
            this.sourceTextBox.Multiline = true;
            this.sourceTextBox.Name = "sourceTextBox";
            this.sourceTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.sourceTextBox.Size = new System.Drawing.Size(428, 454);
            this.sourceTextBox.TabIndex = 0;
            // 
            // sinhalaPreviewGroupBox
            // 
            this.mainTableLayoutPanel.SetColumnSpan(this.sinhalaPreviewGroupBox, 2);
            this.sinhalaPreviewGroupBox.Controls.Add(this.outputRichTextBox);
            this.sinhalaPreviewGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sinhalaPreviewGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.sinhalaPreviewGroupBox.Location = new System.Drawing.Point(443, 28);
            this.sinhalaPreviewGroupBox.Name = "sinhalaPreviewGroupBox";
            this.mainTableLayoutPanel.SetRowSpan(this.sinhalaPreviewGroupBox, 2);
            this.sinhalaPreviewGroupBox.Size = new System.Drawing.Size(466, 473);
            this.sinhalaPreviewGroupBox.TabIndex = 1;
            this.sinhalaPreviewGroupBox.TabStop = false;
            this.sinhalaPreviewGroupBox.Text = "Wijesekara Sinhala Preview";
            // 
            // outputRichTextBox
            // 
            this.outputRichTextBox.AutoWordSelection = true;
            this.outputRichTextBox.BackColor = System.Drawing.Color.White;
            this.outputRichTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.outputRichTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.outputRichTextBox.Location = new System.Drawing.Point(3, 16);
            this.outputRichTextBox.Margin = new System.Windows.Forms.Padding(0);
            this.outputRichTextBox.Name = "outputRichTextBox";
            this.outputRichTextBox.ReadOnly = true;
            this.outputRichTextBox.Size = new System.Drawing.Size(460, 454);
            this.outputRichTextBox.TabIndex = 0;
            this.outputRichTextBox.Text = "";
            // 
            // SinhalaEditorTabPageUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mainTableLayoutPanel);
            this.Name = "SinhalaEditorTabPageUserControl";
            this.Size = new System.Drawing.Size(912, 504);
            this.mainTableLayoutPanel.ResumeLayout(false);
            this.singlishEditorGroupBox.ResumeLayout(false);
            this.singlishEditorGroupBox.PerformLayout();
            this.sinhalaPreviewGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel mainTableLayoutPanel;
        private System.Windows.Forms.GroupBox singlishEditorGroupBox;
        private System.Windows.Forms.GroupBox sinhalaPreviewGroupBox;
        private System.Windows.Forms.TextBox sourceTextBox;
        private System.Windows.Forms.RichTextBox outputRichTextBox;
    }
}
