/*
 * The roles (SYS_ROLE), the UI resources a role may be granted (SYS_UI_RESOURCE) and the grants
 * (SYS_ROLE_RIGHT). Users hold their roles in BASE_USER.USER_ROLES (role IDs, comma-separated).
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;

namespace WelteLor.DAL
{
    /// <summary>
    /// 角色与角色权限
    /// </summary>
    public class Sys_RoleDAL : BaseDAL
    {
        protected override string TableName
        {
            get { return "SYS_ROLE"; }
        }

        /// <summary>
        /// 角色列表:编号、名称、描述、所授权限(标题,逗号分隔)、使用该角色的用户(登录名,逗号分隔)
        /// </summary>
        public DataTable GetRoles()
        {
            // All five columns are untyped, and RIGHTS and USERS hold comma-joined text.
            DataTable dt = new DataTable();
            dt.Columns.Add("ROLE_ID");
            dt.Columns.Add("ROLE_NAME");
            dt.Columns.Add("DESCRIPTION");
            dt.Columns.Add("RIGHTS");
            dt.Columns.Add("USERS");
            using (var c = helper.OpenConnection())
            {
                // Roles, grants and users are each read in full and matched in memory, so the
                // method runs three queries in total rather than one per role.
                var roles = c.Query("SELECT ROLE_ID, ROLE_NAME, ISNULL(DESCRIPTION,'') DESCRIPTION FROM SYS_ROLE ORDER BY ROLE_ID").ToList();
                var rights = c.Query("SELECT r.ROLE_ID, ISNULL(u.CAPTION, r.RESOURCE_KEY) CAPTION FROM SYS_ROLE_RIGHT r LEFT JOIN SYS_UI_RESOURCE u ON u.RESOURCE_KEY = r.RESOURCE_KEY ORDER BY r.RESOURCE_KEY").ToList();
                var users = c.Query("SELECT USER_ID, ISNULL(USER_ROLES,'') USER_ROLES FROM BASE_USER ORDER BY USER_ID").ToList();
                foreach (var role in roles)
                {
                    string id = (string)role.ROLE_ID;
                    // Grants match the role ID without regard to case; users match through
                    // SplitRoles, which lowercases, so "Admin, cashier" in USER_ROLES counts for
                    // role "ADMIN".
                    dt.Rows.Add(id, role.ROLE_NAME, role.DESCRIPTION,
                        string.Join(",", rights.Where(r => string.Equals((string)r.ROLE_ID, id, System.StringComparison.OrdinalIgnoreCase)).Select(r => (string)r.CAPTION)),
                        string.Join(",", users.Where(u => SplitRoles((string)u.USER_ROLES).Contains(id.ToLowerInvariant())).Select(u => (string)u.USER_ID)));
                }
            }
            return dt;
        }

        /// <summary>
        /// 一个角色:编号、名称、描述;无此角色时为 null
        /// </summary>
        public DataRow GetRole(string roleId)
        {
            DataTable dt = new DataTable();
            using (var c = helper.OpenConnection())
            {
                dt.Load(c.ExecuteReader("SELECT ROLE_ID, ROLE_NAME, ISNULL(DESCRIPTION,'') DESCRIPTION FROM SYS_ROLE WHERE ROLE_ID=@roleId", new { roleId }));
            }
            // The first matching row is returned, or null when nothing matches.
            return dt.Rows.Count > 0 ? dt.Rows[0] : null;
        }

        public void Insert(string roleId, string roleName, string description)
        {
            using (var c = helper.OpenConnection())
            {
                // The description is stored as given, and a null is written as a database NULL.
                c.Execute("INSERT INTO SYS_ROLE (ROLE_ID, ROLE_NAME, DESCRIPTION) VALUES (@roleId, @roleName, @description)", new { roleId, roleName, description });
            }
        }

        public void Update(string roleId, string roleName, string description)
        {
            using (var c = helper.OpenConnection())
            {
                c.Execute("UPDATE SYS_ROLE SET ROLE_NAME=@roleName, DESCRIPTION=@description WHERE ROLE_ID=@roleId", new { roleId, roleName, description });
            }
        }

        /// <summary>
        /// 删除角色及其权限
        /// </summary>
        public void Delete(string roleId)
        {
            using (var c = helper.OpenConnection())
            using (var t = c.BeginTransaction())
            {
                // Grants go first, then the role, in one transaction; if either statement throws,
                // Commit is never reached. USER_ROLES values that list the role are not changed.
                c.Execute("DELETE FROM SYS_ROLE_RIGHT WHERE ROLE_ID=@roleId", new { roleId }, t);
                c.Execute("DELETE FROM SYS_ROLE WHERE ROLE_ID=@roleId", new { roleId }, t);
                t.Commit();
            }
        }

        /// <summary>
        /// 全部界面资源:键、所属菜单、标题
        /// </summary>
        public DataTable GetResources()
        {
            DataTable dt = new DataTable();
            using (var c = helper.OpenConnection())
            {
                // A resource without a caption shows its key as the caption.
                dt.Load(c.ExecuteReader("SELECT RESOURCE_KEY, GRID_NAME, ISNULL(CAPTION, RESOURCE_KEY) CAPTION FROM SYS_UI_RESOURCE ORDER BY GRID_NAME, RESOURCE_KEY"));
            }
            return dt;
        }

        /// <summary>
        /// 角色所授的界面资源
        /// </summary>
        public IList<string> GetRights(string roleId)
        {
            using (var c = helper.OpenConnection())
            {
                return c.Query<string>("SELECT RESOURCE_KEY FROM SYS_ROLE_RIGHT WHERE ROLE_ID=@roleId", new { roleId }).ToList();
            }
        }

        /// <summary>
        /// 以给出的界面资源替换角色的权限
        /// </summary>
        public void SetRights(string roleId, IEnumerable<string> resourceKeys)
        {
            using (var c = helper.OpenConnection())
            using (var t = c.BeginTransaction())
            {
                // All of the role's grants are deleted and the given keys are inserted again, so
                // an empty set leaves the role with no rights.
                c.Execute("DELETE FROM SYS_ROLE_RIGHT WHERE ROLE_ID=@roleId", new { roleId }, t);
                // Distinct compares with case, so "A" and "a" are both inserted.
                foreach (string key in resourceKeys.Distinct())
                    c.Execute("INSERT INTO SYS_ROLE_RIGHT (ROLE_ID, RESOURCE_KEY) VALUES (@roleId, @key)", new { roleId, key }, t);
                t.Commit();
            }
        }

        private static string[] SplitRoles(string roles)
        {
            // Trims, lowercases and drops empty entries: " R1,,r2 " becomes ["r1", "r2"].
            return (roles ?? "").Split(',').Select(r => r.Trim().ToLowerInvariant()).Where(r => r.Length > 0).ToArray();
        }
    }
}
