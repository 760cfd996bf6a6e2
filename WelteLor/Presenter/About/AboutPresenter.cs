/*
 * Fills the About view with the program's displayed version and the version of the update assembly
 * in the startup folder.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using WelteLor.Controls;

namespace WelteLor.Presenter.About
{
    /// <summary>
    /// 关于更新
    /// </summary>
    public class AboutPresenter
    {
        private IAbout m_view;


        /// <summary>
        /// 初始化关于更新控制器
        /// </summary>
        /// <param name="view">关于更新视图</param>
        public AboutPresenter(IAbout view)
        {
            m_view = view;
        }

        /// <summary>
        /// 初始化关于更新视图
        /// </summary>
        public void Init()
        {

            int pos = Application.ProductVersion.LastIndexOf(".");
            this.m_view.CurVersion ="3.1." + Application.ProductVersion.Substring(0,pos);
            // The platform version is that of the update assembly in the startup folder; without it
            // the platform version stays empty.
            string strUpdateDll = System.IO.Path.Combine(Application.StartupPath, "WelteLor.Update.dll");
            if (!System.IO.File.Exists(strUpdateDll))
            {
                this.m_view.PlatformVersion = "";
                return;
            }
            AssemblyName an = System.Reflection.Assembly.LoadFrom(strUpdateDll).GetName(false);
            this.m_view.PlatformVersion = an.Version.Major + "." + an.Version.Minor + "." + an.Version.Build + "." + an.Version.Revision;
        }
    }
}
