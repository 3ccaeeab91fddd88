/*
 * Entry point that sets the visual style and text-rendering defaults before any window is created,
 * then runs AnaForm until it closes.
 */
using System;
using System.Windows.Forms;

namespace ReplaceInFiles
{
    internal static class Program
    {
        /// <summary>
        /// Uygulamanın giriş noktası
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new AnaForm());
        }
    }
}
