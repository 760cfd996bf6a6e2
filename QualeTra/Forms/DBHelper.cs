/*
 * Backup of the program's database to a folder, as the backup dialogs call it: the file is named
 * by the database and the day (yyyyMMdd.bak), and the server writes it.
 */
using System;
using System.IO;
using QualeTra.Base;

namespace QualeTra.Forms
{
    public class DBHelper
    {
        private static readonly DBHelper m_default = new DBHelper();
        public static DBHelper Default
        {
            get { return m_default; }
        }

        /// <summary>
        /// 备份数据库到指定文件夹
        /// </summary>
        public bool BackupDatabase(string strFolder)
        {
            try
            {
                string strFile = Path.Combine(strFolder, Setting.m_strDatabase + DateTime.Now.ToString("yyyyMMdd") + ".bak");
                using (SqlConnectionService service = new SqlConnectionService())
                {
                    service.CreateCommand("backup database [" + Setting.m_strDatabase + "] to DISK = '" + strFile.Replace("'", "''") + "'",
                        service.OpenSqlDbConnection()).ExecuteNonQuery();
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }

    public static class MessageHelper
    {
        public static void ShowInfo(string strMessage)
        {
            WelteLor.Controls.JYMessageBox.Show(strMessage);
        }
    }
}
