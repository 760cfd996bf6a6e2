/*
 * 系统参数设置: the settings the program reads, as one set of values (SystemParameters): from the
 * settings file (Setting: the edition, the screen mode, the least free disk space, the island) and
 * from the store's SMS settings (SYS_STORE_CONFIG section SMS: the reminder switches and message
 * templates the main windows send with). Save writes both back; the main windows read the SMS
 * settings again, and the settings file is read at the next start.
 */
using System;
using System.Collections.Generic;
using QualeTra.Base;
using WelteLor.Common;
using WelteLor.DAL;

namespace QualeTra
{
    /// <summary>
    /// 系统参数
    /// </summary>
    public class SystemParameters
    {
        public SoftTypeEnum SoftType { get; set; }
        public ShowScreenTypeEnum ShowScreenType { get; set; }
        public uint LimitItemsNum { get; set; }
        public string IslandID { get; set; }

        /// <summary>
        /// 短信设置(OrderRemindType, IsSendBirthday, ContentOrderRemind80/30/Hour/5, ContentBirthday)
        /// </summary>
        public Dictionary<string, string> Sms { get; set; } = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
    }

    /// <summary>
    /// 系统参数业务
    /// </summary>
    public class SystemParameterBL
    {
        /// <summary>
        /// 短信设置的项
        /// </summary>
        public static readonly string[] SmsItems = { "OrderRemindType", "IsSendBirthday", "ContentOrderRemind80", "ContentOrderRemind30", "ContentOrderRemindHour", "ContentOrderRemind5", "ContentBirthday" };

        private readonly Sys_StoreConfigDAL m_dal = new Sys_StoreConfigDAL();

        public SystemParameters Get()
        {
            SystemParameters p = new SystemParameters
            {
                SoftType = Setting.m_eSoftType,
                ShowScreenType = Setting.m_eShowScreenType,
                LimitItemsNum = Setting.m_iLimitItemsNum,
                IslandID = Setting.m_strIslandID
            };
            IDictionary<string, string> sms = m_dal.Get(LoginUserInfo.Ufd, "SMS");
            foreach (string item in SmsItems)
            {
                string value;
                p.Sms[item] = sms.TryGetValue(item, out value) ? value : "";
            }
            return p;
        }

        public void Save(SystemParameters p)
        {
            Setting.m_eSoftType = p.SoftType;
            Setting.m_eShowScreenType = p.ShowScreenType;
            Setting.m_iLimitItemsNum = p.LimitItemsNum;
            Setting.m_strIslandID = p.IslandID ?? "";
            Setting.Save();
            m_dal.Save(LoginUserInfo.Ufd, "SMS", p.Sms);
            Instance.Reload();
        }
    }
}
