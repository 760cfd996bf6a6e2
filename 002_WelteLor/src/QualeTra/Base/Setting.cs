/*
 * The login's settings, read from and saved to the program's settings file through IniReader:
 * the database connection (provider, server, port, database, user, password), the edition, the
 * island, the screen mode, the encoded options the login writes back and the IC-card reader's
 * serial port.
 */
using System;
using WelteLor.Common;

namespace QualeTra.Base
{
    public enum DatabaseTypeEnum
    {
        SQLSERVER, MYSQL
    }

    public enum ShowScreenTypeEnum
    {
        NORMAL, ENFORCE
    }

    public static class Setting
    {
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
        public static DateTime m_dLastUpdateTime = DateTime.Now;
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
        public static int m_iCardBaudRate = 9600;

        /// <summary>
        /// 从配置文件读取
        /// </summary>
        public static void Load()
        {
            m_strProvider = IniReader.Read("DB", "Provider", m_strProvider);
            m_strServer = IniReader.Read("DB", "Server", m_strServer);
            m_iSqlServerPort = int.Parse(IniReader.Read("DB", "Port", m_iSqlServerPort.ToString()));
            m_strDatabase = IniReader.Read("DB", "Database", m_strDatabase);
            m_strSqlUser = IniReader.Read("DB", "User", m_strSqlUser);
            m_strSqlPassword = IniReader.Read("DB", "Password", m_strSqlPassword);
            m_eSoftType = (SoftTypeEnum)Enum.Parse(typeof(SoftTypeEnum), IniReader.Read("SYSTEM", "SoftType", m_eSoftType.ToString()), true);
            m_eDbType = (DatabaseTypeEnum)Enum.Parse(typeof(DatabaseTypeEnum), IniReader.Read("SYSTEM", "DbType", m_eDbType.ToString()), true);
            m_strIslandID = IniReader.Read("SYSTEM", "IslandID", m_strIslandID);
            m_eShowScreenType = (ShowScreenTypeEnum)Enum.Parse(typeof(ShowScreenTypeEnum), IniReader.Read("SYSTEM", "ShowScreenType", m_eShowScreenType.ToString()), true);
            m_iLimitItemsNum = uint.Parse(IniReader.Read("SYSTEM", "LimitItemsNum", m_iLimitItemsNum.ToString()));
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
            IniReader.Modify("DB", "Provider", m_strProvider);
            IniReader.Modify("DB", "Server", m_strServer);
            IniReader.Modify("DB", "Port", m_iSqlServerPort.ToString());
            IniReader.Modify("DB", "Database", m_strDatabase);
            IniReader.Modify("DB", "User", m_strSqlUser);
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
}
