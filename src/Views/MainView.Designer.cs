namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.Views
{
    partial class MainView
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel topInfoBannerPanel;
        private System.Windows.Forms.Label infoBannerDescriptionLabel;
        private System.Windows.Forms.Label infoBannerHeadingLabel;
        private System.Windows.Forms.TableLayoutPanel topBarTableLayoutPanel;
        private System.Windows.Forms.Panel topBarPanel;
        private System.Windows.Forms.PictureBox topBarPictureBox;
        private System.Windows.Forms.TableLayoutPanel mainTableLayoutPanel;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(MainView));
            this.topInfoBannerPanel = new System.Windows.Forms.Panel();
            this.infoBannerHeadingLabel = new System.Windows.Forms.Label();
            this.infoBannerDescriptionLabel = new System.Windows.Forms.Label();
            this.topBarTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.topBarPictureBox = new System.Windows.Forms.PictureBox();
            this.topBarPanel = new System.Windows.Forms.Panel();
            this.mainTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.topInfoBannerPanel.SuspendLayout();
            this.topBarTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.topBarPictureBox)).BeginInit();
            this.mainTableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // topInfoBannerPanel
            // 
            this.topInfoBannerPanel.Controls.Add(this.infoBannerDescriptionLabel);
            this.topInfoBannerPanel.Controls.Add(this.infoBannerHeadingLabel);
            this.topInfoBannerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.topInfoBannerPanel.Location = new System.Drawing.Point(80, 80);
            this.topInfoBannerPanel.Margin = new System.Windows.Forms.Padding(0);
            this.topInfoBannerPanel.Name = "topInfoBannerPanel";
            this.topInfoBannerPanel.Size = new System.Drawing.Size(920, 80);
            this.topInfoBannerPanel.TabIndex = 2;
            // 
            // infoBannerHeadingLabel
            // 
            this.infoBannerHeadingLabel.AutoSize = true;
            this.infoBannerHeadingLabel.BackColor = System.Drawing.Color.Transparent;
            this.infoBannerHeadingLabel.Font = new System.Drawing.Font("Segoe UI", 21.75F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.infoBannerHeadingLabel.ForeColor = System.Drawing.Color.White;
            this.infoBannerHeadingLabel.Location = new System.Drawing.Point(5, 9);
            this.infoBannerHeadingLabel.Name = "infoBannerHeadingLabel";
            this.infoBannerHeadingLabel.Size = new System.Drawing.Size(125, 40);
            this.infoBannerHeadingLabel.TabIndex = 4;
            this.infoBannerHeadingLabel.Text = "Heading";
            // 
            // infoBannerDescriptionLabel
            // 
            this.infoBannerDescriptionLabel.AutoSize = true;
            this.infoBannerDescriptionLabel.BackColor = System.Drawing.Color.Transparent;
            this.infoBannerDescriptionLabel.Font = new System.Drawing.Font("Segoe UI", 9F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.infoBannerDescriptionLabel.ForeColor = System.Drawing.Color.AliceBlue;
            this.infoBannerDescriptionLabel.Location = new System.Drawing.Point(11, 49);
            this.infoBannerDescriptionLabel.Name = "infoBannerDescriptionLabel";
            this.infoBannerDescriptionLabel.Size = new System.Drawing.Size(67, 15);
            this.infoBannerDescriptionLabel.TabIndex = 5;
            this.infoBannerDescriptionLabel.Text = "Description";
            // 
            // topBarTableLayoutPanel
            // 
            this.topBarTableLayoutPanel.ColumnCount = 5;
            this.topBarTableLayoutPanel.ColumnStyles.Add(
                new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 300F));
            this.topBarTableLayoutPanel.ColumnStyles.Add(
                new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.topBarTableLayoutPanel.ColumnStyles.Add(
                new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.topBarTableLayoutPanel.ColumnStyles.Add(
                new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.topBarTableLayoutPanel.ColumnStyles.Add(
                new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.topBarTableLayoutPanel.Controls.Add(this.topBarPanel, 1, 0);
            this.topBarTableLayoutPanel.Controls.Add(this.topBarPictureBox, 0, 0);
            this.topBarTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.topBarTableLayoutPanel.Location = new System.Drawing.Point(80, 0);
            this.topBarTableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.topBarTableLayoutPanel.Name = "topBarTableLayoutPanel";
            this.topBarTableLayoutPanel.RowCount = 1;
            this.topBarTableLayoutPanel.RowStyles.Add(
                new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.topBarTableLayoutPanel.Size = new System.Drawing.Size(920, 80);
            this.topBarTableLayoutPanel.TabIndex = 1;
            // 
            // topBarPictureBox
            // 
            this.topBarPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.topBarPictureBox.Location = new System.Drawing.Point(0, 0);
            this.topBarPictureBox.Margin = new System.Windows.Forms.Padding(0);
            this.topBarPictureBox.Name = "topBarPictureBox";
            this.topBarPictureBox.Size = new System.Drawing.Size(300, 80);
            this.topBarPictureBox.TabIndex = 1;
            this.topBarPictureBox.TabStop = false;
            // 
            // topBarPanel
            // 
            this.topBarPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.topBarPanel.Location = new System.Drawing.Point(300, 0);
            this.topBarPanel.Margin = new System.Windows.Forms.Padding(0);
            this.topBarPanel.Name = "topBarPanel";
            this.topBarPanel.Size = new System.Drawing.Size(470, 80);
            this.topBarPanel.TabIndex = 0;
            // 
            // mainTableLayoutPanel
            // 
            this.mainTableLayoutPanel.ColumnCount = 2;
            this.mainTableLayoutPanel.ColumnStyles.Add(
                new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.mainTableLayoutPanel.ColumnStyles.Add(
                new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mainTableLayoutPanel.Controls.Add(this.topBarTableLayoutPanel, 1, 0);
            this.mainTableLayoutPanel.Controls.Add(this.topInfoBannerPanel, 1, 1);
            this.mainTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.mainTableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.mainTableLayoutPanel.Name = "mainTableLayoutPanel";
            this.mainTableLayoutPanel.RowCount = 3;
            this.mainTableLayoutPanel.RowStyles.Add(
                new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.mainTableLayoutPanel.RowStyles.Add(
                new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.mainTableLayoutPanel.RowStyles.Add(
                new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mainTableLayoutPanel.Size = new System.Drawing.Size(1000, 750);
            this.mainTableLayoutPanel.TabIndex = 0;
            // 
            // MainView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 750);
            this.Controls.Add(this.mainTableLayoutPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon) (resources.GetObject("$this.Icon")));
            this.Name = "MainView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MainView";
            this.topInfoBannerPanel.ResumeLayout(false);
            this.topInfoBannerPanel.PerformLayout();
            this.topBarTableLayoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (this.topBarPictureBox)).EndInit();
            this.mainTableLayoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
