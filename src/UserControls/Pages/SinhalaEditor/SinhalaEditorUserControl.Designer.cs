namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.UserControls.Pages.SinhalaEditor
{
    partial class SinhalaEditorUserControl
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
            this.sinhalaEditorTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.mainToolStrip = new System.Windows.Forms.ToolStrip();
            this.newTabToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.newDocumentToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.openDocumentToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.saveDocumentToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.saveAsDocumentToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.fontListToolStripComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.copyToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.letterInformationToolStripItem = new BELTALIX.WindowsDesktop.Forms.SinhalaWord.UserControls.LetterInformation.LetterInformationToolStripItem();
            this.sinhalaEditorTabControl = new System.Windows.Forms.TabControl();
            this.sinhalaEditorTableLayoutPanel.SuspendLayout();
            this.mainToolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // sinhalaEditorTableLayoutPanel
            // 
            this.sinhalaEditorTableLayoutPanel.ColumnCount = 1;
            this.sinhalaEditorTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.sinhalaEditorTableLayoutPanel.Controls.Add(this.mainToolStrip, 0, 0);
            this.sinhalaEditorTableLayoutPanel.Controls.Add(this.sinhalaEditorTabControl, 0, 1);
            this.sinhalaEditorTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sinhalaEditorTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.sinhalaEditorTableLayoutPanel.Name = "sinhalaEditorTableLayoutPanel";
            this.sinhalaEditorTableLayoutPanel.RowCount = 2;
            this.sinhalaEditorTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.sinhalaEditorTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.sinhalaEditorTableLayoutPanel.Size = new System.Drawing.Size(920, 590);
            this.sinhalaEditorTableLayoutPanel.TabIndex = 0;
            // 
            // mainToolStrip
            // 
            this.mainToolStrip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.mainToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newTabToolStripButton,
            this.toolStripSeparator1,
            this.newDocumentToolStripButton,
            this.openDocumentToolStripButton,
            this.saveDocumentToolStripButton,
            this.saveAsDocumentToolStripButton,
            this.toolStripSeparator2,
            this.fontListToolStripComboBox,
            this.toolStripSeparator4,
            this.copyToolStripButton,
            this.toolStripSeparator3,
            this.letterInformationToolStripItem});
            this.mainToolStrip.Location = new System.Drawing.Point(0, 0);
            this.mainToolStrip.Name = "mainToolStrip";
            this.mainToolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.mainToolStrip.Size = new System.Drawing.Size(920, 60);
            this.mainToolStrip.TabIndex = 0;
            // 
            // newTabToolStripButton
            // 
            this.newTabToolStripButton.AutoSize = false;
            this.newTabToolStripButton.Image = ((System.Drawing.Image)(BELTALIX.WindowsDesktop.Forms.SinhalaWord.Resources.ToolStripImageResource.NewTabIcon));
            this.newTabToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.newTabToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newTabToolStripButton.Name = "newTabToolStripButton";
            this.newTabToolStripButton.Size = new System.Drawing.Size(60, 60);
            this.newTabToolStripButton.Text = "New Tab";
            this.newTabToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.newTabToolStripButton.ToolTipText = "New Tab";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 60);
            // 
            // newDocumentToolStripButton
            // 
            this.newDocumentToolStripButton.AutoSize = false;
            this.newDocumentToolStripButton.Image = ((System.Drawing.Image)(BELTALIX.WindowsDesktop.Forms.SinhalaWord.Resources.ToolStripImageResource.NewDocIcon));
            this.newDocumentToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.newDocumentToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newDocumentToolStripButton.Name = "newDocumentToolStripButton";
            this.newDocumentToolStripButton.Size = new System.Drawing.Size(60, 60);
            this.newDocumentToolStripButton.Text = "New Doc";
            this.newDocumentToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.newDocumentToolStripButton.ToolTipText = "New Document";
            // 
            // openDocumentToolStripButton
            // 
            this.openDocumentToolStripButton.AutoSize = false;
            this.openDocumentToolStripButton.Image = ((System.Drawing.Image)(BELTALIX.WindowsDesktop.Forms.SinhalaWord.Resources.ToolStripImageResource.OpenDocIcon));
            this.openDocumentToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.openDocumentToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.openDocumentToolStripButton.Name = "openDocumentToolStripButton";
            this.openDocumentToolStripButton.Size = new System.Drawing.Size(60, 60);
            this.openDocumentToolStripButton.Text = "Open";
            this.openDocumentToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // saveDocumentToolStripButton
            // 
            this.saveDocumentToolStripButton.AutoSize = false;
            this.saveDocumentToolStripButton.Image = ((System.Drawing.Image)(BELTALIX.WindowsDesktop.Forms.SinhalaWord.Resources.ToolStripImageResource.SaveDocIcon));
            this.saveDocumentToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.saveDocumentToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.saveDocumentToolStripButton.Name = "saveDocumentToolStripButton";
            this.saveDocumentToolStripButton.Size = new System.Drawing.Size(60, 60);
            this.saveDocumentToolStripButton.Text = "Save";
            this.saveDocumentToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // saveAsDocumentToolStripButton
            // 
            this.saveAsDocumentToolStripButton.AutoSize = false;
            this.saveAsDocumentToolStripButton.Image = ((System.Drawing.Image)(BELTALIX.WindowsDesktop.Forms.SinhalaWord.Resources.ToolStripImageResource.SaveAsDocIcon));
            this.saveAsDocumentToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.saveAsDocumentToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.saveAsDocumentToolStripButton.Name = "saveAsDocumentToolStripButton";
            this.saveAsDocumentToolStripButton.Size = new System.Drawing.Size(60, 60);
            this.saveAsDocumentToolStripButton.Text = "Save As";
            this.saveAsDocumentToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 60);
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
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 60);
            // 
            // copyToolStripButton
            // 
            this.copyToolStripButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.copyToolStripButton.AutoSize = false;
            this.copyToolStripButton.Image = ((System.Drawing.Image)(BELTALIX.WindowsDesktop.Forms.SinhalaWord.Resources.ToolStripImageResource.CopyAllIcon));
            this.copyToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.copyToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.copyToolStripButton.Name = "copyToolStripButton";
            this.copyToolStripButton.Size = new System.Drawing.Size(105, 60);
            this.copyToolStripButton.Text = "Copy (Sinhala)";
            this.copyToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 60);
            // 
            // letterInformationToolStripItem
            // 
            this.letterInformationToolStripItem.Name = "letterInformationToolStripItem";
            this.letterInformationToolStripItem.Size = new System.Drawing.Size(313, 57);
            // 
            // sinhalaEditorTabControl
            // 
            this.sinhalaEditorTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sinhalaEditorTabControl.Location = new System.Drawing.Point(0, 60);
            this.sinhalaEditorTabControl.Margin = new System.Windows.Forms.Padding(0);
            this.sinhalaEditorTabControl.Name = "sinhalaEditorTabControl";
            this.sinhalaEditorTabControl.Padding = new System.Drawing.Point(20, 3);
            this.sinhalaEditorTabControl.SelectedIndex = 0;
            this.sinhalaEditorTabControl.Size = new System.Drawing.Size(920, 530);
            this.sinhalaEditorTabControl.TabIndex = 1;
            // 
            // SinhalaEditorUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.sinhalaEditorTableLayoutPanel);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "SinhalaEditorUserControl";
            this.Size = new System.Drawing.Size(920, 590);
            this.sinhalaEditorTableLayoutPanel.ResumeLayout(false);
            this.sinhalaEditorTableLayoutPanel.PerformLayout();
            this.mainToolStrip.ResumeLayout(false);
            this.mainToolStrip.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel sinhalaEditorTableLayoutPanel;
        private System.Windows.Forms.ToolStrip mainToolStrip;
        private System.Windows.Forms.ToolStripButton newDocumentToolStripButton;
        private System.Windows.Forms.ToolStripButton openDocumentToolStripButton;
        private System.Windows.Forms.ToolStripButton saveDocumentToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.TabControl sinhalaEditorTabControl;
        private System.Windows.Forms.ToolStripButton newTabToolStripButton;
        private System.Windows.Forms.ToolStripComboBox fontListToolStripComboBox;
        private LetterInformation.LetterInformationToolStripItem letterInformationToolStripItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton copyToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton saveAsDocumentToolStripButton;
    }
}
