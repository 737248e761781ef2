namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.UserControls.LetterInformation
{
    partial class LetterInformationUserControl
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
            this.letterTextLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // letterTextLabel
            // 
            this.letterTextLabel.AutoEllipsis = true;
            this.letterTextLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.letterTextLabel.Font = new System.Drawing.Font("FMEmanee", 10F);
            this.letterTextLabel.ForeColor = System.Drawing.Color.White;
            this.letterTextLabel.Name = "letterTextLabel";
            this.letterTextLabel.TabIndex = 0;
            // 
            // LetterInformationUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.letterTextLabel);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.MinimumSize = new System.Drawing.Size(313, 57);
            this.Name = "LetterInformationUserControl";
            this.Size = new System.Drawing.Size(313, 57);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label letterTextLabel;
    }
}
