namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.UserControls.Pages.About
{
    partial class AboutUserControl
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TableLayoutPanel aboutTableLayoutPanel;
        private System.Windows.Forms.Label titleLabel;
        private System.Windows.Forms.Label descriptionLabel;
        private System.Windows.Forms.Label versionLabel;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.aboutTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.titleLabel = new System.Windows.Forms.Label();
            this.descriptionLabel = new System.Windows.Forms.Label();
            this.versionLabel = new System.Windows.Forms.Label();
            this.aboutTableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // aboutTableLayoutPanel
            // 
            this.aboutTableLayoutPanel.ColumnCount = 1;
            this.aboutTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.aboutTableLayoutPanel.Controls.Add(this.titleLabel, 0, 1);
            this.aboutTableLayoutPanel.Controls.Add(this.descriptionLabel, 0, 2);
            this.aboutTableLayoutPanel.Controls.Add(this.versionLabel, 0, 3);
            this.aboutTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aboutTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.aboutTableLayoutPanel.Name = "aboutTableLayoutPanel";
            this.aboutTableLayoutPanel.RowCount = 5;
            this.aboutTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.aboutTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.aboutTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.aboutTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.aboutTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.aboutTableLayoutPanel.Size = new System.Drawing.Size(920, 590);
            this.aboutTableLayoutPanel.TabIndex = 0;
            // 
            // titleLabel
            // 
            this.titleLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.titleLabel.Font = new System.Drawing.Font("Segoe UI", 20F);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.TabIndex = 0;
            this.titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // descriptionLabel
            // 
            this.descriptionLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.descriptionLabel.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.descriptionLabel.Name = "descriptionLabel";
            this.descriptionLabel.TabIndex = 1;
            this.descriptionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // versionLabel
            // 
            this.versionLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.versionLabel.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.versionLabel.Name = "versionLabel";
            this.versionLabel.TabIndex = 2;
            this.versionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // AboutUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.aboutTableLayoutPanel);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "AboutUserControl";
            this.Size = new System.Drawing.Size(920, 590);
            this.aboutTableLayoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
