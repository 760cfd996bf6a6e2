/*
 * One member and his card as the top-up and package screens show them (Base_kh with the card
 * type's name and discounts from Base_Card): balances, visit counts left, validity and debt.
 */
using System;

namespace WelteLor.DTO.Hy
{
    public class HyCardDTO
    {
        public string ID { get; set; }
        public string CardNo { get; set; }
        public string Name { get; set; }
        public string Sex { get; set; }
        public string Phone { get; set; }
        public string CardTypeID { get; set; }
        public string CardTypeName { get; set; }
        public DateTime? BeginDate { get; set; }
        public DateTime? EndDate { get; set; }
        /// <summary>
        /// 储值余额
        /// </summary>
        public decimal Balance { get; set; }
        /// <summary>
        /// 赠送余额
        /// </summary>
        public decimal DonateBalance { get; set; }
        public decimal Point { get; set; }
        public decimal Debt { get; set; }
        /// <summary>
        /// 剩余次数
        /// </summary>
        public int Counts { get; set; }
        public decimal SrvDiscount { get; set; }
        public decimal ProDiscount { get; set; }
        /// <summary>
        /// 卡类型的充值积分倍率
        /// </summary>
        public decimal AddMoneyPointRate { get; set; }
        /// <summary>
        /// 卡类型的服务、产品消费积分倍率
        /// </summary>
        public decimal SrvPointRate { get; set; }
        public decimal ProPointRate { get; set; }
        public string UfdName { get; set; }
        public string Remark { get; set; }
        public bool IsDel { get; set; }
        /// <summary>
        /// 卡状态:0 正常、1 停用、3 已退卡
        /// </summary>
        public int CardState { get; set; }
    }
}
