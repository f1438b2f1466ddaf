using System;
using System.Windows.Forms;
using System.Diagnostics;

namespace SetupCompletion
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

            try
            {
                ProcessStartInfo start = new ProcessStartInfo();
                start.FileName = "gacutil.exe";
                start.Arguments = "/if Microsoft.Office.Interop.PowerPoint.dll";
                Process.Start(start);
            }
            catch { }

            try
            {
                ProcessStartInfo start = new ProcessStartInfo();
                start.FileName = "gacutil.exe";
                start.Arguments = "/if Microsoft.Office.Interop.MSProject.dll";
                Process.Start(start);
            }
            catch { }

            try
            {
                ProcessStartInfo start = new ProcessStartInfo();
                start.FileName = "gacutil.exe";
                start.Arguments = "/if Microsoft.Office.Interop.Excel.dll";
                Process.Start(start);
            }
            catch { }

            try
            {
                ProcessStartInfo start = new ProcessStartInfo();
                start.FileName = "gacutil.exe";
                start.Arguments = "/if Office.dll";
                Process.Start(start);
            }
            catch { }

            try
            {
                ProcessStartInfo start = new ProcessStartInfo();
                start.FileName = "gacutil.exe";
                start.Arguments = "/if Microsoft.Vbe.Interop.dll";
                Process.Start(start);
            }
            catch { }

            try
            {
                ProcessStartInfo start = new ProcessStartInfo();
                start.FileName = "gacutil.exe";
                start.Arguments = "/if Microsoft.mshtml.dll";
                Process.Start(start);
            }
            catch { }

            Application.DoEvents();

            try
            {
                Process.Start("http://www.help-portal.example/launchhelp.aspx");
                Application.Exit();
            }
            catch { }

        }
    }
}
