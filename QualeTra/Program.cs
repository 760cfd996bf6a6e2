/*
 * The program's entry point: loads the settings, routes unhandled errors to the error log, and
 * shows the login window; after a successful login it runs the main window that the edition
 * names (SINGLE: _MainForm_Single, FOREGROUND: _MainForm_Foreground, BACKGROUND: the head
 * office's _MainForm_Background).
 */
using System;
using System.Windows.Forms;
using QualeTra.Base;
using WelteLor.Common;

namespace QualeTra
{
    static partial class Program
    {
        /// <summary>
        /// 正在打开的模块(菜单项的名称)
        /// </summary>
        public static string sModul = "";

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.ThreadException += StaticMethod.Application_ThreadException;
            AppDomain.CurrentDomain.UnhandledException += StaticMethod.CurrentDomain_UnhandledException;
            Setting.Load();
            // The context menus rebuild their items from the logged-in user's roles.
            WelteLor.Controls.JY1ContextMenuStrip.RoleRightCheck = WelteLor.Common.Instance.GridRoleRight;
            using (_LoginForm login = new _LoginForm())
            {
                if (login.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
            }

            // The edition names the main window.
            switch (Setting.m_eSoftType)
            {
                case SoftTypeEnum.SINGLE:
                    QualeTra.Forms.Main._MainForm_Single single = new QualeTra.Forms.Main._MainForm_Single();
                    single.NewMenuForm();
                    Application.Run(single);
                    break;
                case SoftTypeEnum.FOREGROUND:
                    // The front desk counts the messages of the store's other clients.
                    WelteLor.Api.ServiceHost.GetServiceHost().Open();
                    Application.Run(new QualeTra.Forms.Main._MainForm_Foreground());
                    break;
                case SoftTypeEnum.BACKGROUND:
                    Application.Run(new QualeTra.Forms.Main._MainForm_Background());
                    break;
                default:
                    MessageBox.Show("此版本(" + Setting.m_eSoftType + ")在本程序中没有主界面,程序将退出。", "提示",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    break;
            }
        }
    }
}
