/*
 * Checks a login against the user table (BASE_USER): the user name within the store code, the
 * password, and whether the user has left (EMP_TAG) or is barred (BINDING_TYPE). The messages are
 * the ones LoginBLL gives for the same cases. The result's text also goes to the given label.
 * FindLoginUsers gives the ID and store of the users who may log in (LoginInForm's lookup).
 */
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace QualeTra.Base
{
    public static class CWLoginUserDA
    {
        /// <summary>
        /// 按门店编号、用户名和密码验证
        /// </summary>
        public static bool LoginUserCheck(string strUser, string strPwd, string strBranchNo, Label lbInfo, out string strUserID, out string strErr)
        {
            DataRow row = FindUser("USER_ID=@USER_ID AND ISNULL(UFD,'')=@UFD",
                new SqlParameter("@USER_ID", strUser), new SqlParameter("@UFD", strBranchNo));
            return Check(row, true, strPwd, lbInfo, out strUserID, out strErr);
        }

        /// <summary>
        /// 按门店编号和用户名验证，不验证密码
        /// </summary>
        public static bool LoginUserCheck(string strBranchNo, string strUser, Label lbInfo, out string strUserID, out string strErr)
        {
            DataRow row = FindUser("USER_ID=@USER_ID AND ISNULL(UFD,'')=@UFD",
                new SqlParameter("@USER_ID", strUser), new SqlParameter("@UFD", strBranchNo));
            return Check(row, false, null, lbInfo, out strUserID, out strErr);
        }

        /// <summary>
        /// 按用户ID验证，返回其密码
        /// </summary>
        public static bool LoginUserCheckByID(string strUserID, Label lbInfo, out string strPwd, out string strErr)
        {
            DataRow row = FindUser("UGUID=@UGUID", new SqlParameter("@UGUID", strUserID));
            string strID;
            strPwd = row == null ? "" : row["UPWD"].ToString();
            return Check(row, false, null, lbInfo, out strID, out strErr);
        }

        /// <summary>
        /// 可登录(未离职、未禁止访问)的用户：用户ID(UGUID)与门店编号(UFD)，最多两行(两行即登录名不唯一)
        /// </summary>
        public static DataTable FindLoginUsers(string strWhere, params SqlParameter[] paras)
        {
            using (SqlConnectionService service = new SqlConnectionService())
            {
                DbConnection conn = service.OpenSqlDbConnection();
                DbDataAdapter da = service.CreateDataAdapter();
                da.SelectCommand = service.CreateCommand("SELECT TOP 2 UGUID,ISNULL(UFD,'') UFD FROM BASE_USER WHERE ISNULL(EMP_TAG,0)<>1 AND ISNULL(BINDING_TYPE,0)<>1 AND " + strWhere, conn, paras);
                DataTable dt = new DataTable();
                da.Fill(dt);
                return dt;
            }
        }

        private static DataRow FindUser(string strWhere, params SqlParameter[] paras)
        {
            using (SqlConnectionService service = new SqlConnectionService())
            {
                DbConnection conn = service.OpenSqlDbConnection();
                DbDataAdapter da = service.CreateDataAdapter();
                da.SelectCommand = service.CreateCommand("SELECT UGUID,USER_ID,UPWD,ISNULL(EMP_TAG,0) EMP_TAG,ISNULL(BINDING_TYPE,0) BINDING_TYPE FROM BASE_USER WHERE " + strWhere, conn, paras);
                DataTable dt = new DataTable();
                da.Fill(dt);
                return dt.Rows.Count > 0 ? dt.Rows[0] : null;
            }
        }

        private static bool Check(DataRow row, bool bCheckPwd, string strPwd, Label lbInfo, out string strUserID, out string strErr)
        {
            strUserID = "";
            strErr = "";
            if (row == null || (bCheckPwd && row["UPWD"].ToString() != strPwd))
                strErr = "用户或密码不正确！";
            else if (System.Convert.ToInt32(row["EMP_TAG"]) == 1)
                strErr = "用户不存在！";
            else if (System.Convert.ToInt32(row["BINDING_TYPE"]) == 1)
                strErr = "该用户禁止访问！";
            else
                strUserID = row["UGUID"].ToString();
            if (lbInfo != null) lbInfo.Text = strErr;
            return strErr == "";
        }
    }
}
