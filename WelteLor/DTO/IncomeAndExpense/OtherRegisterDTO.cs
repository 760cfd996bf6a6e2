/*
 * One entry of other income or expense (QHCZ_EFORM_REGISTER): the item of 支出收入项目 it is on, the
 * amount (null when none was entered), the day, the employee and the note. NAME, LB (收入/支出),
 * OPT_MAN and MD are the item's name and kind, the employee's and the store's names as saved.
 */
using System;

namespace WelteLor.DTO.IncomeAndExpense
{
    /// <summary>
    /// 收支登记
    /// </summary>
    public class OtherRegisterDTO
    {
        public string ID { get; set; }
        /// <summary>
        /// 收支项目(Base_Sz.ID)
        /// </summary>
        public string SZ_ID { get; set; }
        public string NAME { get; set; }
        /// <summary>
        /// 收入 / 支出
        /// </summary>
        public string LB { get; set; }
        /// <summary>
        /// 金额,未填为 null
        /// </summary>
        public decimal? SZ_MONEY { get; set; }
        public DateTime OPT_TIME { get; set; }
        public string OPT_MAN_ID { get; set; }
        public string OPT_MAN { get; set; }
        /// <summary>
        /// 说明
        /// </summary>
        public string SM { get; set; }
        /// <summary>
        /// 门店
        /// </summary>
        public string MD { get; set; }
    }
}
