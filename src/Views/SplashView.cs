/*
 * Shows a borderless, top-most splash window that checks the installed font families for a fixed
 * set of Sinhala FM fonts and closes itself three seconds later. The check runs from the Shown
 * event, so the window is drawn before the scan starts. The result is stored in
 * PrerequisiteResult, which code holding the form can read once it closes.
 */
using System;
using System.Threading.Tasks;

using ctr = System.Windows.Forms;
using sdd = System.Drawing;
using stt = System.Drawing.Text;
using se = System;
using sco = System.ComponentModel;

using dc = BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainConstants;

namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.Views
{
    /// <summary>
    /// SplashView.
    /// </summary>
    public class SplashView : System.Windows.Forms.Form
    {
        #region SplashView() Constructor.

        /// <summary>
        /// Constructor :: SplashView.
        /// </summary>
        public SplashView()
        {
            InitializeComponent();
            // Shown is raised when the form is first displayed, so the font scan and the timed
            // close start only once the splash is visible.
            Shown += SplashView_Shown;
        }

        #endregion

        #region Properties.

        /// <summary>
        /// Property :: Current Prerequisite Result.
        /// </summary>
        public dc.PrerequisiteResults PrerequisiteResult { get; set; }

        #endregion

        #region Event Handler(s).

        /// <summary>
        /// Walks each installed font family once and counts how many of the fourteen listed names
        /// appear. FMEmanee also sets its own flag. Names are compared with ==, so a match must be
        /// exact and case-sensitive.
        /// </summary>
        private void CheckInstalledFonts()
        {
            bool isSinhalaEmaneeFMFontInstalled = false;
            int count = 0;

            using (stt.InstalledFontCollection installedFontCollection = new stt.InstalledFontCollection())
            foreach (sdd.FontFamily fontFamily in installedFontCollection.Families)
            {
                if (fontFamily.Name == "FMBindumathi")
                {
                    count += 1;
                }
                else if (fontFamily.Name == "FMAbabld")
                {
                    count += 1;
                }
                else if (fontFamily.Name == "FMAbhaya")
                {
                    count += 1;
                }
                else if (fontFamily.Name == "FMArjunn")
                {
                    count += 1;
                }
                else if (fontFamily.Name == "FMBasuru")
                {
                    count += 1;
                }
                else if (fontFamily.Name == "FMDerana")
                {
                    count += 1;
                }
                else if (fontFamily.Name == "FMEmanee")
                {
                    count += 1;
                    isSinhalaEmaneeFMFontInstalled = true;
                }
                else if (fontFamily.Name == "FMGanganee")
                {
                    count += 1;
                }
                else if (fontFamily.Name == "FMGemunu")
                {
                    count += 1;
                }
                else if (fontFamily.Name == "FMMalithi")
                {
                    count += 1;
                }
                else if (fontFamily.Name == "FMRajantha")
                {
                    count += 1;
                }
                else if (fontFamily.Name == "FMRashmee")
                {
                    count += 1;
                }
                else if (fontFamily.Name == "FMSamantha")
                {
                    count += 1;
                }
                else if (fontFamily.Name == "FMSandhyanee")
                {
                    count += 1;
                }
            }

            // Only two outcomes are written here: none of the fonts found, or some found without
            // FMEmanee. With only FMGemunu installed, count is 1 and the flag is false, giving the
            // Emanee result. When FMEmanee is present, neither branch runs and PrerequisiteResult
            // keeps the value it already held.
            if (count == 0)
            {
                PrerequisiteResult = dc.PrerequisiteResults.RequiredSinhalaFMFontsNotFound;
            }
            else if (!isSinhalaEmaneeFMFontInstalled)
            {
                PrerequisiteResult = dc.PrerequisiteResults.RequiredSinhalaFMEmaneeFontNotFound;
            }
        }

        private void HandleException(Exception exception)
        {
        }

        /// <summary>
        /// Nothing awaits an async void handler, so this try block is what stops a failure in the
        /// scan or the close from escaping to the message loop.
        /// </summary>
        private async void SplashView_Shown(object sender, se.EventArgs e)
        {
            try
            {
                CheckInstalledFonts();
                // Awaiting the delay keeps the splash on screen without blocking the UI thread.
                // The Windows Forms synchronization context then runs Close back on that thread.
                await Task.Delay(3000);
                Close();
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
        private void InitializeComponent()
        {
            sco.ComponentResourceManager resources = new sco.ComponentResourceManager(typeof(SplashView));
            SuspendLayout();
            // 
            // SplashView
            // 
            AutoScaleDimensions = new sdd.SizeF(6F, 13F);
            AutoScaleMode = ctr.AutoScaleMode.Font;
            BackgroundImage = ImageResource.SplashBackground;
            BackgroundImageLayout = ctr.ImageLayout.None;
            ClientSize = new sdd.Size(400, 150);
            FormBorderStyle = ctr.FormBorderStyle.None;
            Icon = (sdd.Icon)resources.GetObject("$this.Icon");
            Name = "SplashView";
            StartPosition = ctr.FormStartPosition.CenterScreen;
            Text = "Sinhala Word";
            TopMost = true;
            ResumeLayout(false);
        }

        #endregion
    }
}
