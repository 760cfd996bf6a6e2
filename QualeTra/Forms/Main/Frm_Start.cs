/*
 * What the client does before it is restarted (_MainForm_Foreground.btnClose_Click): the settings
 * are written back to the settings file, and the message port that this instance listens on is
 * released, so that the new instance can open it.
 */
using QualeTra.Base;

namespace QualeTra.Forms.Main
{
    /// <summary>
    /// 客户端启动
    /// </summary>
    public static class Frm_Start
    {
        /// <summary>
        /// 重新启动前的准备
        /// </summary>
        public static void Initialize()
        {
            Setting.Save();
            WelteLor.Api.ServiceHost.GetServiceHost().Close();
        }
    }
}
