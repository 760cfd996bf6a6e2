/*
 * The reminders' thresholds of the current store: its SYS_STORE_CONFIG rows of section REMIND, each
 * with its default while unset. The badges of the main windows and the reminder lists read the same
 * value, so a list shows exactly what its badge counts.
 */
using System.Collections.Generic;

namespace WelteLor.DAL
{
    /// <summary>
    /// 提醒设置(门店设置 REMIND 节)
    /// </summary>
    public static class RemindSettings
    {
        public const string Section = "REMIND";
        /// <summary>预约提醒的天数(1 为今天)</summary>
        public const string OrderDays = "OrderDays";
        /// <summary>生日提前提醒天数</summary>
        public const string BirthdayDays = "BirthdayDays";
        /// <summary>会员卡到期提前提醒天数</summary>
        public const string CardExpireDays = "CardExpireDays";
        /// <summary>余额低于该金额时提醒</summary>
        public const string CardNoMoney = "CardNoMoney";
        /// <summary>计次项目余次不多于该次数时提醒</summary>
        public const string CardNoCount = "CardNoCount";
        /// <summary>车辆保养提前提醒天数</summary>
        public const string CarDays = "CarDays";

        private static readonly Dictionary<string, decimal> m_defaults = new Dictionary<string, decimal>
        {
            { OrderDays, 1 }, { BirthdayDays, 7 }, { CardExpireDays, 30 }, { CardNoMoney, 100 }, { CardNoCount, 3 }, { CarDays, 7 }
        };

        /// <summary>
        /// 门店的设置值,未设置或不是数字时为默认值
        /// </summary>
        public static decimal Get(string item)
        {
            string value;
            decimal d;
            return new Sys_StoreConfigDAL().Get(LoginUserInfo.Ufd, Section).TryGetValue(item, out value) && decimal.TryParse(value, out d)
                ? d : m_defaults[item];
        }

        /// <summary>
        /// 门店的设置值(整数)
        /// </summary>
        public static int Days(string item)
        {
            return (int)Get(item);
        }

        /// <summary>
        /// 保存门店的设置值
        /// </summary>
        public static void Set(string item, decimal value)
        {
            new Sys_StoreConfigDAL().Save(LoginUserInfo.Ufd, Section, new Dictionary<string, string> { { item, value.ToString("0.##") } });
        }
    }
}
