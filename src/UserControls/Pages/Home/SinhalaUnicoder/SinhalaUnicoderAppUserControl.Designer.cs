namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.UserControls.Pages.Home.SinhalaUnicoder
{
    partial class SinhalaUnicoderAppUserControl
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
            this.sinhalaUnicoderTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.sinhalaUnicoderUserControlNameLabel = new System.Windows.Forms.Label();
            this.sinhalaUnicoderTagLineLabel = new System.Windows.Forms.Label();
            this.sinhalaUnicoderDescriptionLabel = new System.Windows.Forms.Label();
            this.goToSinhalaUnicoderButton = new System.Windows.Forms.Button();
            this.sinhalaUnicoderPictureBox = new System.Windows.Forms.PictureBox();
            this.sinhalaUnicoderTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sinhalaUnicoderPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // sinhalaUnicoderTableLayoutPanel
            // 
            this.sinhalaUnicoderTableLayoutPanel.ColumnCount = 1;
            this.sinhalaUnicoderTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.sinhalaUnicoderTableLayoutPanel.Controls.Add(this.sinhalaUnicoderUserControlNameLabel, 0, 0);
            this.sinhalaUnicoderTableLayoutPanel.Controls.Add(this.sinhalaUnicoderTagLineLabel, 0, 1);
            this.sinhalaUnicoderTableLayoutPanel.Controls.Add(this.sinhalaUnicoderDescriptionLabel, 0, 3);
            this.sinhalaUnicoderTableLayoutPanel.Controls.Add(this.goToSinhalaUnicoderButton, 0, 4);
            this.sinhalaUnicoderTableLayoutPanel.Controls.Add(this.sinhalaUnicoderPictureBox, 0, 2);
            this.sinhalaUnicoderTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sinhalaUnicoderTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.sinhalaUnicoderTableLayoutPanel.Name = "sinhalaUnicoderTableLayoutPanel";
            this.sinhalaUnicoderTableLayoutPanel.RowCount = 5;
            this.sinhalaUnicoderTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.sinhalaUnicoderTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.sinhalaUnicoderTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.sinhalaUnicoderTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.sinhalaUnicoderTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.sinhalaUnicoderTableLayoutPanel.Size = new System.Drawing.Size(270, 287);
            this.sinhalaUnicoderTableLayoutPanel.TabIndex = 0;
            // 
            // sinhalaUnicoderUserControlNameLabel
            // 
            this.sinhalaUnicoderUserControlNameLabel.AutoSize = true;
            this.sinhalaUnicoderUserControlNameLabel.BackColor = System.Drawing.Color.Transparent;
            this.sinhalaUnicoderUserControlNameLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sinhalaUnicoderUserControlNameLabel.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sinhalaUnicoderUserControlNameLabel.ForeColor = System.Drawing.Color.White;
            this.sinhalaUnicoderUserControlNameLabel.Location = new System.Drawing.Point(0, 0);
            this.sinhalaUnicoderUserControlNameLabel.Margin = new System.Windows.Forms.Padding(0);
            this.sinhalaUnicoderUserControlNameLabel.Name = "sinhalaUnicoderUserControlNameLabel";
            this.sinhalaUnicoderUserControlNameLabel.Size = new System.Drawing.Size(270, 35);
            this.sinhalaUnicoderUserControlNameLabel.TabIndex = 2;
            this.sinhalaUnicoderUserControlNameLabel.Text = "Name";
            // 
            // sinhalaUnicoderTagLineLabel
            // 
            this.sinhalaUnicoderTagLineLabel.AutoSize = true;
            this.sinhalaUnicoderTagLineLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sinhalaUnicoderTagLineLabel.Location = new System.Drawing.Point(3, 37);
            this.sinhalaUnicoderTagLineLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 0);
            this.sinhalaUnicoderTagLineLabel.Name = "sinhalaUnicoderTagLineLabel";
            this.sinhalaUnicoderTagLineLabel.Padding = new System.Windows.Forms.Padding(3, 10, 3, 5);
            this.sinhalaUnicoderTagLineLabel.Size = new System.Drawing.Size(264, 58);
            this.sinhalaUnicoderTagLineLabel.TabIndex = 3;
            this.sinhalaUnicoderTagLineLabel.Text = "Tag Line";
            this.sinhalaUnicoderTagLineLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sinhalaUnicoderDescriptionLabel
            // 
            this.sinhalaUnicoderDescriptionLabel.AutoSize = true;
            this.sinhalaUnicoderDescriptionLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sinhalaUnicoderDescriptionLabel.Location = new System.Drawing.Point(3, 194);
            this.sinhalaUnicoderDescriptionLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 0);
            this.sinhalaUnicoderDescriptionLabel.Name = "sinhalaUnicoderDescriptionLabel";
            this.sinhalaUnicoderDescriptionLabel.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.sinhalaUnicoderDescriptionLabel.Size = new System.Drawing.Size(264, 68);
            this.sinhalaUnicoderDescriptionLabel.TabIndex = 4;
            this.sinhalaUnicoderDescriptionLabel.Text = "Description";
            // 
            // goToSinhalaUnicoderButton
            // 
            this.goToSinhalaUnicoderButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.goToSinhalaUnicoderButton.Location = new System.Drawing.Point(0, 262);
            this.goToSinhalaUnicoderButton.Margin = new System.Windows.Forms.Padding(0);
            this.goToSinhalaUnicoderButton.Name = "goToSinhalaUnicoderButton";
            this.goToSinhalaUnicoderButton.Size = new System.Drawing.Size(270, 25);
            this.goToSinhalaUnicoderButton.TabIndex = 5;
            this.goToSinhalaUnicoderButton.Tag = "HOME";
            this.goToSinhalaUnicoderButton.Text = "Go to www.sinhalaunicoder.example";
            this.goToSinhalaUnicoderButton.UseVisualStyleBackColor = true;
            // 
            // sinhalaUnicoderPictureBox
            // 
            this.sinhalaUnicoderPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sinhalaUnicoderPictureBox.Image = global::BELTALIX.WindowsDesktop.Forms.SinhalaWord.ImageResource.SinhalaUnicoderThumbnail;
            this.sinhalaUnicoderPictureBox.Location = new System.Drawing.Point(3, 98);
            this.sinhalaUnicoderPictureBox.Name = "sinhalaUnicoderPictureBox";
            this.sinhalaUnicoderPictureBox.Size = new System.Drawing.Size(264, 91);
            this.sinhalaUnicoderPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.sinhalaUnicoderPictureBox.TabIndex = 6;
            this.sinhalaUnicoderPictureBox.TabStop = false;
            // 
            // SinhalaUnicoderAppUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.sinhalaUnicoderTableLayoutPanel);
            this.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.Name = "SinhalaUnicoderAppUserControl";
            this.Size = new System.Drawing.Size(270, 287);
            this.sinhalaUnicoderTableLayoutPanel.ResumeLayout(false);
            this.sinhalaUnicoderTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sinhalaUnicoderPictureBox)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel sinhalaUnicoderTableLayoutPanel;
        private System.Windows.Forms.Label sinhalaUnicoderUserControlNameLabel;
        private System.Windows.Forms.Label sinhalaUnicoderTagLineLabel;
        private System.Windows.Forms.Label sinhalaUnicoderDescriptionLabel;
        private System.Windows.Forms.Button goToSinhalaUnicoderButton;
        private System.Windows.Forms.PictureBox sinhalaUnicoderPictureBox;
    }
}
