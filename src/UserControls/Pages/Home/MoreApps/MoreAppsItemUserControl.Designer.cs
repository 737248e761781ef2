namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.UserControls.Pages.Home.MoreApps
{
    partial class MoreAppsItemUserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// Required designer variable.
        /// Required designer variable.
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// Clean up any resources being used.
        /// Clean up any resources being used.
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
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.moreAppsItemTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.appNameLabel = new System.Windows.Forms.Label();
            this.appPictureBox = new System.Windows.Forms.PictureBox();
            this.appDescriptionLabel = new System.Windows.Forms.Label();
            this.moreAppsItemTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.appPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // moreAppsItemTableLayoutPanel
            // 
            this.moreAppsItemTableLayoutPanel.ColumnCount = 2;
            this.moreAppsItemTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.moreAppsItemTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 65F));
            this.moreAppsItemTableLayoutPanel.Controls.Add(this.appNameLabel, 1, 0);
            this.moreAppsItemTableLayoutPanel.Controls.Add(this.appPictureBox, 0, 0);
            this.moreAppsItemTableLayoutPanel.Controls.Add(this.appDescriptionLabel, 1, 1);
            this.moreAppsItemTableLayoutPanel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.moreAppsItemTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.moreAppsItemTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.moreAppsItemTableLayoutPanel.Name = "moreAppsItemTableLayoutPanel";
            this.moreAppsItemTableLayoutPanel.RowCount = 2;
            this.moreAppsItemTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.moreAppsItemTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.moreAppsItemTableLayoutPanel.Size = new System.Drawing.Size(642, 293);
            this.moreAppsItemTableLayoutPanel.TabIndex = 0;
            // 
            // appNameLabel
            // 
            this.appNameLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.appNameLabel.AutoSize = true;
            this.appNameLabel.BackColor = System.Drawing.Color.Transparent;
            this.appNameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.appNameLabel.ForeColor = System.Drawing.Color.White;
            this.appNameLabel.Location = new System.Drawing.Point(224, 18);
            this.appNameLabel.Margin = new System.Windows.Forms.Padding(0);
            this.appNameLabel.Name = "appNameLabel";
            this.appNameLabel.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.appNameLabel.Size = new System.Drawing.Size(75, 24);
            this.appNameLabel.TabIndex = 3;
            this.appNameLabel.Text = "Name";
            // 
            // appPictureBox
            // 
            this.appPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.appPictureBox.Location = new System.Drawing.Point(3, 3);
            this.appPictureBox.Name = "appPictureBox";
            this.moreAppsItemTableLayoutPanel.SetRowSpan(this.appPictureBox, 2);
            this.appPictureBox.Size = new System.Drawing.Size(218, 287);
            this.appPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.appPictureBox.TabIndex = 0;
            this.appPictureBox.TabStop = false;
            // 
            // appDescriptionLabel
            // 
            this.appDescriptionLabel.AutoSize = true;
            this.appDescriptionLabel.ForeColor = System.Drawing.Color.White;
            this.appDescriptionLabel.Location = new System.Drawing.Point(227, 60);
            this.appDescriptionLabel.Name = "appDescriptionLabel";
            this.appDescriptionLabel.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.appDescriptionLabel.Size = new System.Drawing.Size(70, 13);
            this.appDescriptionLabel.TabIndex = 4;
            this.appDescriptionLabel.Text = "Description";
            // 
            // MoreAppsItemUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.moreAppsItemTableLayoutPanel);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "MoreAppsItemUserControl";
            this.Size = new System.Drawing.Size(642, 293);
            this.moreAppsItemTableLayoutPanel.ResumeLayout(false);
            this.moreAppsItemTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.appPictureBox)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel moreAppsItemTableLayoutPanel;
        private System.Windows.Forms.PictureBox appPictureBox;
        private System.Windows.Forms.Label appNameLabel;
        private System.Windows.Forms.Label appDescriptionLabel;

    }
}
