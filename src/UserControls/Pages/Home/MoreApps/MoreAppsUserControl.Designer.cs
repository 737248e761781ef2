namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.UserControls.Pages.Home.MoreApps
{
    partial class MoreAppsUserControl
    {
        private System.ComponentModel.IContainer components = null;
        
        private System.Windows.Forms.TableLayoutPanel moreAppsTableLayoutPanel;
        private System.Windows.Forms.Label userControlNameLabel;
        private System.Windows.Forms.Button nextButton;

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
            this.moreAppsTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.userControlNameLabel = new System.Windows.Forms.Label();
            this.nextButton = new System.Windows.Forms.Button();
            this.moreAppsTableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // moreAppsTableLayoutPanel
            // 
            this.moreAppsTableLayoutPanel.ColumnCount = 2;
            this.moreAppsTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.moreAppsTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.moreAppsTableLayoutPanel.Controls.Add(this.userControlNameLabel, 0, 0);
            this.moreAppsTableLayoutPanel.Controls.Add(this.nextButton, 0, 2);
            this.moreAppsTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.moreAppsTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.moreAppsTableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.moreAppsTableLayoutPanel.Name = "moreAppsTableLayoutPanel";
            this.moreAppsTableLayoutPanel.RowCount = 3;
            this.moreAppsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.moreAppsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.moreAppsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.moreAppsTableLayoutPanel.Size = new System.Drawing.Size(642, 293);
            this.moreAppsTableLayoutPanel.TabIndex = 0;
            // 
            // userControlNameLabel
            // 
            this.userControlNameLabel.AutoSize = true;
            this.userControlNameLabel.BackColor = System.Drawing.Color.Transparent;
            this.moreAppsTableLayoutPanel.SetColumnSpan(this.userControlNameLabel, 2);
            this.userControlNameLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userControlNameLabel.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlNameLabel.ForeColor = System.Drawing.Color.White;
            this.userControlNameLabel.Location = new System.Drawing.Point(0, 0);
            this.userControlNameLabel.Margin = new System.Windows.Forms.Padding(0);
            this.userControlNameLabel.Name = "userControlNameLabel";
            this.userControlNameLabel.Size = new System.Drawing.Size(642, 35);
            this.userControlNameLabel.TabIndex = 2;
            this.userControlNameLabel.Text = "Name";
            // 
            // nextButton
            // 
            this.moreAppsTableLayoutPanel.SetColumnSpan(this.nextButton, 2);
            this.nextButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nextButton.Location = new System.Drawing.Point(0, 268);
            this.nextButton.Margin = new System.Windows.Forms.Padding(0);
            this.nextButton.Name = "nextButton";
            this.nextButton.Size = new System.Drawing.Size(642, 25);
            this.nextButton.TabIndex = 3;
            this.nextButton.Tag = "HOME";
            this.nextButton.Text = "Next";
            this.nextButton.UseVisualStyleBackColor = true;
            // 
            // MoreAppsUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.moreAppsTableLayoutPanel);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "MoreAppsUserControl";
            this.Size = new System.Drawing.Size(642, 293);
            this.moreAppsTableLayoutPanel.ResumeLayout(false);
            this.moreAppsTableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
