/*
 * The names the other login window (LoginInForm) takes from the code base it was written on,
 * joined to this program: MYSession's user (Cookies) is the session's LoginUserInfo, its IniData
 * the "loginfo" section of the program's settings file (the address of a data service, which
 * this program does not have, so it is empty unless written there); JYBasePara.BasePara gives
 * the edition (Setting) and whether a fingerprint reader is present, JYApi.BasicParameter the
 * settings' ConsentStatment switch, WelteLor.Api.Utility.IsInt whether a text is a whole number.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using WelteLor.Common;
using WelteLor.DAL;

namespace QualeTra.Base
{
    /// <summary>
    /// 登录会话
    /// </summary>
    public static class MYSession
    {
        private static readonly SessionCookies m_cookies = new SessionCookies();
        private static Dictionary<string, string> m_dicIniData;

        /// <summary>
        /// 登录用户(LoginUserInfo)
        /// </summary>
        public static SessionCookies Cookies
        {
            get { return m_cookies; }
        }

        /// <summary>
        /// 本地主程序版本
        /// </summary>
        public static string SoftBaseVersion
        {
            get { return Application.ProductVersion; }
        }

        /// <summary>
        /// 设置文件的 loginfo 节(首次使用时读取)
        /// </summary>
        public static Dictionary<string, string> IniData
        {
            get
            {
                if (m_dicIniData == null)
                {
                    m_dicIniData = new Dictionary<string, string>();
                    foreach (KeyValuePair<string, string> item in IniReader.ReadSection("loginfo"))
                        m_dicIniData[item.Key] = item.Value;
                }
                return m_dicIniData;
            }
        }
    }

    /// <summary>
    /// 会话的登录用户
    /// </summary>
    public class SessionCookies
    {
        public string UserID
        {
            get { return LoginUserInfo.UserID; }
            set { LoginUserInfo.UserID = value; }
        }

        public string BranchNo
        {
            get { return LoginUserInfo.Ufd; }
            set { LoginUserInfo.Ufd = value; }
        }

        public string User
        {
            get { return LoginUserInfo.UserName; }
            set { LoginUserInfo.UserName = value; }
        }
    }

    /// <summary>
    /// 基本参数
    /// </summary>
    public class JYBasePara
    {
        private static readonly JYBasePara m_basePara = new JYBasePara();

        public static JYBasePara BasePara
        {
            get { return m_basePara; }
        }

        /// <summary>
        /// 版本
        /// </summary>
        public SoftTypeEnum SystemType
        {
            get { return Setting.m_eSoftType; }
        }

        /// <summary>
        /// 本机有指纹仪
        /// </summary>
        public bool HaveFinger
        {
            get
            {
                using (FingerSign sign = FingerSign.CreateInstance(new PictureBox()))
                {
                    return sign != null;
                }
            }
        }
    }

    public static class JYApi
    {
        /// <summary>
        /// 设置文件的基本参数
        /// </summary>
        public static class BasicParameter
        {
            /// <summary>
            /// [SYSTEM] ConsentStatment：1 时登录窗口的注册按钮只问是否退出
            /// </summary>
            public static bool ConsentStatment
            {
                get { return IniReader.Read("SYSTEM", "ConsentStatment", "0") == "1"; }
            }
        }
    }
}

namespace WelteLor.Api
{
    public static class Utility
    {
        /// <summary>
        /// 是否整数
        /// </summary>
        public static bool IsInt(string strValue)
        {
            int iValue;
            return int.TryParse(strValue, out iValue);
        }
    }
}
