/*
 * Login users for 系统维护\登录用户 (LoginUserListForm, LoginUserEditForm): add and edit the users
 * of BASE_USER with their store, password and roles, and bar them from the login or let them in
 * again. The login window (CWLoginUserDA) checks exactly these rows, so a user added here logs in
 * and a barred one is refused.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using WelteLor.Common;
using WelteLor.DAL;

namespace QualeTra
{
    /// <summary>
    /// 登录用户
    /// </summary>
    public class LoginUserItem
    {
        public string UGUID { get; set; }
        /// <summary>登录名</summary>
        public string UserID { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        /// <summary>门店编码</summary>
        public string Ufd { get; set; }
        /// <summary>禁止登录</summary>
        public bool Barred { get; set; }
        /// <summary>角色编号</summary>
        public List<string> Roles { get; set; } = new List<string>();
    }

    /// <summary>
    /// 登录用户业务
    /// </summary>
    public class LoginUserBL
    {
        private readonly Sys_UserDAL m_dal = new Sys_UserDAL();

        /// <summary>
        /// 用户列表(UGUID, USER_ID, USER_NAME, UFD, DEP_NAME, BINDING_TYPE, USER_ROLES, ROLE_NAMES 角色名)
        /// </summary>
        public DataTable GetList()
        {
            DataTable dt = m_dal.GetUsers();
            dt.Columns.Add("ROLE_NAMES");
            Dictionary<string, string> names = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (DataRow role in new Sys_RoleDAL().GetRoles().Rows)
                names[role["ROLE_ID"].ToString()] = role["ROLE_NAME"].ToString();
            foreach (DataRow row in dt.Rows)
            {
                row["ROLE_NAMES"] = string.Join(",", row["USER_ROLES"].ToString().Split(',').Select(r => r.Trim()).Where(r => r.Length > 0)
                    .Select(r => names.ContainsKey(r) ? names[r] : r));
            }
            return dt;
        }

        public DataTable GetStores()
        {
            return m_dal.GetStores();
        }

        public LoginUserItem Get(string strUGUID)
        {
            DataRow row = m_dal.GetUser(strUGUID);
            if (row == null) throw new InvalidOperationException("用户不存在:" + strUGUID);
            return new LoginUserItem
            {
                UGUID = row["UGUID"].ToString(),
                UserID = row["USER_ID"].ToString(),
                UserName = row["USER_NAME"].ToString(),
                Password = row["UPWD"].ToString(),
                Ufd = row["UFD"].ToString(),
                Barred = Convert.ToInt32(row["BINDING_TYPE"]) == 1,
                Roles = row["USER_ROLES"].ToString().Split(',').Select(r => r.Trim()).Where(r => r.Length > 0).ToList()
            };
        }

        /// <summary>
        /// 新增(UGUID 为空时)或保存用户;返回错误说明,成功时为空
        /// </summary>
        public string Save(LoginUserItem item)
        {
            if (string.IsNullOrWhiteSpace(item.UserID)) return "请输入登录名！";
            if (string.IsNullOrEmpty(item.Ufd)) return "请选择门店！";
            bool bAdd = string.IsNullOrEmpty(item.UGUID);
            string uguid = bAdd ? Guid.NewGuid().ToString() : item.UGUID;
            if (m_dal.UserIdUsed(uguid, item.Ufd, item.UserID.Trim())) return "该门店已有此登录名！";
            string roles = string.Join(",", item.Roles);
            if (bAdd)
                m_dal.Insert(uguid, item.UserID.Trim(), item.UserName, item.Password, item.Ufd, item.Barred ? 1 : 0, roles);
            else
                m_dal.Update(uguid, item.UserID.Trim(), item.UserName, item.Password, item.Ufd, item.Barred ? 1 : 0, roles);
            item.UGUID = uguid;
            Instance.Reload();
            return "";
        }

        /// <summary>
        /// 禁止或允许用户登录
        /// </summary>
        public void SetBarred(string strUGUID, bool bBarred)
        {
            m_dal.SetBarred(strUGUID, bBarred ? 1 : 0);
        }
    }
}
