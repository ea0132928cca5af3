using System;
using System.Windows.Forms;

namespace TalmeTor
{
    static class Program
    {
        /// <summary>
        /// Shows the splash screen and runs the main window, which moves the splash on while it
        /// starts.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            SplashScreen.SplashScreen splash = new SplashScreen.SplashScreen();
            splash.Show();
            Application.Run(new frmMain(splash));
        }
    }
}
