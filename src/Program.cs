/*
 * Starts the application by running Form1, which opens the login dialog once it is shown.
 */
using System;
using System.Windows.Forms;

namespace WordArg
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
