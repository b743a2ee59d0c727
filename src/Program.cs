/*
 * Entry point. It sets up the WinForms rendering defaults and then runs the main CANFDCOM_Pro_Form
 * message loop until that form closes.
 */
using System;
using System.Windows.Forms;
using CANFDCOM_Pro.Write_Demo;

namespace CANFDCOM_Pro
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
            // WinForms requires this call before any window is created, so it has to stay ahead of
            // Application.Run.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new CANFDCOM_Pro_Form());
        }
    }
}
