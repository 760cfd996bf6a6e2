/*
 * Roles and their rights for 系统维护\角色管理 (RoleListForm, RoleSetForm, RoleRightSetForm): a
 * role (RoleInfo: ID, name, description) is kept in SYS_ROLE, the UI resources it grants in
 * SYS_ROLE_RIGHT. The main windows read the granted resources through Instance, which is told to
 * read them again after each change.
 */
using System;
using System.Collections.Generic;
using System.Data;
using WelteLor.Common;
using WelteLor.DAL;

namespace QualeTra
{
    /// <summary>
    /// 角色
    /// </summary>
    public class RoleInfo
    {
        public string RoleID { get; set; }
        public string RoleName { get; set; }
        public string Description { get; set; }
    }

    /// <summary>
    /// 角色业务
    /// </summary>
    public class RoleBL
    {
        private readonly Sys_RoleDAL m_dal = new Sys_RoleDAL();

        /// <summary>
        /// 角色列表(ROLE_ID, ROLE_NAME, DESCRIPTION, RIGHTS, USERS)
        /// </summary>
        public DataTable GetList()
        {
            return m_dal.GetRoles();
        }

        /// <summary>
        /// 按编号取角色
        /// </summary>
        public RoleInfo GetStructByID(string strID)
        {
            DataRow row = m_dal.GetRole(strID);
            if (row == null) throw new InvalidOperationException("角色不存在:" + strID);
            return new RoleInfo
            {
                RoleID = row["ROLE_ID"].ToString(),
                RoleName = row["ROLE_NAME"].ToString(),
                Description = row["DESCRIPTION"].ToString()
            };
        }

        public void Add(RoleInfo info)
        {
            m_dal.Insert(info.RoleID, info.RoleName, info.Description);
        }

        public void Update(RoleInfo info)
        {
            m_dal.Update(info.RoleID, info.RoleName, info.Description);
        }

        public void Delete(string strID)
        {
            m_dal.Delete(strID);
            Instance.Reload();
        }

        /// <summary>
        /// 可授予的界面资源(RESOURCE_KEY, GRID_NAME, CAPTION)
        /// </summary>
        public DataTable GetResources()
        {
            return m_dal.GetResources();
        }

        public IList<string> GetRights(string strID)
        {
            return m_dal.GetRights(strID);
        }

        /// <summary>
        /// 保存角色的权限;当前用户的权限随之重新读取
        /// </summary>
        public void SetRights(string strID, IEnumerable<string> resourceKeys)
        {
            m_dal.SetRights(strID, resourceKeys);
            Instance.Reload();
        }
    }

    /// <summary>
    /// 角色管理所在的门店
    /// </summary>
    public static class RserInfo
    {
        /// <summary>
        /// 当前门店编码
        /// </summary>
        public static string pUnit;
    }

    /// <summary>
    /// 当前门店
    /// </summary>
    public class UnitProvider
    {
        private static readonly UnitProvider m_instance = new UnitProvider();

        public static UnitProvider Instance
        {
            get { return m_instance; }
        }

        /// <summary>
        /// 登录用户所在门店的编码
        /// </summary>
        public string GetCurrent()
        {
            return LoginUserInfo.Ufd;
        }
    }
}
