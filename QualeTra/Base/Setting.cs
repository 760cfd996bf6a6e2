/*
 * The login's settings, read from and saved to the program's settings file through IniReader:
 * the database connection (provider, server, port, database, user, password), the edition, the
 * island, the screen mode, the encoded options the login writes back and the IC-card reader's
 * serial port; and the online payment's and vendor service's settings (SaoBei, ServiceWXOpt, which
 * name this class Setup.Setting), read when asked.
 */
using System;
using System.Linq;
using WelteLor.Common;

namespace QualeTra.Base
{
    /// <summary>
    /// Load parses this case-insensitively from [SYSTEM] DbType, so "mysql" gives MYSQL, and Save
    /// writes it back by member name.
    /// </summary>
    public enum DatabaseTypeEnum
    {
        SQLSERVER, MYSQL
    }

    /// <summary>
    /// Read and written the same way as DatabaseTypeEnum, under [SYSTEM] ShowScreenType.
    /// </summary>
    public enum ShowScreenTypeEnum
    {
        NORMAL, ENFORCE
    }

    /// <summary>
    /// The m_ fields hold built-in defaults until Load replaces them, and Save writes them back.
    /// The properties have no backing field and read the file again on every access.
    /// </summary>
    public static class Setting
    {
        /// <summary>
        /// SqlConnectionService passes this invariant name to DbProviderFactories.GetFactory, so it
        /// must name a provider registered on the machine.
        /// </summary>
        public static string m_strProvider = "System.Data.SqlClient";
        public static string m_strServer = "127.0.0.1";
        public static int m_iSqlServerPort = 1433;
        public static string m_strDatabase = "QualeTra";
        public static string m_strSqlUser = "sa";
        public static string m_strSqlPassword = "";
        public static SoftTypeEnum m_eSoftType = SoftTypeEnum.SINGLE;
        public static DatabaseTypeEnum m_eDbType = DatabaseTypeEnum.SQLSERVER;
        public static string m_strIslandID = "";
        public static ShowScreenTypeEnum m_eShowScreenType = ShowScreenTypeEnum.NORMAL;
        /// <summary>
        /// 最低剩余磁盘空间(G)
        /// </summary>
        public static uint m_iLimitItemsNum = 1;
        /// <summary>
        /// Starts at the moment the program starts. It round-trips through "yyyy-MM-dd HH:mm:ss",
        /// so anything below a second is lost: 14:25:30.789 comes back as 14:25:30.
        /// </summary>
        public static DateTime m_dLastUpdateTime = DateTime.Now;
        /// <summary>
        /// The six ENCODE strings are loaded from keys whose names differ from the fields
        /// (SOFTREORT, SOFTSTRSERIAL, OPENONLINE, USESERIALNOSTK, BALSQL, USEERP). Save does not
        /// write them, so changing a field here lasts only until the program ends.
        /// </summary>
        public static string m_strEnCodeCWStockF = "";
        public static string m_strEnCodeNTErpF = "";
        public static string m_strEnCodeOpenOnline = "";
        public static string m_strEnCodeUseSerialNoStk = "";
        public static string m_strEnCodeBalance = "";
        public static string m_strEnCodeUseERP = "";
        /// <summary>
        /// IC卡读卡器的串口与波特率
        /// </summary>
        public static string m_strCardPort = "COM1";
        /// <summary>
        /// Load reads it with int.Parse, so a non-numeric BaudRate value throws.
        /// </summary>
        public static int m_iCardBaudRate = 9600;

        /// <summary>
        /// 网上支付(扫呗)的商户号、终端号与令牌，配置文件 [PAY] 节
        /// </summary>
        public static string PayMch_id { get { return IniReader.Read("PAY", "MchId", ""); } }
        /// <summary>
        /// Like PayMch_id, this gives "" when the [PAY] key is missing.
        /// </summary>
        public static string AppID { get { return IniReader.Read("PAY", "AppID", ""); } }
        public static string APIKey { get { return IniReader.Read("PAY", "APIKey", ""); } }
        /// <summary>
        /// 商家服务的地址与身份，配置文件 [SERVICE] 节；社区号为登录的门店
        /// </summary>
        public static string OEMKEY { get { return IniReader.Read("SERVICE", "OEMKEY", ""); } }
        /// <summary>
        /// The OEM key is URL-encoded before it is appended, so a key "a b" becomes "?OEMKEY=a+b".
        /// </summary>
        public static string ReqOEMKEY { get { return "?OEMKEY=" + System.Web.HttpUtility.UrlEncode(OEMKEY); } }
        public static string KEYTOKEN { get { return IniReader.Read("SERVICE", "KeyToken", ""); } }
        public static string DwsoftNo { get { return IniReader.Read("SERVICE", "DwsoftNo", ""); } }
        /// <summary>
        /// Comes from the login, not the file, so it changes when the logged-in store changes.
        /// </summary>
        public static string CommunityNo { get { return WelteLor.DAL.LoginUserInfo.Ufd; } }
        public static string APIBESERVICE { get { return IniReader.Read("SERVICE", "APIBeService", ""); } }
        public static string RemotingURL { get { return IniReader.Read("SERVICE", "RemotingURL", ""); } }
        /// <summary>
        /// BeServiceURL and BeServiceUrl differ only in case and read different keys: BeServiceURL
        /// and BeServiceHost.
        /// </summary>
        public static string BeServiceURL { get { return IniReader.Read("SERVICE", "BeServiceURL", ""); } }
        public static string BeServiceUrl { get { return IniReader.Read("SERVICE", "BeServiceHost", ""); } }
        public static string ClientPort { get { return IniReader.Read("SERVICE", "ClientPort", ""); } }
        public static string ServerPort { get { return IniReader.Read("SERVICE", "ServerPort", ""); } }
        public static string AppBeURL { get { return IniReader.Read("SERVICE", "AppBeURL", ""); } }
        public static string AppWebURL { get { return IniReader.Read("SERVICE", "AppWebURL", ""); } }
        /// <summary>
        /// 微信会员与预约下载到的表(schema.sql 中 Base_kh 与 KH_ORDER 上的视图)
        /// </summary>
        public const string MEMBERS_TABLE = "WX_MEMBER";
        /// <summary>
        /// These are compile-time constants, so changing one needs the matching table or view in
        /// the database.
        /// </summary>
        public const string TIMEBOOK_TABLE = "WX_TIMEBOOK";

        /// <summary>
        /// 支付方式：0 经远程服务(RemotingURL)，其他经商家服务(BeServiceURL)；配置文件 [PAYMODE] 节按 OEMKEY
        /// </summary>
        public static string QueryPayMode(string strOemKey)
        {
            // The OEM key itself is the key inside [PAYMODE]. When it is absent the answer is "0",
            // which selects the remoting path.
            return IniReader.Read("PAYMODE", strOemKey, "0");
        }

        /// <summary>
        /// 配置文件一节的全部键值
        /// </summary>
        public static System.Collections.Generic.List<ConfigItem> ReadConfigList(string section)
        {
            // Builds one ConfigItem per key/value pair that IniReader.ReadSection returns for the
            // section.
            return IniReader.ReadSection(section).Select(kv => new ConfigItem { Key = kv.Key, Value = kv.Value }).ToList();
        }

        public static string GetMachineName()
        {
            return Environment.MachineName;
        }

        public static string GetMacAddress()
        {
            // Delegates to StaticMethod.GetMacAddress.
            return StaticMethod.GetMacAddress();
        }

        /// <summary>
        /// 从配置文件读取
        /// </summary>
        public static void Load()
        {
            // Each read passes the field's current value as the default, so a key missing from the
            // file leaves that field unchanged.
            m_strProvider = IniReader.Read("DB", "Provider", m_strProvider);
            m_strServer = IniReader.Read("DB", "Server", m_strServer);
            // int.Parse throws FormatException on a non-numeric value. Load then stops, leaving
            // the fields above already replaced and those below unchanged.
            m_iSqlServerPort = int.Parse(IniReader.Read("DB", "Port", m_iSqlServerPort.ToString()));
            m_strDatabase = IniReader.Read("DB", "Database", m_strDatabase);
            m_strSqlUser = IniReader.Read("DB", "User", m_strSqlUser);
            m_strSqlPassword = IniReader.Read("DB", "Password", m_strSqlPassword);
            // Enum.Parse ignores case and also accepts numeric text. An unknown name throws
            // ArgumentException and stops Load at this line.
            m_eSoftType = (SoftTypeEnum)Enum.Parse(typeof(SoftTypeEnum), IniReader.Read("SYSTEM", "SoftType", m_eSoftType.ToString()), true);
            m_eDbType = (DatabaseTypeEnum)Enum.Parse(typeof(DatabaseTypeEnum), IniReader.Read("SYSTEM", "DbType", m_eDbType.ToString()), true);
            m_strIslandID = IniReader.Read("SYSTEM", "IslandID", m_strIslandID);
            m_eShowScreenType = (ShowScreenTypeEnum)Enum.Parse(typeof(ShowScreenTypeEnum), IniReader.Read("SYSTEM", "ShowScreenType", m_eShowScreenType.ToString()), true);
            // uint.Parse rejects negative text such as "-1" with an OverflowException.
            m_iLimitItemsNum = uint.Parse(IniReader.Read("SYSTEM", "LimitItemsNum", m_iLimitItemsNum.ToString()));
            // Its default is formatted the same way Save writes it, so a missing key parses back
            // to the current value.
            m_dLastUpdateTime = DateTime.Parse(IniReader.Read("SYSTEM", "LastUpdateTime", m_dLastUpdateTime.ToString("yyyy-MM-dd HH:mm:ss")));
            m_strEnCodeCWStockF = IniReader.Read("ENCODE", "SOFTREORT", m_strEnCodeCWStockF);
            m_strEnCodeNTErpF = IniReader.Read("ENCODE", "SOFTSTRSERIAL", m_strEnCodeNTErpF);
            m_strEnCodeOpenOnline = IniReader.Read("ENCODE", "OPENONLINE", m_strEnCodeOpenOnline);
            m_strEnCodeUseSerialNoStk = IniReader.Read("ENCODE", "USESERIALNOSTK", m_strEnCodeUseSerialNoStk);
            m_strEnCodeBalance = IniReader.Read("ENCODE", "BALSQL", m_strEnCodeBalance);
            m_strEnCodeUseERP = IniReader.Read("ENCODE", "USEERP", m_strEnCodeUseERP);
            m_strCardPort = IniReader.Read("ICCARD", "Port", m_strCardPort);
            m_iCardBaudRate = int.Parse(IniReader.Read("ICCARD", "BaudRate", m_iCardBaudRate.ToString()));
        }

        /// <summary>
        /// 保存到配置文件
        /// </summary>
        public static void Save()
        {
            // Writes the same sections and keys that Load reads (DB, SYSTEM, ICCARD), so a Save
            // followed by a Load restores these fields.
            IniReader.Modify("DB", "Provider", m_strProvider);
            IniReader.Modify("DB", "Server", m_strServer);
            IniReader.Modify("DB", "Port", m_iSqlServerPort.ToString());
            IniReader.Modify("DB", "Database", m_strDatabase);
            IniReader.Modify("DB", "User", m_strSqlUser);
            // The password is written as it is held, in the same [DB] section Load reads it from.
            IniReader.Modify("DB", "Password", m_strSqlPassword);
            IniReader.Modify("SYSTEM", "SoftType", m_eSoftType.ToString());
            IniReader.Modify("SYSTEM", "DbType", m_eDbType.ToString());
            IniReader.Modify("SYSTEM", "IslandID", m_strIslandID);
            IniReader.Modify("SYSTEM", "ShowScreenType", m_eShowScreenType.ToString());
            IniReader.Modify("SYSTEM", "LimitItemsNum", m_iLimitItemsNum.ToString());
            IniReader.Modify("SYSTEM", "LastUpdateTime", m_dLastUpdateTime.ToString("yyyy-MM-dd HH:mm:ss"));
            IniReader.Modify("ICCARD", "Port", m_strCardPort);
            IniReader.Modify("ICCARD", "BaudRate", m_iCardBaudRate.ToString());
        }
    }

    /// <summary>
    /// 配置文件的一个键值
    /// </summary>
    public class ConfigItem
    {
        /// <summary>
        /// The key as read from the section; Value is the text stored under it.
        /// </summary>
        public string Key { get; set; }
        public string Value { get; set; }
    }
}
