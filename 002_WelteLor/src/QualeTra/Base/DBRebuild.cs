/*
 * The database rebuild that the single window's 数据库初始化 item starts: on Windows Vista or later
 * without administrator rights it is this program, started again elevated (runas) by
 * rebuilFileName. The first commit's DBInitializeForm (the cloud delivery reset) stays out of the
 * build (README).
 */
using System.Windows.Forms;

namespace DBService
{
    /// <summary>
    /// 数据库重建
    /// </summary>
    public class DBRebuild
    {
        /// <summary>
        /// 以管理员权限启动的重建程序
        /// </summary>
        public string rebuilFileName;

        public DBRebuild()
        {
            rebuilFileName = Application.ExecutablePath;
        }
    }
}
