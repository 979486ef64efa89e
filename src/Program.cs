using System;
using System.Windows.Forms;

namespace PoE_GUI
{
    static class Program
    {
        /// <summary>
        /// The program's start: runs the main window until it closes.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
