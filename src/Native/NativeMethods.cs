/*
 * Declares three user32.dll imports. SendMessage is internal while ReleaseCapture and HideCaret
 * are public, and callers supply the window handles and message values themselves.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.Native
{
    /// <summary>
    /// Native functions used to manipulate functioning
    /// </summary>
    static class NativeMethods
    {
        [DllImport("user32.dll")]
        internal static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);

        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        [DllImport("user32.dll")]
        public static extern bool HideCaret(IntPtr hWnd);
    }
}
