using System;
using System.Windows.Forms;

namespace HFAUTO
{
    static class Program
    {
        /// <summary>
        /// The program's start: the main window HFAUTO SERVER with the command-line arguments.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new HFAUTO_APP(args));
        }
    }
}
