/*
 * Shows a tutorial page with a centred play image. Clicking the image checks internet connectivity
 * asynchronously and opens the tutorial video through the shell when a connection is available, or
 * shows a no-connection message when it is not. Events are wired on Load, and errors during
 * loading or in the click handler show one general information message.
 */
using System;

using ctr = System.Windows.Forms;
using se = System;
using sco = System.ComponentModel;

using iph = BELTALIX.WindowsDesktop.Forms.SinhalaWord.Helpers.Internet;
using _Resources = BELTALIX.WindowsDesktop.Forms.SinhalaWord.Resources;

namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.UserControls.Pages.VideoTutorial
{
    /// <summary>
    /// User Control :: Video Tutorial.
    /// </summary>
    public class VideoTutorialUserControl : ctr.UserControl
    {
        #region Constructor.

        /// <summary>
        /// Constructor :: Video Tutorial.
        /// </summary>
        public VideoTutorialUserControl()
        {
            InitializeComponent();
            Load += VideoTutorialUserControl_Load;
        }

        #endregion

        #region Private Fields.

        /// <summary>
        /// Passed to Process.Start, which on .NET Framework uses the shell by default and so opens
        /// the address in the system's default handler for it.
        /// </summary>
        private const string YouTubeVideoUrl = "https://www.youtube.com/watch?v=geBnJ30_OFc";

        #endregion

        #region Method(s).

        private void InitializeEvents()
        {
            videoTutorialPlayButtonPictureBox.Click += VideoTutorialPlayButtonPictureBox_Click;
        }

        private void InitializeUserControls()
        { }

        /// <summary>
        /// Shows the same resource message whichever exception arrives, and never displays its
        /// details.
        /// </summary>
        private void HandleException(Exception exception)
        {
            ctr.MessageBox.Show(
                _Resources::AppResource.ApplicationUnhandledInfoMessage,
                _Resources::AppResource.MessageBoxInformationCaption,
                ctr.MessageBoxButtons.OK,
                ctr.MessageBoxIcon.Information,
                ctr.MessageBoxDefaultButton.Button1
            );
        }

        #endregion

        #region Event Handler(s).

        private void VideoTutorialUserControl_Load(object sender, se.EventArgs e)
        {
            try
            {
                InitializeEvents();
                InitializeUserControls();
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }
        /// <summary>
        /// This is async void, so the try block is what reports a failed connectivity check or a
        /// failed Process.Start. The UI thread stays responsive while the check is awaited.
        /// </summary>
        private async void VideoTutorialPlayButtonPictureBox_Click(object sender, se.EventArgs e)
        {
            iph::InternetHelper internetHelper = new iph::InternetHelper();

            try
            {
                if ((await internetHelper.IsInternetConnectivityAvailableAsync()))
                {
                    System.Diagnostics.Process.Start(YouTubeVideoUrl);
                }
                else
                {
                    ctr.MessageBox.Show(
                        _Resources::AppResource.NoInternetConnectivityInfoMessage,
                        _Resources::AppResource.MessageBoxInformationCaption,
                        ctr.MessageBoxButtons.OK,
                        ctr.MessageBoxIcon.Information,
                        ctr.MessageBoxDefaultButton.Button1
                    );
                }
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        #endregion

        #region Form Designer Generated Codes. 

        private sco.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// The 3x3 table keeps the play image centred: the middle column and row are fixed at 380
        /// and 270 pixels, and the outer ones split the remaining space evenly. At 920 by 590 that
        /// leaves (920-380)/2 = 270 and (590-270)/2 = 160 on each side, which matches the picture
        /// box location of (270, 160).
        /// </summary>
        private void InitializeComponent()
        {
            sco.ComponentResourceManager resources = new sco.ComponentResourceManager(typeof(VideoTutorialUserControl));
            videoTutorialPanel = new ctr.Panel();
            videoTutorialTableLayoutPanel = new ctr.TableLayoutPanel();
            videoTutorialPlayButtonPictureBox = new ctr.PictureBox();
            videoTutorialPanel.SuspendLayout();
            videoTutorialTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)videoTutorialPlayButtonPictureBox).BeginInit();
            SuspendLayout();
            // 
            // videoTutorialPanel
            // 
            videoTutorialPanel.BackgroundImage = ImageResource.VideoTutorialBackgroundImage;
            videoTutorialPanel.Controls.Add(videoTutorialTableLayoutPanel);
            videoTutorialPanel.Dock = ctr.DockStyle.Fill;
            videoTutorialPanel.Location = new System.Drawing.Point(0, 0);
            videoTutorialPanel.Margin = new ctr.Padding(0);
            videoTutorialPanel.Name = "videoTutorialPanel";
            videoTutorialPanel.Size = new System.Drawing.Size(920, 590);
            videoTutorialPanel.TabIndex = 0;
            // 
            // videoTutorialTableLayoutPanel
            // 
            videoTutorialTableLayoutPanel.BackgroundImage = ImageResource.VideoTutorialImage;
            videoTutorialTableLayoutPanel.BackgroundImageLayout = ctr.ImageLayout.Center;
            videoTutorialTableLayoutPanel.ColumnCount = 3;
            videoTutorialTableLayoutPanel.ColumnStyles.Add(new ctr.ColumnStyle(ctr.SizeType.Percent, 50F));
            videoTutorialTableLayoutPanel.ColumnStyles.Add(new ctr.ColumnStyle(ctr.SizeType.Absolute, 380F));
            videoTutorialTableLayoutPanel.ColumnStyles.Add(new ctr.ColumnStyle(ctr.SizeType.Percent, 50F));
            videoTutorialTableLayoutPanel.Controls.Add(videoTutorialPlayButtonPictureBox, 1, 1);
            videoTutorialTableLayoutPanel.Dock = ctr.DockStyle.Fill;
            videoTutorialTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            videoTutorialTableLayoutPanel.Name = "videoTutorialTableLayoutPanel";
            videoTutorialTableLayoutPanel.RowCount = 3;
            videoTutorialTableLayoutPanel.RowStyles.Add(new ctr.RowStyle(ctr.SizeType.Percent, 50F));
            videoTutorialTableLayoutPanel.RowStyles.Add(new ctr.RowStyle(ctr.SizeType.Absolute, 270F));
            videoTutorialTableLayoutPanel.RowStyles.Add(new ctr.RowStyle(ctr.SizeType.Percent, 50F));
            videoTutorialTableLayoutPanel.Size = new System.Drawing.Size(920, 590);
            videoTutorialTableLayoutPanel.TabIndex = 7;
            // 
            // videoTutorialPlayButtonPictureBox
            // 
            videoTutorialPlayButtonPictureBox.Cursor = ctr.Cursors.Hand;
            videoTutorialPlayButtonPictureBox.Dock = ctr.DockStyle.Fill;
            videoTutorialPlayButtonPictureBox.Image = (System.Drawing.Image)resources.GetObject("videoTutorialPlayButtonPictureBox.Image");
            videoTutorialPlayButtonPictureBox.Location = new System.Drawing.Point(270, 160);
            videoTutorialPlayButtonPictureBox.Margin = new ctr.Padding(0);
            videoTutorialPlayButtonPictureBox.Name = "videoTutorialPlayButtonPictureBox";
            videoTutorialPlayButtonPictureBox.Size = new System.Drawing.Size(380, 270);
            videoTutorialPlayButtonPictureBox.TabIndex = 0;
            videoTutorialPlayButtonPictureBox.TabStop = false;
            // 
            // VideoTutorialUserControl
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = ctr.AutoScaleMode.Font;
            Controls.Add(videoTutorialPanel);
            Margin = new ctr.Padding(0);
            Name = "VideoTutorialUserControl";
            Size = new System.Drawing.Size(920, 590);
            videoTutorialPanel.ResumeLayout(false);
            videoTutorialTableLayoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)videoTutorialPlayButtonPictureBox).EndInit();
            ResumeLayout(false);
        }
        private ctr::Panel videoTutorialPanel;
        private ctr::TableLayoutPanel videoTutorialTableLayoutPanel;
        private ctr::PictureBox videoTutorialPlayButtonPictureBox;

        #endregion
    }
}
