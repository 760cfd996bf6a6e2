/*
 * The program's entry point: loads the settings, routes unhandled errors to the error log, and
 * shows the login window.
 */
using System;
using System.Windows.Forms;
using QualeTra.Base;
using WelteLor.Common;

namespace QualeTra
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.ThreadException += StaticMethod.Application_ThreadException;
            AppDomain.CurrentDomain.UnhandledException += StaticMethod.CurrentDomain_UnhandledException;
            Setting.Load();
            using (_LoginForm login = new _LoginForm())
            {
                login.ShowDialog();
            }
        }
    }
}
