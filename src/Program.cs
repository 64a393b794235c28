using System;
using System.Windows.Forms;

namespace DayZUninstaller
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Blocks until Application.Exit is called from the close panel or the CLOSE label.
            Application.Run(new Form1());
        }
    }
}
