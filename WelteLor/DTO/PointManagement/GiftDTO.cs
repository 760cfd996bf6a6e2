/*
 * Points: a gift of the catalogue (JF_GIFT) with the points it costs, one redemption
 * (JF_GIFT_EXCHANGE), and the store's points rules (SYS_STORE_CONFIG section POINT).
 */
using System;

namespace WelteLor.DTO.PointManagement
{
    /// <summary>
    /// 积分礼品
    /// </summary>
    public class GiftDTO
    {
        public string ID { get; set; }
        /// <summary>
        /// 编号
        /// </summary>
        public string BM { get; set; }
        public string NAME { get; set; }
        /// <summary>
        /// 兑换一件所需积分,未填或非数字为 null
        /// </summary>
        public decimal? POINT { get; set; }
        public string NOTE { get; set; }
        /// <summary>
        /// 1 已停用
        /// </summary>
        public string ISDEL { get; set; }
    }

    /// <summary>
    /// 积分兑换
    /// </summary>
    public class GiftExchangeDTO
    {
        public string ID { get; set; }
        public string ClientID { get; set; }
        public string CardNo { get; set; }
        public string MemberName { get; set; }
        public string GiftID { get; set; }
        public string GiftName { get; set; }
        public int Qty { get; set; }
        /// <summary>
        /// 一件的积分
        /// </summary>
        public decimal Point { get; set; }
        public decimal TotalPoint { get; set; }
        /// <summary>
        /// 兑换后会员剩余积分
        /// </summary>
        public decimal PointAfter { get; set; }
        public string Note { get; set; }
        public DateTime OptTime { get; set; }
    }

    /// <summary>
    /// 积分规则:消费/充值每多少元积1分(乘卡类型的积分倍率),0 为不积分
    /// </summary>
    public class PointRuleDTO
    {
        /// <summary>
        /// 消费每多少元积1分,未填或非数字为 null
        /// </summary>
        public decimal? SaleMoney { get; set; }
        /// <summary>
        /// 充值每多少元积1分,未填或非数字为 null
        /// </summary>
        public decimal? AddMoney { get; set; }
    }
}
