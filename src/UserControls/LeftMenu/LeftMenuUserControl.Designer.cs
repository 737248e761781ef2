namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.UserControls.LeftMenu
{
    partial class LeftMenuUserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel leftMenuTableLayoutPanel;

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
            this.leftMenuTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.SuspendLayout();
            // 
            // leftMenuTableLayoutPanel
            // 
            this.leftMenuTableLayoutPanel.BackColor = System.Drawing.SystemColors.Control;
            this.leftMenuTableLayoutPanel.ColumnCount = 1;
            this.leftMenuTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.leftMenuTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.leftMenuTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.leftMenuTableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.leftMenuTableLayoutPanel.Name = "leftMenuTableLayoutPanel";
            this.leftMenuTableLayoutPanel.RowCount = 8;
            this.leftMenuTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.leftMenuTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.leftMenuTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.leftMenuTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.leftMenuTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.leftMenuTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.leftMenuTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.leftMenuTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.leftMenuTableLayoutPanel.Size = new System.Drawing.Size(90, 750);
            this.leftMenuTableLayoutPanel.TabIndex = 0;
            // 
            // LeftMenuUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.leftMenuTableLayoutPanel);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "LeftMenuUserControl";
            this.Size = new System.Drawing.Size(90, 750);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
