/*
 * The login user table BASE_USER (UGUID user ID, USER_ID login name, UPWD plain password, UFD store
 * code, EMP_TAG 1 = left, BINDING_TYPE 1 = barred), read the way QualeTra's CWLoginUserDA reads it.
 * A login's StatusCode is "0" when it is allowed, "1" for an unknown user or wrong password, "2"
 * for a user who has left and "3" for a barred one. Fingerprints come from BASE_USER_FINGER
 * (USERID, BCONTENT), the columns the login form's finger query returns.
 */
using System;
using System.Data;
using System.Linq;
using Dapper;
using WelteLor.DTO.Login;

namespace WelteLor.DAL
{
    /// <summary>
    /// 用户
    /// </summary>
    public class Base_UserDAL : BaseDAL, IBase_UserDAL
    {
        /// <summary>
        /// Turns BASE_USER rows, read through one shared SELECT, into login results and view data.
        /// It also reads and writes the login settings kept in SYS_STORE_CONFIG under an empty
        /// store code. ISNULL makes EMP_TAG and BINDING_TYPE 0 when they are unset, so the
        /// Convert.ToInt32 calls in ToLogin and ToLoginView get a number whenever a row exists.
        /// LoginConfig hands its work to Sys_RightDAL, and the getters for database type, login
        /// form type and account set read through it. SaveLoginInfo writes the LOGIN section back,
        /// updating each item or inserting it, all in one transaction.
        /// </summary>
        private const string UserSql = "SELECT UGUID, USER_ID, UPWD, UFD, ISNULL(EMP_TAG,0) EMP_TAG, ISNULL(BINDING_TYPE,0) BINDING_TYPE FROM BASE_USER WHERE ";

        protected override string TableName
        {
            get { return "BASE_USER"; }
        }

        public LoginDTOForBLL LoginByName(string name, string pwd)
        {
            return ToLogin(conn.Query(UserSql + "USER_ID=@name", new { name }).FirstOrDefault(), true, pwd);
        }

        public LoginDTOForBLL LoginByID(string id)
        {
            return ToLogin(conn.Query(UserSql + "UGUID=@id", new { id }).FirstOrDefault(), false, null);
        }

        private static LoginDTOForBLL ToLogin(dynamic row, bool checkPwd, string pwd)
        {
            // An unknown name and a wrong password give the same code "1". LoginByID passes
            // checkPwd false, so only the user's existence is checked there.
            if (row == null || (checkPwd && Convert.ToString(row.UPWD) != pwd))
                return new LoginDTOForBLL { StatusCode = "1" };
            // The left check comes before the barred check, so a user with EMP_TAG 1 and
            // BINDING_TYPE 1 gets "2". The code is "0" only when neither flag is 1.
            return new LoginDTOForBLL
            {
                StatusCode = Convert.ToInt32(row.EMP_TAG) == 1 ? "2" : Convert.ToInt32(row.BINDING_TYPE) == 1 ? "3" : "0",
                UserID = Convert.ToString(row.UGUID),
                UserName = Convert.ToString(row.USER_ID),
                Ufd = Convert.ToString(row.UFD)
            };
        }

        public DataTable GetFingers()
        {
            // Returns fingerprints only for users who have neither left nor been barred, the same
            // users ToLogin gives status "0"; an unset flag counts as 0.
            return DB.Select(@"SELECT f.USERID, f.BCONTENT FROM BASE_USER_FINGER f
                               INNER JOIN BASE_USER u ON u.UGUID=f.USERID
                               WHERE ISNULL(u.EMP_TAG,0)<>1 AND ISNULL(u.BINDING_TYPE,0)<>1");
        }

        public void DbTest()
        {
            // The result is thrown away; the call matters only for whether the query runs or
            // throws.
            conn.ExecuteScalar("SELECT 1");
        }

        /// <summary>
        /// 当前登录用户的登录名和密码，无此用户时为 null
        /// </summary>
        public Tuple<string, string> GetPwd()
        {
            var row = conn.Query(UserSql + "UGUID=@id", new { id = LoginUserInfo.UserID }).FirstOrDefault();
            // The string casts give the dynamic values a static type, so Tuple.Create builds a
            // Tuple<string, string>.
            return row == null ? null : Tuple.Create((string)Convert.ToString(row.USER_ID), (string)Convert.ToString(row.UPWD));
        }

        /// <summary>
        /// 登录设置所在的节：设置表(SYS_STORE_CONFIG)中门店编码为空的行，登录时门店未定即用
        /// </summary>
        internal const string LoginSection = "LOGIN";

        /// <summary>
        /// 登录时的一节设置(门店编码为空)
        /// </summary>
        internal static System.Collections.Generic.IDictionary<string, string> LoginConfig(string section)
        {
            // The empty store code picks the settings that belong to no store.
            return new Sys_RightDAL().GetStoreConfig("", section);
        }

        public LoginDTOForView LoginByName(string name)
        {
            return ToLoginView(conn.Query(UserSql + "USER_ID=@name", new { name }).FirstOrDefault());
        }

        public LoginDTOForView LoginById(string id)
        {
            return ToLoginView(conn.Query(UserSql + "UGUID=@id", new { id }).FirstOrDefault());
        }

        private static LoginDTOForView ToLoginView(dynamic row)
        {
            // An unknown user gives an empty view object, not null.
            if (row == null)
                return new LoginDTOForView();
            return new LoginDTOForView
            {
                UserName = Convert.ToString(row.USER_ID),
                BranchNo = Convert.ToString(row.UFD),
                UPwd = Convert.ToString(row.UPWD),
                EmpTag = Convert.ToInt32(row.EMP_TAG),
                BindingType = Convert.ToInt32(row.BINDING_TYPE)
            };
        }

        public string GetDbType()
        {
            string value;
            // A missing or empty DbType falls back to the local constant.
            return LoginConfig(LoginSection).TryGetValue("DbType", out value) && !string.IsNullOrEmpty(value)
                ? value : WelteLor.Common.StaticValue.INI_VALUE_DBTYPE_LOCAL;
        }

        public int GetLoginFormType()
        {
            string value;
            int type;
            // A missing or non-numeric value gives 0; for example "2" gives 2 and "x" gives 0.
            return LoginConfig(LoginSection).TryGetValue("LoginFormType", out value) && int.TryParse(value, out type) ? type : 0;
        }

        public AccountSet GetAccountSet()
        {
            return new AccountSet(LoginConfig("ACCOUNT"));
        }

        public void SaveLoginInfo(LoginDTOForView dto)
        {
            var items = new[]
            {
                Tuple.Create("IsSaveUserName", dto.IsSaveUserName),
                Tuple.Create("UserName", dto.UserName),
                Tuple.Create("BranchNo", dto.BranchNo),
                Tuple.Create("DbType", dto.DbType),
                Tuple.Create("LoginFormType", dto.LoginFormType.ToString())
            };
            using (IDbConnection c = helper.OpenConnection())
            using (IDbTransaction tran = c.BeginTransaction())
            {
                // Null values are skipped, so those items keep what is stored. LoginFormType is
                // always included, because it is converted to text.
                foreach (var item in items.Where(i => i.Item2 != null))
                {
                    var p = new { section = LoginSection, item = item.Item1, value = item.Item2 };
                    // The update runs first, and the insert runs only when no row matched, so
                    // saving again does not add rows for an item that already exists.
                    if (c.Execute("UPDATE SYS_STORE_CONFIG SET ITEM_VALUE=@value WHERE UFD='' AND SECTION=@section AND ITEM=@item", p, tran) == 0)
                        c.Execute("INSERT INTO SYS_STORE_CONFIG (UFD, SECTION, ITEM, ITEM_VALUE) VALUES ('', @section, @item, @value)", p, tran);
                }
                // If the transaction were disposed without this commit, none of the writes would
                // be applied.
                tran.Commit();
            }
        }
    }
}
