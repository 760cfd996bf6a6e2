/*
 * Shared actions of the main windows' system menu. DBBackup opens the database backup form over
 * the main window.
 */
using System.Windows.Forms;
using QualeTra.Forms;
using QualeTra.Forms.Main;

namespace QualeTra.Base
{
    /// <summary>
    /// 公共功能
    /// </summary>
    public static class ComFunction
    {
        /// <summary>
        /// 数据备份
        /// </summary>
        public static void DBBackup()
        {
            using (DBBackupToDiskForm form = new DBBackupToDiskForm())
            {
                form.StartPosition = FormStartPosition.CenterParent;
                form.ShowDialog(MainBaseForm.Current);
            }
        }
    }
}
