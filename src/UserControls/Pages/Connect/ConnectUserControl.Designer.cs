namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.UserControls.Pages.Connect
{
    partial class ConnectUserControl
    {
        private System.ComponentModel.IContainer components = null;
        
        private System.Windows.Forms.Panel connectPanel;
        private System.Windows.Forms.TableLayoutPanel connectTableLayoutPanel;

        private System.Windows.Forms.TableLayoutPanel socialMediaTableLayoutPanel;
        private System.Windows.Forms.PictureBox facebookPictureBox;
        private System.Windows.Forms.PictureBox instagramPictureBox;
        private System.Windows.Forms.PictureBox youTubePictureBox;
        private System.Windows.Forms.PictureBox twitterPictureBox;

        private System.Windows.Forms.PictureBox facebookPageUrlPictureBox;
        private System.Windows.Forms.PictureBox instagramPageUrlPictureBox;
        private System.Windows.Forms.PictureBox twitterPageUrlPictureBox;
        private System.Windows.Forms.PictureBox youTubePageUrlPictureBox;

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
            this.connectPanel = new System.Windows.Forms.Panel();
            this.connectTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.socialMediaTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.facebookPictureBox = new System.Windows.Forms.PictureBox();
            this.youTubePictureBox = new System.Windows.Forms.PictureBox();
            this.instagramPictureBox = new System.Windows.Forms.PictureBox();
            this.twitterPictureBox = new System.Windows.Forms.PictureBox();
            this.facebookPageUrlPictureBox = new System.Windows.Forms.PictureBox();
            this.instagramPageUrlPictureBox = new System.Windows.Forms.PictureBox();
            this.twitterPageUrlPictureBox = new System.Windows.Forms.PictureBox();
            this.youTubePageUrlPictureBox = new System.Windows.Forms.PictureBox();
            this.connectPanel.SuspendLayout();
            this.connectTableLayoutPanel.SuspendLayout();
            this.socialMediaTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.facebookPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.youTubePictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.instagramPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.twitterPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.facebookPageUrlPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.instagramPageUrlPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.twitterPageUrlPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.youTubePageUrlPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // connectPanel
            // 
            this.connectPanel.BackgroundImage = global::BELTALIX.WindowsDesktop.Forms.SinhalaWord.ImageResource.ConnectBackgroundImage;
            this.connectPanel.Controls.Add(this.connectTableLayoutPanel);
            this.connectPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.connectPanel.Location = new System.Drawing.Point(0, 0);
            this.connectPanel.Name = "connectPanel";
            this.connectPanel.Size = new System.Drawing.Size(920, 590);
            this.connectPanel.TabIndex = 0;
            // 
            // connectTableLayoutPanel
            // 
            this.connectTableLayoutPanel.ColumnCount = 3;
            this.connectTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.connectTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 680F));
            this.connectTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.connectTableLayoutPanel.Controls.Add(this.socialMediaTableLayoutPanel, 1, 1);
            this.connectTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.connectTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.connectTableLayoutPanel.Name = "connectTableLayoutPanel";
            this.connectTableLayoutPanel.RowCount = 3;
            this.connectTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.connectTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 300F));
            this.connectTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.connectTableLayoutPanel.Size = new System.Drawing.Size(920, 590);
            this.connectTableLayoutPanel.TabIndex = 0;
            // 
            // socialMediaTableLayoutPanel
            // 
            this.socialMediaTableLayoutPanel.ColumnCount = 2;
            this.socialMediaTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            this.socialMediaTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.socialMediaTableLayoutPanel.Controls.Add(this.facebookPictureBox, 0, 0);
            this.socialMediaTableLayoutPanel.Controls.Add(this.youTubePictureBox, 0, 3);
            this.socialMediaTableLayoutPanel.Controls.Add(this.instagramPictureBox, 0, 1);
            this.socialMediaTableLayoutPanel.Controls.Add(this.twitterPictureBox, 0, 2);
            this.socialMediaTableLayoutPanel.Controls.Add(this.facebookPageUrlPictureBox, 1, 0);
            this.socialMediaTableLayoutPanel.Controls.Add(this.instagramPageUrlPictureBox, 1, 1);
            this.socialMediaTableLayoutPanel.Controls.Add(this.twitterPageUrlPictureBox, 1, 2);
            this.socialMediaTableLayoutPanel.Controls.Add(this.youTubePageUrlPictureBox, 1, 3);
            this.socialMediaTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.socialMediaTableLayoutPanel.Location = new System.Drawing.Point(123, 148);
            this.socialMediaTableLayoutPanel.Name = "socialMediaTableLayoutPanel";
            this.socialMediaTableLayoutPanel.RowCount = 5;
            this.socialMediaTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            this.socialMediaTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            this.socialMediaTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            this.socialMediaTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            this.socialMediaTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.socialMediaTableLayoutPanel.Size = new System.Drawing.Size(674, 294);
            this.socialMediaTableLayoutPanel.TabIndex = 0;
            // 
            // facebookPictureBox
            // 
            this.facebookPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.facebookPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.facebookPictureBox.Image = global::BELTALIX.WindowsDesktop.Forms.SinhalaWord.ImageResource.FacebookIcon;
            this.facebookPictureBox.Location = new System.Drawing.Point(2, 2);
            this.facebookPictureBox.Margin = new System.Windows.Forms.Padding(2);
            this.facebookPictureBox.Name = "facebookPictureBox";
            this.facebookPictureBox.Size = new System.Drawing.Size(60, 60);
            this.facebookPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.facebookPictureBox.TabIndex = 0;
            this.facebookPictureBox.TabStop = false;
            // 
            // youTubePictureBox
            // 
            this.youTubePictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.youTubePictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.youTubePictureBox.Image = global::BELTALIX.WindowsDesktop.Forms.SinhalaWord.ImageResource.YouTubeIcon;
            this.youTubePictureBox.Location = new System.Drawing.Point(2, 194);
            this.youTubePictureBox.Margin = new System.Windows.Forms.Padding(2);
            this.youTubePictureBox.Name = "youTubePictureBox";
            this.youTubePictureBox.Size = new System.Drawing.Size(60, 60);
            this.youTubePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.youTubePictureBox.TabIndex = 3;
            this.youTubePictureBox.TabStop = false;
            // 
            // instagramPictureBox
            // 
            this.instagramPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.instagramPictureBox.Image = global::BELTALIX.WindowsDesktop.Forms.SinhalaWord.ImageResource.InstagramIcon;
            this.instagramPictureBox.Location = new System.Drawing.Point(2, 66);
            this.instagramPictureBox.Margin = new System.Windows.Forms.Padding(2);
            this.instagramPictureBox.Name = "instagramPictureBox";
            this.instagramPictureBox.Size = new System.Drawing.Size(60, 60);
            this.instagramPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.instagramPictureBox.TabIndex = 2;
            this.instagramPictureBox.TabStop = false;
            // 
            // twitterPictureBox
            // 
            this.twitterPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.twitterPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.twitterPictureBox.Image = global::BELTALIX.WindowsDesktop.Forms.SinhalaWord.ImageResource.TwitterIcon;
            this.twitterPictureBox.Location = new System.Drawing.Point(2, 130);
            this.twitterPictureBox.Margin = new System.Windows.Forms.Padding(2);
            this.twitterPictureBox.Name = "twitterPictureBox";
            this.twitterPictureBox.Size = new System.Drawing.Size(60, 60);
            this.twitterPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.twitterPictureBox.TabIndex = 8;
            this.twitterPictureBox.TabStop = false;
            // 
            // facebookPageUrlPictureBox
            // 
            this.facebookPageUrlPictureBox.BackgroundImage = global::BELTALIX.WindowsDesktop.Forms.SinhalaWord.ImageResource.FacebookPageUrl;
            this.facebookPageUrlPictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.facebookPageUrlPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.facebookPageUrlPictureBox.Location = new System.Drawing.Point(67, 3);
            this.facebookPageUrlPictureBox.Name = "facebookPageUrlPictureBox";
            this.facebookPageUrlPictureBox.Size = new System.Drawing.Size(604, 58);
            this.facebookPageUrlPictureBox.TabIndex = 10;
            this.facebookPageUrlPictureBox.TabStop = false;
            // 
            // instagramPageUrlPictureBox
            // 
            this.instagramPageUrlPictureBox.BackgroundImage = global::BELTALIX.WindowsDesktop.Forms.SinhalaWord.ImageResource.InstagramPageUrl;
            this.instagramPageUrlPictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.instagramPageUrlPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.instagramPageUrlPictureBox.Location = new System.Drawing.Point(67, 67);
            this.instagramPageUrlPictureBox.Name = "instagramPageUrlPictureBox";
            this.instagramPageUrlPictureBox.Size = new System.Drawing.Size(604, 58);
            this.instagramPageUrlPictureBox.TabIndex = 11;
            this.instagramPageUrlPictureBox.TabStop = false;
            // 
            // twitterPageUrlPictureBox
            // 
            this.twitterPageUrlPictureBox.BackgroundImage = global::BELTALIX.WindowsDesktop.Forms.SinhalaWord.ImageResource.TwitterPageUrl;
            this.twitterPageUrlPictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.twitterPageUrlPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.twitterPageUrlPictureBox.Location = new System.Drawing.Point(67, 131);
            this.twitterPageUrlPictureBox.Name = "twitterPageUrlPictureBox";
            this.twitterPageUrlPictureBox.Size = new System.Drawing.Size(604, 58);
            this.twitterPageUrlPictureBox.TabIndex = 12;
            this.twitterPageUrlPictureBox.TabStop = false;
            // 
            // youTubePageUrlPictureBox
            // 
            this.youTubePageUrlPictureBox.BackgroundImage = global::BELTALIX.WindowsDesktop.Forms.SinhalaWord.ImageResource.YouTubePageUrl;
            this.youTubePageUrlPictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.youTubePageUrlPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.youTubePageUrlPictureBox.Location = new System.Drawing.Point(67, 195);
            this.youTubePageUrlPictureBox.Name = "youTubePageUrlPictureBox";
            this.youTubePageUrlPictureBox.Size = new System.Drawing.Size(604, 58);
            this.youTubePageUrlPictureBox.TabIndex = 13;
            this.youTubePageUrlPictureBox.TabStop = false;
            // 
            // ConnectUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.connectPanel);
            this.Name = "ConnectUserControl";
            this.Size = new System.Drawing.Size(920, 590);
            this.connectPanel.ResumeLayout(false);
            this.connectTableLayoutPanel.ResumeLayout(false);
            this.socialMediaTableLayoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.facebookPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.youTubePictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.instagramPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.twitterPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.facebookPageUrlPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.instagramPageUrlPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.twitterPageUrlPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.youTubePageUrlPictureBox)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
