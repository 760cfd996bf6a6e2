/*
 * The self-check's data: invalid attendance days (Kq_LogDAL) and invalid application records
 * (Kh_YyDAL), counted and cleared; the backup folder (where 数据备份 opens, the program's folder)
 * can be written, and how many backups (*.bak) lie there.
 */
using System;
using System.IO;
using WelteLor.DAL;

namespace WelteLor.BLL.SystemSet
{
    public class CheckBLL : ICheckBLL
    {
        private readonly IKq_LogDAL m_kqDal;
        private readonly IKh_YyDAL m_yyDal;

        public CheckBLL(IKq_LogDAL kqDal, IKh_YyDAL yyDal)
        {
            m_kqDal = kqDal;
            m_yyDal = yyDal;
        }

        private static string BackupFolder
        {
            get { return AppDomain.CurrentDomain.BaseDirectory; }
        }

        public int GetCountInvalidDataAttendance()
        {
            return m_kqDal.GetCountInvalidData();
        }

        public int GetCountInvalidDataOrder()
        {
            return m_yyDal.GetCountInvalidData();
        }

        /// <summary>
        /// 1 when a file can be written in the backup folder, else 0
        /// </summary>
        public int CheckDbBackupPath()
        {
            string strFile = Path.Combine(BackupFolder, "check_" + Guid.NewGuid().ToString("N") + ".tmp");
            try
            {
                File.WriteAllText(strFile, "");
                File.Delete(strFile);
                return 1;
            }
            catch (IOException) { return 0; }
            catch (UnauthorizedAccessException) { return 0; }
        }

        /// <summary>
        /// 备份文件数
        /// </summary>
        public int CheckDbQQUseded()
        {
            return Directory.Exists(BackupFolder) ? Directory.GetFiles(BackupFolder, "*.bak").Length : 0;
        }

        public void DeleteInvalidDataAttendance()
        {
            m_kqDal.DeleteInvalidData();
        }

        public void DeleteInvalidDataOrder()
        {
            m_yyDal.DeleteInvalidData();
        }
    }
}
