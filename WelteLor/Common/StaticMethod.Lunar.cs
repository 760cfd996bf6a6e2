/*
 * Lunar-date and error-log helpers: name tables for lunar months and days, LunarCalendar turning a
 * Gregorian date into a lunar year, month and day, and LogHelper appending timestamped error lines
 * to ErrorLog.txt in the program folder.
 */
using System;
namespace WelteLor.Common
{
    public partial class StaticMethod
    {
        /// <summary>
        /// 农历月份名称
        /// </summary>
        static readonly string[] ChineseMonth = { "正", "二", "三", "四", "五", "六", "七", "八", "九", "十", "冬", "腊" };
        /// <summary>
        /// 农历日期数字
        /// </summary>
        static readonly string[] ChineseDay = { "一", "二", "三", "四", "五", "六", "七", "八", "九" };
    }

    /// <summary>
    /// 某一天的农历日期
    /// </summary>
    public class LunarCalendar
    {
        public LunarCalendar(DateTime date)
        {
            System.Globalization.ChineseLunisolarCalendar calendar = new System.Globalization.ChineseLunisolarCalendar();
            this.LunarYear = calendar.GetYear(date);
            int month = calendar.GetMonth(date);
            int leapMonth = calendar.GetLeapMonth(this.LunarYear);
            // GetLeapMonth is 0 in a normal year, otherwise the leap month's position among 13;
            // with 5, months 5 and 6 become 4 and 5, so the leap month repeats its predecessor's
            // number.
            this.LunarMonth = (leapMonth > 0 && month >= leapMonth) ? month - 1 : month;
            this.LunarDay = calendar.GetDayOfMonth(date);
        }
        public int LunarYear { get; private set; }
        public int LunarMonth { get; private set; }
        public int LunarDay { get; private set; }
    }

    /// <summary>
    /// 错误日志
    /// </summary>
    public static class LogHelper
    {
        public static void SaveErrorLog(string title, string message)
        {
            string path = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ErrorLog.txt");
            // File.AppendAllText creates the file if it is absent.
            System.IO.File.AppendAllText(path, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + title + ": " + message + Environment.NewLine);
        }
    }
}
