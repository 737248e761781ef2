/*
 * Starts the program: the splash checks the installed FM fonts, then the main window opens with
 * the splash's result, which decides whether it goes on or shows the missing-font message.
 */
using System;
using System.Windows.Forms;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.Views;

namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            SplashView splashView = new SplashView();
            Application.Run(splashView);

            Application.Run(new MainView { PrerequisiteResult = splashView.PrerequisiteResult });
        }
    }
}
