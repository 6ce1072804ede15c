using System;
using System.Windows.Forms;

namespace TelmeRen
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Both calls must come before any window is created. [STAThread] is needed for the
            // common dialogs used by the form.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new TelmeRen());
        }
    }
}
