/*
 * Reminder counts over the customers in Base_kh (rows with DeleteTag '0'): birthdays that fall
 * within the next RemindDays days (today included, counted by month and day, so 29 February
 * counts on 28 February in other years), vehicle inspections (CarCheckDate) due within the same
 * window, and customers whose outstanding debt (Debt) is above zero. "Today" is the database
 * server's date.
 */
using System;
using System.Data;
using System.Linq;
using Dapper;

namespace WelteLor.DAL
{
    public class Base_KhDAL : BaseDAL, IBase_KhDAL
    {
        /// <summary>
        /// 提前提醒天数
        /// </summary>
        public const int RemindDays = 7;

        protected override string TableName
        {
            get { return "Base_kh"; }
        }

        /// <summary>
        /// 获取消息提醒的 售出业务 ( 生日提醒数 )
        /// </summary>
        public int GetRemindCountBrithday()
        {
            DateTime today = MyPubDAL.GetSystemDate().Date;
            return conn.Query<DateTime>("SELECT Birthday FROM Base_kh WHERE DeleteTag = '0' AND Birthday IS NOT NULL")
                .Count(b => DaysToBirthday(b, today) < RemindDays);
        }

        /// <summary>
        /// 获取消息提醒的 售出业务 ( 车辆提醒数 )
        /// </summary>
        public int GetRemindCountCar()
        {
            DateTime today = MyPubDAL.GetSystemDate().Date;
            return conn.ExecuteScalar<int>("SELECT COUNT(*) FROM Base_kh WHERE DeleteTag = '0' AND CarCheckDate >= @from AND CarCheckDate < @to",
                new { from = today, to = today.AddDays(RemindDays) });
        }

        /// <summary>
        /// 获取消息提醒的 售出业务 ( 欠款提醒数 )
        /// </summary>
        public int GetRemindCountDebt()
        {
            return conn.ExecuteScalar<int>("SELECT COUNT(*) FROM Base_kh WHERE DeleteTag = '0' AND Debt > 0");
        }

        /// <summary>
        /// 提醒信息:今天生日的客户姓名,没有时为空
        /// </summary>
        public string GetUrlMsg()
        {
            DateTime today = MyPubDAL.GetSystemDate().Date;
            string[] names = conn.Query("SELECT NAME, Birthday FROM Base_kh WHERE DeleteTag = '0' AND Birthday IS NOT NULL ORDER BY NAME")
                .Where(r => DaysToBirthday((DateTime)r.Birthday, today) == 0)
                .Select(r => (string)Convert.ToString(r.NAME)).ToArray();
            return names.Length == 0 ? "" : "今天生日:" + string.Join("、", names);
        }

        /// <summary>
        /// 距下一个生日的天数(今天为 0)
        /// </summary>
        private static int DaysToBirthday(DateTime birthday, DateTime today)
        {
            DateTime next = Anniversary(birthday, today.Year);
            if (next < today) next = Anniversary(birthday, today.Year + 1);
            return (next - today).Days;
        }

        private static DateTime Anniversary(DateTime birthday, int year)
        {
            return new DateTime(year, birthday.Month, Math.Min(birthday.Day, DateTime.DaysInMonth(year, birthday.Month)));
        }
    }
}
