/*
 * The login users as 系统维护\登录用户 keeps them: the rows of BASE_USER (UGUID user ID, USER_ID
 * login name, USER_NAME name, UPWD password, UFD store, EMP_TAG 1 = left, BINDING_TYPE 1 = barred,
 * USER_ROLES role IDs comma-separated), and the stores a user can belong to.
 */
using System.Data;
using Dapper;

namespace WelteLor.DAL
{
    /// <summary>
    /// 登录用户维护
    /// </summary>
    public class Sys_UserDAL : BaseDAL
    {
        /// <summary>
        /// NULLs come back as '' or 0, so callers can read each field without checking for DBNull.
        /// </summary>
        private const string Columns = "UGUID, USER_ID, ISNULL(USER_NAME,'') USER_NAME, ISNULL(UPWD,'') UPWD, UFD, ISNULL(EMP_TAG,0) EMP_TAG, ISNULL(BINDING_TYPE,0) BINDING_TYPE, ISNULL(USER_ROLES,'') USER_ROLES";

        protected override string TableName
        {
            get { return "BASE_USER"; }
        }

        /// <summary>
        /// 在职的登录用户,含门店名
        /// </summary>
        public DataTable GetUsers()
        {
            DataTable dt = new DataTable();
            using (var c = helper.OpenConnection())
            {
                // Users with EMP_TAG 1 are left out, while barred users stay in; DEP_NAME is ''
                // when the store has no Base_Branch row.
                dt.Load(c.ExecuteReader("SELECT u.UGUID, u.USER_ID, ISNULL(u.USER_NAME,'') USER_NAME, u.UFD, ISNULL(b.DepName,'') DEP_NAME, ISNULL(u.BINDING_TYPE,0) BINDING_TYPE, ISNULL(u.USER_ROLES,'') USER_ROLES"
                    + " FROM BASE_USER u LEFT JOIN Base_Branch b ON b.ufd = u.UFD WHERE ISNULL(u.EMP_TAG,0)<>1 ORDER BY u.UFD, u.USER_ID"));
            }
            return dt;
        }

        /// <summary>
        /// 一个用户;无此用户时为 null
        /// </summary>
        public DataRow GetUser(string uguid)
        {
            DataTable dt = new DataTable();
            using (var c = helper.OpenConnection())
            {
                // Uses the shared column list, which includes the password (UPWD) and EMP_TAG,
                // unlike the list query.
                dt.Load(c.ExecuteReader("SELECT " + Columns + " FROM BASE_USER WHERE UGUID=@uguid", new { uguid }));
            }
            return dt.Rows.Count > 0 ? dt.Rows[0] : null;
        }

        /// <summary>
        /// 门店中另一用户是否已用此登录名
        /// </summary>
        public bool UserIdUsed(string uguid, string ufd, string userId)
        {
            using (var c = helper.OpenConnection())
            {
                // The user's own row is excluded, so saving an unchanged login name is not
                // reported as taken; for a new user, pass the UGUID it will get. The same name in
                // another store is allowed.
                return c.ExecuteScalar<int>("SELECT COUNT(*) FROM BASE_USER WHERE UFD=@ufd AND USER_ID=@userId AND UGUID<>@uguid", new { uguid, ufd, userId }) > 0;
            }
        }

        public void Insert(string uguid, string userId, string userName, string pwd, string ufd, int barred, string roles)
        {
            using (var c = helper.OpenConnection())
            {
                // A new user always starts with EMP_TAG 0; the password is stored exactly as
                // given.
                c.Execute("INSERT INTO BASE_USER (UGUID, USER_ID, USER_NAME, UPWD, UFD, EMP_TAG, BINDING_TYPE, USER_ROLES) VALUES (@uguid, @userId, @userName, @pwd, @ufd, 0, @barred, @roles)",
                    new { uguid, userId, userName, pwd, ufd, barred, roles });
            }
        }

        public void Update(string uguid, string userId, string userName, string pwd, string ufd, int barred, string roles)
        {
            using (var c = helper.OpenConnection())
            {
                // Every field except EMP_TAG is overwritten, and an unknown uguid changes no row.
                c.Execute("UPDATE BASE_USER SET USER_ID=@userId, USER_NAME=@userName, UPWD=@pwd, UFD=@ufd, BINDING_TYPE=@barred, USER_ROLES=@roles WHERE UGUID=@uguid",
                    new { uguid, userId, userName, pwd, ufd, barred, roles });
            }
        }

        /// <summary>
        /// 禁止(1)或允许(0)用户登录
        /// </summary>
        public void SetBarred(string uguid, int barred)
        {
            using (var c = helper.OpenConnection())
            {
                // Only BINDING_TYPE changes, so the user's other fields and roles stay as they
                // are.
                c.Execute("UPDATE BASE_USER SET BINDING_TYPE=@barred WHERE UGUID=@uguid", new { uguid, barred });
            }
        }

        /// <summary>
        /// 门店(ufd, DepName)
        /// </summary>
        public DataTable GetStores()
        {
            DataTable dt = new DataTable();
            using (var c = helper.OpenConnection())
            {
                // Returns every branch, ordered by store code, and is not limited to the user's
                // own store.
                dt.Load(c.ExecuteReader("SELECT ufd, DepName FROM Base_Branch ORDER BY ufd"));
            }
            return dt;
        }
    }
}
