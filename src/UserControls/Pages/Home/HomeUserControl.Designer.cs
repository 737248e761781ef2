namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.UserControls.Pages.Home
{
    partial class HomeUserControl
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
            this.homeTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.moreAppsTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBoxBackPanel = new System.Windows.Forms.Panel();
            this.welcomeImagePictureBox = new System.Windows.Forms.PictureBox();
            this.homeTableLayoutPanel.SuspendLayout();
            this.pictureBoxBackPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.welcomeImagePictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // homeTableLayoutPanel
            // 
            this.homeTableLayoutPanel.ColumnCount = 1;
            this.homeTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.homeTableLayoutPanel.Controls.Add(this.moreAppsTableLayoutPanel, 0, 1);
            this.homeTableLayoutPanel.Controls.Add(this.pictureBoxBackPanel, 0, 0);
            this.homeTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.homeTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.homeTableLayoutPanel.Name = "homeTableLayoutPanel";
            this.homeTableLayoutPanel.RowCount = 2;
            this.homeTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.homeTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.homeTableLayoutPanel.Size = new System.Drawing.Size(920, 590);
            this.homeTableLayoutPanel.TabIndex = 0;
            // 
            // moreAppsTableLayoutPanel
            // 
            this.moreAppsTableLayoutPanel.ColumnCount = 2;
            this.moreAppsTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.moreAppsTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.moreAppsTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.moreAppsTableLayoutPanel.Location = new System.Drawing.Point(1, 296);
            this.moreAppsTableLayoutPanel.Margin = new System.Windows.Forms.Padding(1);
            this.moreAppsTableLayoutPanel.Name = "moreAppsTableLayoutPanel";
            this.moreAppsTableLayoutPanel.RowCount = 1;
            this.moreAppsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.moreAppsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 293F));
            this.moreAppsTableLayoutPanel.Size = new System.Drawing.Size(918, 293);
            this.moreAppsTableLayoutPanel.TabIndex = 0;
            // 
            // pictureBoxBackPanel
            // 
            this.pictureBoxBackPanel.BackColor = System.Drawing.SystemColors.Control;
            this.pictureBoxBackPanel.Controls.Add(this.welcomeImagePictureBox);
            this.pictureBoxBackPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxBackPanel.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxBackPanel.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBoxBackPanel.Name = "pictureBoxBackPanel";
            this.pictureBoxBackPanel.Size = new System.Drawing.Size(920, 295);
            this.pictureBoxBackPanel.TabIndex = 1;
            // 
            // welcomeImagePictureBox
            // 
            this.welcomeImagePictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.welcomeImagePictureBox.Image = global::BELTALIX.WindowsDesktop.Forms.SinhalaWord.ImageResource.WelcomeImage;
            this.welcomeImagePictureBox.Location = new System.Drawing.Point(0, 0);
            this.welcomeImagePictureBox.Margin = new System.Windows.Forms.Padding(0);
            this.welcomeImagePictureBox.Name = "welcomeImagePictureBox";
            this.welcomeImagePictureBox.Size = new System.Drawing.Size(920, 295);
            this.welcomeImagePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.welcomeImagePictureBox.TabIndex = 4;
            this.welcomeImagePictureBox.TabStop = false;
            // 
            // HomeUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.homeTableLayoutPanel);
            this.Name = "HomeUserControl";
            this.Size = new System.Drawing.Size(920, 590);
            this.homeTableLayoutPanel.ResumeLayout(false);
            this.pictureBoxBackPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.welcomeImagePictureBox)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel homeTableLayoutPanel;
        private System.Windows.Forms.TableLayoutPanel moreAppsTableLayoutPanel;
        private System.Windows.Forms.Panel pictureBoxBackPanel;
        private System.Windows.Forms.PictureBox welcomeImagePictureBox;

    }
}
