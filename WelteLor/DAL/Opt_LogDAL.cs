/*
 * Clears a table of the kind that carries the TF_DEL/TF_UPD/TF_UPP flags and the operation time
 * DATET_OPT (Yg_Tc, Yg_Tc_Set, Yg_Tc_Th): rows operated on more than three days ago whose flags
 * are all V are marked deleted (TF_DEL = T) with the system date (DEL_DATE) and the current user
 * name (USER_ID_OPTD). The table is the one named by des, checked to be a plain identifier.
 * The operation log (OPT_LOG) of the store: what was done, its kind (dictionary LogType), the
 * employee it concerns and the login name that wrote it.
 */
using System.Collections.Generic;
using System.Linq;
using System;
using System.Text.RegularExpressions;
using Dapper;
using System.Data;
using WelteLor.DTO;
using WelteLor.DTO.EmployeeAttendance;
using Microsoft.Win32;
using System.Windows.Forms;
using System.Drawing.Imaging;

namespace WelteLor.DAL
{
    public class Opt_LogDAL : BaseDAL, IOpt_LogDAL
    {
        protected override string TableName
        {
            get { return null; }
        }

        /// <summary>
        /// 清理表 des 中三天前操作、未删除且未修改未上传(TF_DEL、TF_UPD、TF_UPP 均为 'V')的记录：标记为删除
        /// </summary>
        /// <param name="des">要清理的表名(只能是字母、数字和下划线)</param>
        /// <param name="ufd">部门编码(这些表不分部门)</param>
        /// <param name="trans">事务</param>
        public bool DBClear(string des, string ufd, IDbTransaction trans = null)
        {
            if (des == null || !Regex.IsMatch(des, "^[A-Za-z_][A-Za-z0-9_]*$"))
                throw new ArgumentException("无效的表名: " + des, "des");
            string sql = @"       UPDATE ""$TABLE$"" 
                                    SET TF_DEL='T',
	                                    DEL_DATE=@date,
	                                    USER_ID_OPTD=@user
	                                    WHERE  datediff(day,CONVERT(datetime,DATET_OPT),GETDATE())>3
	                                    AND TF_DEL='V' AND TF_UPD='V' AND TF_UPP='V'; ".Replace("$TABLE$", des);
            // With a transaction, the statement runs on that transaction's connection and commits
            // or rolls back with the caller's work; otherwise it opens its own connection. Both
            // paths return true, and a failure surfaces only as an exception.
            if (trans != null)
            {
                trans.Connection.Execute(sql, new { date = MyPubDAL.GetSystemDate(), user = LoginUserInfo.UserName }, trans);
                return true;
            }
            using (var conn = helper.OpenConnection())
            {
                var result = conn.Execute(sql, new { date = MyPubDAL.GetSystemDate(), user = LoginUserInfo.UserName }, trans);
            }
            return true;
        }

        private const string LogSelect = @"SELECT l.ID, l.LOG_DATE, l.TYPE_CODE, ISNULL(d.FieldContentName,'') AS TYPE_NAME, l.CONTENT, l.EMPLOYEE_ID,
                ISNULL(y.NAME,'') AS EMPLOYEE_NAME, l.USER_NAME
                FROM OPT_LOG l LEFT JOIN base_yg y ON y.ID = l.EMPLOYEE_ID
                LEFT JOIN Base_SystemDictionary d ON d.FieldCode = 'LogType' AND d.FieldContentCode = l.TYPE_CODE ";

        public List<OptLogDTO> GetLogs(DateTime begin, DateTime end, string typeCode, string ufd)
        {
            return conn.Query<OptLogDTO>(LogSelect + @"WHERE l.UFD = @ufd AND l.LOG_DATE >= @begin AND l.LOG_DATE < @end
                AND (@type = '' OR l.TYPE_CODE = @type) ORDER BY l.LOG_DATE DESC, l.ID DESC",
                new { ufd, begin = begin.Date, end = end.Date.AddDays(1), type = typeCode ?? "" }).ToList();
        }

        public OptLogDTO GetLog(int id)
        {
            return conn.Query<OptLogDTO>(LogSelect + "WHERE l.ID = @id", new { id }).FirstOrDefault();
        }

        public bool AddLog(OptLogDTO dto)
        {
            return conn.Execute(@"INSERT INTO OPT_LOG (LOG_DATE, TYPE_CODE, CONTENT, EMPLOYEE_ID, USER_NAME, UFD)
                VALUES (@LOG_DATE, @TYPE_CODE, @CONTENT, @EMPLOYEE_ID, @user, @ufd)",
                new { dto.LOG_DATE, dto.TYPE_CODE, dto.CONTENT, dto.EMPLOYEE_ID, user = LoginUserInfo.UserName, ufd = Ufd }) > 0;
        }

        public bool UpdateLog(OptLogDTO dto)
        {
            return conn.Execute(@"UPDATE OPT_LOG SET LOG_DATE = @LOG_DATE, TYPE_CODE = @TYPE_CODE, CONTENT = @CONTENT, EMPLOYEE_ID = @EMPLOYEE_ID
                WHERE ID = @ID", new { dto.ID, dto.LOG_DATE, dto.TYPE_CODE, dto.CONTENT, dto.EMPLOYEE_ID }) > 0;
        }

        public bool DeleteLog(int id)
        {
            return conn.Execute("DELETE FROM OPT_LOG WHERE ID = @id", new { id }) > 0;
        }
    }
}
