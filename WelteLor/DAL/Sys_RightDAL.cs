/*
 * Roles, rights and store settings. A user's roles are BASE_USER.USER_ROLES (role IDs separated by
 * commas); a role grants the UI resources listed for it in SYS_ROLE_RIGHT. Store settings are the
 * rows of SYS_STORE_CONFIG for one store and section, as item name -> value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dapper;

namespace WelteLor.DAL
{
    /// <summary>
    /// 角色权限与门店设置
    /// </summary>
    public class Sys_RightDAL : BaseDAL
    {
        protected override string TableName
        {
            get { return "SYS_ROLE_RIGHT"; }
        }

        /// <summary>
        /// 用户的角色(逗号分隔)，无此用户时为空
        /// </summary>
        public string GetUserRoles(string userId)
        {
            using (var c = helper.OpenConnection())
            {
                return c.Query<string>("SELECT ISNULL(USER_ROLES,'') FROM BASE_USER WHERE UGUID=@userId", new { userId }).FirstOrDefault() ?? "";
            }
        }

        /// <summary>
        /// 角色授予的界面资源
        /// </summary>
        /// <param name="roles">角色,逗号分隔</param>
        /// <param name="gridName">菜单名,为 null 时不限</param>
        public IList<string> GetGrantedResources(string roles, string gridName)
        {
            string[] roleIds = SplitRoles(roles);
            if (roleIds.Length == 0) return new List<string>();
            string sql = @"SELECT DISTINCT r.RESOURCE_KEY FROM SYS_ROLE_RIGHT r
                           LEFT JOIN SYS_UI_RESOURCE u ON u.RESOURCE_KEY = r.RESOURCE_KEY
                           WHERE r.ROLE_ID IN @roleIds" + (gridName == null ? "" : " AND u.GRID_NAME = @gridName");
            using (var c = helper.OpenConnection())
            {
                return c.Query<string>(sql, new { roleIds, gridName }).ToList();
            }
        }

        /// <summary>
        /// 门店某一节的设置
        /// </summary>
        public IDictionary<string, string> GetStoreConfig(string ufd, string section)
        {
            using (var c = helper.OpenConnection())
            {
                return c.Query("SELECT ITEM, ITEM_VALUE FROM SYS_STORE_CONFIG WHERE UFD=@ufd AND SECTION=@section", new { ufd, section })
                    .ToDictionary(r => (string)r.ITEM, r => (string)Convert.ToString(r.ITEM_VALUE), StringComparer.OrdinalIgnoreCase);
            }
        }

        private static string[] SplitRoles(string roles)
        {
            return (roles ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(r => r.Trim()).Where(r => r.Length > 0).ToArray();
        }
    }
}
