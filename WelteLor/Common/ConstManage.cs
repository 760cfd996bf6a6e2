/*
 * Holds the program's shared settings as static fields behind static properties, so every form and
 * module reads and writes one copy without creating an instance. Mutable values start empty, zero
 * or at a default enum member and keep those defaults until some caller assigns them. Version
 * numbers are readonly and fixed when the class loads. Menu tables are fetched fresh from
 * WanBoMD.GetMenuTable on each call. The three scheduled-time properties look up a key in
 * LjYinteDaiMa.SoftConfigJson through JsonHelper.GetJsonString every time they are read, so they
 * follow the config as it stands at that moment.
 */
using System;
using System.Data;
using System.Collections.Generic;
using LitJson;

namespace WelteLor.Common
{
    public class ConstManage
    {
        public static string CloudConn
        {
            set { ; }
            get { return m_strConn; }
        }

        /// <summary>
        /// Derived from CloudConn on every read, nothing cached: true only when CloudConn is
        /// neither null nor empty.
        /// </summary>
        public static bool IsCloud
        {
            get { return !string.IsNullOrEmpty(CloudConn); }
        }

        #region 通用环境参数

        private static string m_strStartupPath = "";
        public static string StrStartupPath
        {
            get { return m_strStartupPath; }
            set { m_strStartupPath = value; }
        }

        private static string m_strSrvAddress = string.Empty;
        public static string StrSrvAddress
        {
            get { return m_strSrvAddress; }
            set { m_strSrvAddress = value; }
        }

        /// <summary>
        /// Database version kept as a double, so 9.79 compares numerically and not as text.
        /// </summary>
        private static readonly double m_dDBVerNo = 9.79;
        public static double DBVerNo
        {
            get { return m_dDBVerNo; }
        }

        /// <summary>
        /// Built with three parts, so Revision is -1 and ToString gives "9.66.1"; Version
        /// comparisons treat a missing part as lower than any present one.
        /// </summary>
        private static readonly Version m_softVersion = new Version(9, 66, 1);
        public static Version SoftVerNo
        {
            get { return m_softVersion; }
        }

        public static string GetPathSetIni()
        {
            // Joined by plain concatenation with a forward slash, so a startup path of C:\App
            // gives C:\App/conf/Set.ini, mixed separators that Windows path APIs accept.
            return StrStartupPath + "/conf/Set.ini";
        }

        private static string m_strImagePath = "";
        public static string StrImagePath
        {
            get { return m_strImagePath; }
            set { m_strImagePath = value; }
        }

        private static string m_strLSNO = "";
        public static string StrLSNO
        {
            get { return m_strLSNO; }
            set { m_strLSNO = value; }
        }

        private static string m_strUFD = "";
        public static string StrUFD
        {
            get { return m_strUFD; }
            set { m_strUFD = value; }
        }

        private static string m_strUserID = string.Empty;
        public static string StrUserID
        {
            get { return m_strUserID; }
            set { m_strUserID = value; }
        }

        private static string m_strLoginName = string.Empty;
        public static string StrLoginName
        {
            get { return m_strLoginName; }
            set { m_strLoginName = value; }
        }

        /// <summary>
        /// The getter hands out the one shared list, so a caller that adds or removes items changes
        /// permissions for every other reader, while the setter swaps the whole list reference.
        /// </summary>
        private static List<string> m_strPowerList = new List<string>();
        public static List<string> StrPowerList
        {
            get { return m_strPowerList; }
            set { m_strPowerList = value; }
        }

        private static string m_strUQX = string.Empty;
        public static string StrUQX
        {
            get { return m_strUQX; }
            set { m_strUQX = value; }
        }

        private static string m_strUQXName = string.Empty;
        public static string StrUQXName
        {
            get { return m_strUQXName; }
            set { m_strUQXName = value; }
        }

        /// <summary>
        /// Holds a number even though the name begins with Str; it starts at zero.
        /// </summary>
        private static int m_strIntDImageLine = 0;
        public static int StrIntDImageLine
        {
            get { return m_strIntDImageLine; }
            set { m_strIntDImageLine = value; }
        }

        //OEM厂商代码
        private static string m_strOEM = string.Empty;
        public static string StrOEM
        {
            get { return m_strOEM; }
            set { m_strOEM = value; }
        }

        //OEM短信代码
        private static string m_strUSMS = string.Empty;
        public static string StrUSMS
        {
            get { return m_strUSMS; }
            set { m_strUSMS = value; }
        }

        /// <summary>
        /// Industry and edition enums start at NONE or Professional and keep these until assigned.
        /// </summary>
        private static SoftIndustryTypeEnum m_emSoftIndustryType = SoftIndustryTypeEnum.NONE;
        public static SoftIndustryTypeEnum EmSoftIndustryType
        {
            get { return m_emSoftIndustryType; }
            set { m_emSoftIndustryType = value; }
        }

        private static SoftFunctionTypeEnum m_emSoftFunctionType = SoftFunctionTypeEnum.Professional;
        public static SoftFunctionTypeEnum EmSoftFunctionType
        {
            get { return m_emSoftFunctionType; }
            set { m_emSoftFunctionType = value; }
        }

        private static SoftTypeEnum m_emSoftType = SoftTypeEnum.NONE;
        public static SoftTypeEnum EmSoftType
        {
            get { return m_emSoftType; }
            set { m_emSoftType = value; }
        }

        private static string m_strCloudLimitDate = string.Empty;
        public static string StrCloudLimitDate
        {
            get { return m_strCloudLimitDate; }
            set { m_strCloudLimitDate = value; }
        }

        #endregion

        public static DataTable GetMenuTable_Single()
        {
            return WanBoMD.GetMenuTable();
        }

        /// <summary>
        /// All three menu methods return the result of the same call, so they differ only in name.
        /// </summary>
        public static DataTable GetMenuTable_Foreground()
        {
			DataTable table = WanBoMD.GetMenuTable();
			return table;
        }

        public static DataTable GetMenuTable_Background()
        {
            return WanBoMD.GetMenuTable();
        }

		/// <summary>
		/// Backing value that the CloudConn getter returns and that IsCloud tests.
		/// </summary>
		private static string m_strConn = "";
		public static string StrTimeDBBackup
        {
            get
            {
				// Reads the txtDBBackupDate key, passing null as the third argument, and looks it up
				// again on every access.
				String configValue = JsonHelper.GetJsonString(LjYinteDaiMa.SoftConfigJson, "txtDBBackupDate", null);
				return configValue;
			}
		}

        public static string StrTimeDBTransfer
        {
            get
            {
				// Same lookup pattern with the txtDBTransferDate key.
				String configValue = JsonHelper.GetJsonString(LjYinteDaiMa.SoftConfigJson, "txtDBTransferDate", null);
				return configValue;
			}
        }

        public static string StrTimeDBEmail
        {
            get
            {
				// Same lookup pattern with the txtDBEmailDate key.
				String configValue = JsonHelper.GetJsonString(LjYinteDaiMa.SoftConfigJson, "txtDBEmailDate", null);
				return configValue;
			}
        }

        public static bool BIsUseFinger
        {
            // Returns false on every read, with no stored value behind it.
            get
            {
				return false;
			}
        }
    }
}
