namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.UserControls.LeftMenuButton
{
    partial class LeftMenuButtonUserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label leftMenuButtonText;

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
            this.leftMenuButtonText = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // leftMenuButtonText
            // 
            this.leftMenuButtonText.BackColor = System.Drawing.Color.Transparent;
            this.leftMenuButtonText.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.leftMenuButtonText.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.leftMenuButtonText.Location = new System.Drawing.Point(0, 50);
            this.leftMenuButtonText.Margin = new System.Windows.Forms.Padding(0);
            this.leftMenuButtonText.Name = "leftMenuButtonText";
            this.leftMenuButtonText.Padding = new System.Windows.Forms.Padding(0, 0, 0, 9);
            this.leftMenuButtonText.Size = new System.Drawing.Size(80, 30);
            this.leftMenuButtonText.TabIndex = 0;
            this.leftMenuButtonText.Text = "--";
            this.leftMenuButtonText.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // LeftMenuButtonUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.leftMenuButtonText);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "LeftMenuButtonUserControl";
            this.Size = new System.Drawing.Size(80, 80);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
