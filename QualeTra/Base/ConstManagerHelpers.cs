/*
 * The helpers ConstManager (the first commit's set.ini, backup, restore, payment and customer
 * display class) calls, written from its calls: the program's database object it shares
 * (GlobalManager._wdb), the server, database and program folder it restores into
 * (jyxt_CommandData), the industry of the logged-in store, the login check of its power checks,
 * the set.ini text reader (values are kept as written: the key the first commit decrypted them
 * with is not in its source), the lunar calendar, the Windows service start mode (nothing to do
 * off Windows), the customer display's serial ports, and the conversions it applies to the
 * values it reads.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO.Ports;
using System.ServiceProcess;
using System.Windows.Forms;
using WelteLor.DAL;

namespace QualeTra.Base
{
    /// <summary>
    /// 全局对象：程序数据库
    /// </summary>
    public static class GlobalManager
    {
        public static wdb _wdb = new wdb();
    }

    /// <summary>
    /// 数据库服务器、数据库名与程序目录
    /// </summary>
    public static class jyxt_CommandData
    {
        public static string SVRNAME
        {
            get { return Setting.m_strServer; }
        }

        public static string DATABASE
        {
            get { return Setting.m_strDatabase; }
        }

        public static string Program_Info
        {
            get { return Application.StartupPath; }
        }
    }

    /// <summary>
    /// 当前行业类型(设置文件所写的行业)
    /// </summary>
    public static class SoftIndustryHelper
    {
        public static WelteLor.Common.SoftIndustryTypeEnum CurrentSoftIndustryType
        {
            get { return WelteLor.Common.UserInfo.SoftTypeEnum; }
        }
    }

    /// <summary>
    /// 登录检测：有登录用户即为有效
    /// </summary>
    public class UserLoginDAO
    {
        public string StrLastErrorMessage { get; private set; } = string.Empty;

        public bool IsNotTimeout()
        {
            if (string.IsNullOrEmpty(LoginUserInfo.UserID) && string.IsNullOrEmpty(LoginUserInfo.UserName))
            {
                StrLastErrorMessage = "登录已超时，请重新登录！";
                return false;
            }
            StrLastErrorMessage = string.Empty;
            return true;
        }
    }

    /// <summary>
    /// set.ini 的值：按原文返回
    /// </summary>
    public static class StringCiphertext
    {
        public static string StrDecypherAES(string strText)
        {
            return strText ?? string.Empty;
        }
    }

    /// <summary>
    /// 农历日期：年、月(闰月记作所闰的月)、日
    /// </summary>
    public class KnownChineseLunisolarCalendar
    {
        private static readonly ChineseLunisolarCalendar s_calendar = new ChineseLunisolarCalendar();
        private readonly int m_iYear, m_iMonth, m_iDay;

        public KnownChineseLunisolarCalendar(DateTime solarDateTime)
        {
            m_iYear = s_calendar.GetYear(solarDateTime);
            m_iMonth = s_calendar.GetMonth(solarDateTime);
            m_iDay = s_calendar.GetDayOfMonth(solarDateTime);
            int leap = s_calendar.GetLeapMonth(m_iYear);
            if (leap > 0 && m_iMonth >= leap)
            {
                m_iMonth--;
            }
        }

        public int GetYear() { return m_iYear; }
        public int GetMonth() { return m_iMonth; }
        public int GetDayOfMonth() { return m_iDay; }
    }

    /// <summary>
    /// 系统服务启动方式(仅 Windows)
    /// </summary>
    public static class ServiceHelper
    {
        public static void Change(string strServiceName, ServiceStartMode mode)
        {
            if (Environment.OSVersion.Platform != PlatformID.Win32NT) return;
            string start = mode == ServiceStartMode.Automatic ? "auto" : mode == ServiceStartMode.Disabled ? "disabled" : "demand";
            using (Process process = Process.Start(new ProcessStartInfo("sc", "config \"" + strServiceName + "\" start= " + start)
            {
                CreateNoWindow = true,
                UseShellExecute = false
            }))
            {
                process.WaitForExit();
            }
        }
    }

    /// <summary>
    /// 客显的串口：每个串口一个，打开后保留
    /// </summary>
    public static class CloseSpObj
    {
        private static readonly Dictionary<string, SerialPort> s_ports = new Dictionary<string, SerialPort>(StringComparer.OrdinalIgnoreCase);

        public static SerialPort GetSp(string strComName, int iRate)
        {
            SerialPort sp;
            if (!s_ports.TryGetValue(strComName, out sp))
            {
                sp = new SerialPort(strComName, iRate);
                s_ports[strComName] = sp;
            }
            if (sp.BaudRate != iRate) sp.BaudRate = iRate;
            if (!sp.IsOpen) sp.Open();
            return sp;
        }
    }

    /// <summary>
    /// 值的转换
    /// </summary>
    public static class JYMethodManager
    {
        /// <summary>
        /// 日期值：空值或不是日期时为 DateTime.MinValue
        /// </summary>
        public static DateTime StrToDateTime(object value)
        {
            DateTime date;
            if (value is DateTime) return (DateTime)value;
            return value == null || value == DBNull.Value || !DateTime.TryParse(Convert.ToString(value), out date) ? DateTime.MinValue : date;
        }
    }

    public static class ConstManagerValueExtensions
    {
        /// <summary>
        /// 文本：空值为空串
        /// </summary>
        public static string ProtectToStr(this object value)
        {
            return value == null || value == DBNull.Value ? string.Empty : Convert.ToString(value);
        }

        /// <summary>
        /// 开关值：True、1、是、Y 为真
        /// </summary>
        public static bool ProtectToBool(this string value)
        {
            string text = (value ?? string.Empty).Trim();
            return text == "1" || text == "是" || text.Equals("true", StringComparison.OrdinalIgnoreCase) || text.Equals("y", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// 整数：空值或不是数时为 0
        /// </summary>
        public static int ReqInt(this object value)
        {
            decimal number;
            return value == null || value == DBNull.Value || !decimal.TryParse(Convert.ToString(value), NumberStyles.Any, CultureInfo.InvariantCulture, out number)
                ? 0 : (int)number;
        }
    }
}
