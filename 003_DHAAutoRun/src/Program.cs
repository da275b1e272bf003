using System;
using System.Windows.Forms;

namespace DHAAutoRun
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // The form does all of its work in its Load handler and closes itself there, so no
            // window is meant to remain open once processing ends.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
