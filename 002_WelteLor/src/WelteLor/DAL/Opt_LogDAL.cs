/*
 * Marks rows as deleted by setting TF_DEL to T with the system date and the current user name,
 * only for rows whose TF_DEL, TF_UPD and TF_UPP flags are all V.
 */
using Dapper;
using System.Data;
using WelteLor.DTO;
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

        public bool DBClear(string des, string ufd, IDbTransaction trans = null)
        {
            const string sql = @"       UPDATE ""$TABLE$"" 
                                    SET TF_DEL='T',
	                                    DEL_DATE=@date,
	                                    USER_ID_OPTD=@user
	                                    WHERE  datediff(day,CONVERT(datetime,@user),GETDATE())>3
	                                    AND TF_DEL='V' AND TF_UPD='V' AND TF_UPP='V'; ";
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
    }
}
