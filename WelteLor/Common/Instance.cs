/*
 * The session's view of the logged-in user and the store, as the main windows read it:
 * UIResourceState(key) tells whether one of the user's roles grants that UI resource, Admin holds
 * the user's roles, StoreConfig.SMS the store's message templates and switches, UDPMsgCount the
 * number of messages the message host has received. Rights and settings are read from the
 * database once per logged-in user and store and read again when another user logs in.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using WelteLor.DAL;

namespace WelteLor.Common
{
    /// <summary>
    /// 当前会话
    /// </summary>
    public static class Instance
    {
        private static readonly object m_lock = new object();
        private static string m_strLoadedUser;
        private static string m_strLoadedUfd;
        private static HashSet<string> m_rights = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        private static AdminInfo m_admin = new AdminInfo("");
        private static StoreConfigInfo m_storeConfig = new StoreConfigInfo(new Dictionary<string, string>());
        private static int m_iUDPMsgCount;

        /// <summary>
        /// 当前用户的角色是否授予该界面资源
        /// </summary>
        public static bool UIResourceState(string key)
        {
            Load();
            return m_rights.Contains(key);
        }

        /// <summary>
        /// 当前登录用户
        /// </summary>
        public static AdminInfo Admin
        {
            get { Load(); return m_admin; }
        }

        /// <summary>
        /// 当前门店设置
        /// </summary>
        public static StoreConfigInfo StoreConfig
        {
            get { Load(); return m_storeConfig; }
        }

        /// <summary>
        /// 收到的消息数
        /// </summary>
        public static int UDPMsgCount
        {
            get { return m_iUDPMsgCount; }
        }

        /// <summary>
        /// 记一条收到的消息
        /// </summary>
        public static void AddUDPMsg()
        {
            Interlocked.Increment(ref m_iUDPMsgCount);
        }

        /// <summary>
        /// 角色是否授予某菜单的某一项(上下文菜单的 SetGridRolesRight 用)
        /// </summary>
        public static bool GridRoleRight(string roles, string gridName, string itemKey)
        {
            return new Sys_RightDAL().GetGrantedResources(roles, gridName).Contains(itemKey);
        }

        /// <summary>
        /// 权限与设置下次使用时重新读取(角色或设置改变后)
        /// </summary>
        public static void Reload()
        {
            lock (m_lock) { m_strLoadedUser = null; m_strLoadedUfd = null; }
        }

        private static void Load()
        {
            lock (m_lock)
            {
                if (m_strLoadedUser == LoginUserInfo.UserID && m_strLoadedUfd == LoginUserInfo.Ufd) return;
                Sys_RightDAL dal = new Sys_RightDAL();
                string roles = dal.GetUserRoles(LoginUserInfo.UserID);
                m_rights = new HashSet<string>(dal.GetGrantedResources(roles, null), StringComparer.OrdinalIgnoreCase);
                m_admin = new AdminInfo(roles);
                m_storeConfig = new StoreConfigInfo(dal.GetStoreConfig(LoginUserInfo.Ufd, "SMS"));
                m_strLoadedUser = LoginUserInfo.UserID;
                m_strLoadedUfd = LoginUserInfo.Ufd;
            }
        }
    }

    /// <summary>
    /// 登录用户的角色
    /// </summary>
    public class AdminInfo
    {
        public AdminInfo(string roles)
        {
            user_roles = roles ?? "";
        }

        /// <summary>
        /// 角色,逗号分隔
        /// </summary>
        public string user_roles { get; private set; }
    }

    /// <summary>
    /// 门店设置
    /// </summary>
    public class StoreConfigInfo
    {
        public StoreConfigInfo(IDictionary<string, string> sms)
        {
            SMS = new SmsConfig(sms);
        }

        /// <summary>
        /// 短信设置
        /// </summary>
        public SmsConfig SMS { get; private set; }
    }

    /// <summary>
    /// 短信模板与发送开关(SYS_STORE_CONFIG 的 SMS 节)
    /// </summary>
    public class SmsConfig
    {
        private readonly IDictionary<string, string> m_items;

        public SmsConfig(IDictionary<string, string> items)
        {
            m_items = items;
        }

        public string ContentOrderRemind80 { get { return Item("ContentOrderRemind80"); } }
        public string ContentOrderRemind30 { get { return Item("ContentOrderRemind30"); } }
        public string ContentOrderRemindHour { get { return Item("ContentOrderRemindHour"); } }
        public string ContentOrderRemind5 { get { return Item("ContentOrderRemind5"); } }
        public string ContentBirthday { get { return Item("ContentBirthday"); } }

        /// <summary>
        /// 预约提醒的模板:1 八点, 2 半小时, 3 一小时, 4 五分钟; 0 不发
        /// </summary>
        public int OrderRemindType
        {
            get { int i; return int.TryParse(Item("OrderRemindType"), out i) ? i : 0; }
        }

        /// <summary>
        /// 是否发生日祝福
        /// </summary>
        public bool IsSendBirthday
        {
            get { string s = Item("IsSendBirthday"); return s == "1" || string.Equals(s, "true", StringComparison.OrdinalIgnoreCase); }
        }

        /// <summary>
        /// 预约提醒类型对应的模板
        /// </summary>
        public string OrderTemplate(int type)
        {
            switch (type)
            {
                case 1: return ContentOrderRemind80;
                case 2: return ContentOrderRemind30;
                case 3: return ContentOrderRemindHour;
                case 4: return ContentOrderRemind5;
                default: return "";
            }
        }

        private string Item(string name)
        {
            string value;
            return m_items.TryGetValue(name, out value) && value != null ? value : "";
        }
    }
}
