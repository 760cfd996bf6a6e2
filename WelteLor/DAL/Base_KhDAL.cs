/*
 * Reminder counts over the customers in Base_kh (rows with DeleteTag '0'): birthdays that fall
 * within the next BirthdayDays days (today included, counted by month and day, so 29 February
 * counts on 28 February in other years), vehicle inspections (CarCheckDate) due within the next
 * CarDays days, and customers whose outstanding debt (Debt) is above zero. "Today" is the database
 * server's date; the days are the store's reminder settings (RemindSettings). Each reminder's list
 * is the rows its count counts: birthdays and car services as above, and the cards in use (members
 * with a card number, CARDSTATE 0) that expire within CardExpireDays days, whose balance is under CardNoMoney, or
 * that have a counted item with at most CardNoCount visits left (one row an item).
 */
using System;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using Dapper;
using WelteLor.DTO.CustomerSrv;

namespace WelteLor.DAL
{
    public class Base_KhDAL : BaseDAL, IBase_KhDAL
    {
        protected override string TableName
        {
            get { return "Base_kh"; }
        }

        /// <summary>
        /// 获取消息提醒的 售出业务 ( 生日提醒数 )
        /// </summary>
        public int GetRemindCountBrithday()
        {
            return GetRemindListBirthday().Count;
        }

        /// <summary>
        /// 获取消息提醒的 售出业务 ( 车辆提醒数 )
        /// </summary>
        public int GetRemindCountCar()
        {
            return GetRemindListCar().Count;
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

        private const string RemindSelect = "SELECT k.ID AS KH_ID, k.CARDNO, k.NAME AS KH_NAME, k.MOB";

        /// <summary>
        /// 生日在提醒天数内的客户:距生日的天数,生日
        /// </summary>
        public List<RemindDTO> GetRemindListBirthday()
        {
            DateTime today = MyPubDAL.GetSystemDate().Date;
            int days = RemindSettings.Days(RemindSettings.BirthdayDays);
            List<RemindDTO> list = conn.Query<RemindDTO>(RemindSelect + ", k.Birthday AS REMIND_DATE FROM Base_kh k WHERE k.DeleteTag = '0' AND k.Birthday IS NOT NULL").ToList();
            foreach (RemindDTO r in list) r.VALUE = DaysToBirthday(r.REMIND_DATE.Value, today);
            return list.Where(r => r.VALUE < days).OrderBy(r => r.VALUE).ThenBy(r => r.KH_NAME).ToList();
        }

        /// <summary>
        /// 车辆保养日期在提醒天数内的客户:保养日期,距保养的天数,车牌
        /// </summary>
        public List<RemindDTO> GetRemindListCar()
        {
            DateTime today = MyPubDAL.GetSystemDate().Date;
            return conn.Query<RemindDTO>(RemindSelect + @", k.CarCheckDate AS REMIND_DATE, DATEDIFF(DAY, @today, k.CarCheckDate) AS VALUE,
                    (SELECT GROUP_CONCAT(c.CarNo ORDER BY c.PX SEPARATOR ',') FROM KH_CAR c WHERE c.ClientID = k.ID) AS ITEM
                FROM Base_kh k WHERE k.DeleteTag = '0' AND k.CarCheckDate >= @today AND k.CarCheckDate < @to ORDER BY k.CarCheckDate, k.NAME",
                new { today, to = today.AddDays(RemindSettings.Days(RemindSettings.CarDays)) }).ToList();
        }

        /// <summary>
        /// 有车(KH_CAR)或有保养日期的客户:保养日期,距保养的天数,车牌
        /// </summary>
        public List<RemindDTO> GetCarList()
        {
            DateTime today = MyPubDAL.GetSystemDate().Date;
            return conn.Query<RemindDTO>(RemindSelect + @", k.CarCheckDate AS REMIND_DATE, ISNULL(DATEDIFF(DAY, @today, k.CarCheckDate), 0) AS VALUE,
                    (SELECT GROUP_CONCAT(c.CarNo ORDER BY c.PX SEPARATOR ',') FROM KH_CAR c WHERE c.ClientID = k.ID) AS ITEM
                FROM Base_kh k WHERE k.DeleteTag = '0' AND (k.CarCheckDate IS NOT NULL OR EXISTS (SELECT 1 FROM KH_CAR c WHERE c.ClientID = k.ID))
                ORDER BY CASE WHEN k.CarCheckDate IS NULL THEN 1 ELSE 0 END, k.CarCheckDate, k.CARDNO", new { today }).ToList();
        }

        /// <summary>
        /// 设置客户的下次车辆保养日期
        /// </summary>
        public bool SetCarCheckDate(string khID, DateTime date)
        {
            return conn.Execute("UPDATE Base_kh SET CarCheckDate = @date WHERE ID = @khID", new { khID, date = date.Date }) > 0;
        }

        /// <summary>
        /// 提醒天数内到期(未过期)的会员卡:到期日,剩余天数
        /// </summary>
        public List<RemindDTO> GetRemindListCardExpire()
        {
            DateTime today = MyPubDAL.GetSystemDate().Date;
            return conn.Query<RemindDTO>(RemindSelect + @", k.ENDDATE AS REMIND_DATE, DATEDIFF(DAY, @today, k.ENDDATE) AS VALUE, c.Name AS ITEM
                FROM Base_kh k LEFT JOIN Base_Card c ON c.CardID = k.CARDTYPE
                WHERE k.DeleteTag = '0' AND k.CARDNO IS NOT NULL AND k.CARDSTATE = 0 AND k.ENDDATE >= @today AND k.ENDDATE < @to ORDER BY k.ENDDATE, k.CARDNO",
                new { today, to = today.AddDays(RemindSettings.Days(RemindSettings.CardExpireDays) + 1) }).ToList();
        }

        /// <summary>
        /// 余额低于提醒金额的会员卡:余额
        /// </summary>
        public List<RemindDTO> GetRemindListCardNoMoney()
        {
            return conn.Query<RemindDTO>(RemindSelect + @", k.CARDSUM AS VALUE, c.Name AS ITEM
                FROM Base_kh k LEFT JOIN Base_Card c ON c.CardID = k.CARDTYPE
                WHERE k.DeleteTag = '0' AND k.CARDNO IS NOT NULL AND k.CARDSTATE = 0 AND k.CARDSUM < @money ORDER BY k.CARDSUM, k.CARDNO",
                new { money = RemindSettings.Get(RemindSettings.CardNoMoney) }).ToList();
        }

        /// <summary>
        /// 计次项目余次不多于提醒次数(尚未用完)的会员:每个项目一行,余次
        /// </summary>
        public List<RemindDTO> GetRemindListCardNoCount()
        {
            return conn.Query<RemindDTO>(RemindSelect + @", SUM(s.CurrentTimes) AS VALUE, ISNULL(MAX(s.SrvName), s.SrvCardID) AS ITEM
                FROM Base_kh k JOIN Base_ClientSrvCard s ON s.ClientID = k.ID AND s.DeleteTag = 0 AND s.Unlimited = 0
                WHERE k.DeleteTag = '0' AND k.CARDNO IS NOT NULL AND k.CARDSTATE = 0
                GROUP BY k.ID, k.CARDNO, k.NAME, k.MOB, s.SrvCardID
                HAVING SUM(s.CurrentTimes) > 0 AND SUM(s.CurrentTimes) <= @count ORDER BY k.CARDNO, s.SrvCardID",
                new { count = RemindSettings.Get(RemindSettings.CardNoCount) }).ToList();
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
