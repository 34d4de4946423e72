/*
 * Starts the Windows Forms application with visual styles and runs MainForm until it closes.
 */
using System;
using System.Windows.Forms;

namespace TI_99_Asset_Cloud_Database
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new MainForm());
        }
    }
}
