/*
 * Starts the Windows Forms message loop with the main window, whose constructor runs the path
 * prompt before the window appears.
 */
using System;
using System.Windows.Forms;

namespace BRANELIA_Import
{
    static class Program
    {
        /// <summary>
        /// Huvudpunkt för programmet.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainApplication());
        }
    }
}
