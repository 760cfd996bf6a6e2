/*
 * Static helpers that share no state beyond files on disk: INI access goes through two kernel32
 * imports, and GetPSInfo and GetSoftIndustry build on them with fixed paths under the application
 * base directory. Other members pass calls on to ManageHelp, DNMySql and LogHelper and turn some
 * failures into empty results. The rest scale bitmaps, format lunar dates and log unhandled
 * exceptions. The two exception handlers only run once the caller subscribes them to
 * Application.ThreadException and AppDomain.UnhandledException.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Diagnostics;
using System.Security.Principal;
using WelteLor.HelpCom;
using System.ServiceModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;

 
namespace WelteLor.Common
{
    /// <summary>
    /// 系统通用方法
    /// </summary>
    public partial class StaticMethod
    {
        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);
        [DllImport("kernel32")]
        private static extern long GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);
        /// <summary>
        /// 读INI文件
        /// </summary>
        /// <param name="section">节点名称</param>
        /// <param name="key">键</param>
        /// <param name="filePath">文件路径</param>
        /// <returns></returns>
        public static String ReadIni(string section, string key, string def, string filePath, int valuelength = 500)
        {
            // Win32 copies at most valuelength - 1 characters plus a terminator into the buffer,
            // so longer values are cut off. When the file, section or key is missing, def is
            // copied instead. The returned character count is ignored.
            StringBuilder temp = new StringBuilder(valuelength);
            GetPrivateProfileString(section, key, def, temp, valuelength, filePath);
            return temp.ToString();
        }
        /// <summary>
        /// 写INI文件
        /// </summary>
        /// <param name="section">节点名称</param>
        /// <param name="key">键</param>
        /// <param name="val">值</param>
        /// <param name="filePath">文件路径</param>
        public static void WriteIni(string section, string key, string val, string filePath)
        {
            // Win32 creates the file and section when they do not exist yet, and a null val
            // deletes the key.
            WritePrivateProfileString(section, key, val, filePath);
        }

        /// <summary>
        /// 从CS.ini文件中取值
        /// </summary>
        /// <param name="strKey"></param>
        /// <returns></returns>
        public static string GetPSInfo(string strKey)
        {
            // BaseDirectory ends with a path separator, so the file name is appended directly. A
            // missing file or key yields the empty default, and values up to 2047 characters are
            // read whole.
            string strPath = AppDomain.CurrentDomain.BaseDirectory + @"CS.ini";
            return StaticMethod.ReadIni("Program", strKey, "", strPath, 2048);
        }

        public static void OpenExcelFile(string strFileName)
        {
            // Starts Excel.exe with the file name as its whole argument string and blocks the
            // calling thread until that process exits, so a UI thread stays unresponsive
            // meanwhile. Any exception, such as the executable not being found, is caught and
            // dropped, and the method simply returns.
            try
            {
                ProcessStartInfo info = new ProcessStartInfo();
                info.Arguments = "\"" + strFileName + "\"";
                info.WindowStyle = ProcessWindowStyle.Hidden;
                info.FileName = "Excel.exe";
                Process p = Process.Start(info);
                p.WaitForExit();
            }
            catch(Exception exp)
            {
                
            }
        }

        /// <summary>
        /// 主要用于过滤单引号，防止出现相关错误
        /// </summary>
        /// <param name="strValue"></param>
        /// <param name="strDefult"></param>
        /// <returns></returns>
        public static string StringFilter(string strValue, string strDefult = "")
        {
            string strResult = "";

            // Null and empty input both return strDefult as given, with no quote doubling.
            // Otherwise each single quote is doubled for use inside a SQL string literal, so it's
            // becomes it''s.
            if (string.IsNullOrEmpty(strValue))
            {
                strResult = strDefult;
            }
            else
            {
                strResult = strValue.Replace("'", "''");
            }
            return strResult;
        }

        public static string StringFilterCLS(string strValue, string strDefult = "")
        {
            string strResult = "";

            if (string.IsNullOrEmpty(strValue))
            {
                strResult = strDefult;
            }
            else
            {
                // Each ASCII comma becomes a full-width comma, so a,b becomes a，b and the result
                // holds no ASCII comma. Null or empty input returns strDefult unchanged.
                strResult = strValue.Replace(",", "，");
            }
            return strResult;
        }


        /// <summary>
        /// 图片等比压缩
        /// </summary>
        /// <param name="b"></param>
        /// <param name="destheight"></param>
        /// <param name="destwidth"></param>
        /// <returns></returns>
        public static Bitmap BitMapConvert(Bitmap b, int destheight, int destwidth)
        {
            // The new bitmap is created width first, although the parameters come height first.
            // The whole source is stretched onto it, so proportions hold only if the caller passes
            // matching sizes: a 400x200 source with destwidth 100 and destheight 100 is squeezed
            // more horizontally than vertically.
            Bitmap img = new Bitmap(destwidth, destheight);
            Graphics g = Graphics.FromImage(img);
            // A new Bitmap defaults to 32bpp ARGB, so clearing to transparent keeps the source's
            // transparent areas clear. The source bitmap is not disposed, and the caller owns the
            // returned one.
            g.Clear(Color.Transparent);
            g.CompositingQuality = CompositingQuality.HighQuality;
            g.SmoothingMode = SmoothingMode.HighQuality;
            g.InterpolationMode = InterpolationMode.HighQualityBicubic;
            g.DrawImage(b, new Rectangle(0, 0, destwidth, destheight), new Rectangle(0, 0, b.Width, b.Height), GraphicsUnit.Pixel);
            g.Dispose();
            return img;
        }



        /// <summary>
        /// 获取软件行业的类型
        /// </summary>
        /// <param name="strSoftIndustry"></param>
        /// <returns></returns>
        public static SoftIndustryTypeEnum GetSoftIndustry(string strSoftIndustry)
        {
            // The path is built from the skin folder name, so passing X reads
            // Client\Css\Skins\X\SoftIndustry.cls under the base directory.
            string strFillPath = AppDomain.CurrentDomain.BaseDirectory + @"Client\Css\Skins\" + strSoftIndustry + @"\SoftIndustry.cls";
            // Keys are tested in this fixed order, and the first whose value is exactly YES wins:
            // if both Hotel and School are YES, Hotel is returned. The comparison is
            // case-sensitive, so yes does not match.
            if (StaticMethod.ReadIni("SoftIndustry", "ZaltevikChain", "NO", strFillPath) == "YES")
            {
                return SoftIndustryTypeEnum.ZaltevikChain;
            }
            else if (StaticMethod.ReadIni("SoftIndustry", "ZaltevikChainBanner", "NO", strFillPath) == "YES")
            {
                return SoftIndustryTypeEnum.ZaltevikChainBanner;
            }
            else if (StaticMethod.ReadIni("SoftIndustry", "Hotel", "NO", strFillPath) == "YES")
            {
                return SoftIndustryTypeEnum.Hotel;
            }
            else if (StaticMethod.ReadIni("SoftIndustry", "ManageschoolWelteLor", "NO", strFillPath) == "YES")
            {
                return SoftIndustryTypeEnum.ManageschoolWelteLor;
            }
            else if (StaticMethod.ReadIni("SoftIndustry", "School", "NO", strFillPath) == "YES")
            {
                return SoftIndustryTypeEnum.School;
            }
            else if (StaticMethod.ReadIni("SoftIndustry", "ZalradorSchool", "NO", strFillPath) == "YES")
            {
                return SoftIndustryTypeEnum.ZalradorSchool;
            }

            // A missing file, a missing section or no YES value all fall through to School.
            return SoftIndustryTypeEnum.School;
        }

        /// <summary>
        /// 判断当前的登录帐户是否为管理人员
        /// </summary>
        /// <returns></returns>
        static bool IsCurrentUserAdmin()
        {
            // Checks the role of the current process token, so under UAC without elevation this is
            // false even for an administrator account.
            return new WindowsPrincipal(WindowsIdentity.GetCurrent()).IsInRole(WindowsBuiltInRole.Administrator);
        }
        /// <summary>
        /// 取得系统硬件信息（二代日期2012-6-28）
        /// </summary>
        /// <param name="strSN"></param>
        /// <returns></returns>
        public static bool GetSortSN(out string strSN)
        {
            try
            {
                // Only FailException is turned into an empty serial and false; any other exception
                // from ManageHelp reaches the caller.
                return ManageHelp.GetSortSN(out strSN);
            }
            catch (FailException e)
            {
                strSN = "";
                return false;
            }
        }

        public static string GetCpuID()
        {
            try
            {
                // As with GetSortSN, only FailException becomes an empty string, and other
                // exceptions propagate.
                return ManageHelp.GetAssemblyCpuID();
            }
            catch (FailException e)
            {
                return "";
            }
        }

        public static string GetMacAddress()
        {
            return DNMySql.MySqlHelp.GetMacAddress();
        }

        /// <summary>
        /// 将公历日期转换为农历日期
        /// </summary>
        /// <param name="solarDateTime">需要转换的公历日期</param>
        /// <returns></returns>
        public static string SolarToChineseLunisolarDate(DateTime solarDateTime)
        {
            System.Globalization.ChineseLunisolarCalendar mChineseLunisolarCalendar = new System.Globalization.ChineseLunisolarCalendar();
            int mYear = mChineseLunisolarCalendar.GetYear(solarDateTime);
            int mMonth = mChineseLunisolarCalendar.GetMonth(solarDateTime);
            int mDay = mChineseLunisolarCalendar.GetDayOfMonth(solarDateTime);
            int mLeapMonth = mChineseLunisolarCalendar.GetLeapMonth(mYear);
            // GetLeapMonth returns the month number of the leap month, or 0 when the year has
            // none. For a year with a leap fourth month it returns 5, so month 5 gets the 闰 prefix
            // and reuses ChineseMonth[3] like month 4, and month 6 shifts back to ChineseMonth[4].
            System.String mDateString = ((mMonth == mLeapMonth) ? "闰" : "") + "" + ChineseMonth[(((mLeapMonth > 0) && (mMonth > mLeapMonth)) ? (mMonth - 1) : mMonth) - 1] + "月";
            // Days 20 and 30 take whole words for the tens part. Other days take ChineseDay[tens]
            // plus 十, then ChineseDay[units - 1] unless units is 0, so day 23 gives ChineseDay[2], 十, ChineseDay[2].
            mDateString += ((mDay == 20) ? "二十" : ((mDay == 30) ? "三十" : (ChineseDay[(int)(mDay / 10)] + "十"))) + ((mDay % 10 == 0) ? "" : ChineseDay[mDay % 10 - 1]);
            return mDateString;
        }

        public static DateTime GetLunarDate(DateTime solarDateTime)
        {
            LunarCalendar lunar = new LunarCalendar(solarDateTime);


            return new DateTime(lunar.LunarYear, lunar.LunarMonth, lunar.LunarDay);
        }

        public static string GetUrlStoreUrl()
        {
            return ManageHelp.GetUrlStoreUrl();
        }

        public static string GetUrlHelp()
        {
            return ManageHelp.GetUrlHelp();
        }

        public static string Cjofnelocm()
        {
            return ManageHelp.Cjofnelocm();
        }

        public static string Cfellocj()
        {
            return ManageHelp.Cfellocj();
        }

        public static string Alefalanm()
        {
            return ManageHelp.Alefalanm();
        }

        public static string Adfoelanj()
        {
            return ManageHelp.Adfoelanj();
        }

        public static string Cmd(string strIp)
        {
            return ManageHelp.GetMacAddress(strIp);
        }

        public static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            // Messages are joined from outermost to innermost with no separator, then four spaces
            // and only the outer exception's stack trace: an outer A wrapping B logs AB, the
            // spaces, then the outer trace. No message is shown to the user.
            Exception exp = e.Exception;
            string strMessage = "";
            while (exp != null)
            {
                strMessage += exp.Message;
                exp = exp.InnerException;
            }
            LogHelper.SaveErrorLog("Application.ThreadException", strMessage + "    " + e.Exception.StackTrace);
        }

        public static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // ExceptionObject need not be an Exception; then the cast gives null and an empty
            // message and trace are logged. expRoot keeps the outer exception because the loop
            // overwrites exp.
            Exception exp = e.ExceptionObject as Exception;
            Exception expRoot = exp;
            string strMessage = "";
            while (exp != null)
            {
                strMessage += exp.Message;
                exp = exp.InnerException;
            }

            LogHelper.SaveErrorLog("CurrentDomain.UnhandledException", strMessage + "    " + (expRoot != null ? expRoot.StackTrace : ""));
            // Logging happens before this dialog, which blocks until the user dismisses it.
            MessageBox.Show("出现错误，请检查网络及相关设置");
        }


        public static string MD5(string strContent)
        {
            return  DNMySql.SecCommon.MD5(strContent);
        }
    }
}
