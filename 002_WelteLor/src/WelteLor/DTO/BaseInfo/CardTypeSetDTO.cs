namespace WelteLor.DTO.BaseInfo
{
    /// <summary>
    /// 会员卡类型设置实体
    /// </summary>
    public class CardTypeSetDTO
    {
        /// <summary>
        /// 会员卡类型设置ID
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// 卡名称
        /// </summary>
        public string NAME { get; set; }
        /// <summary>
        /// 卡类别
        /// </summary>
        public string CardLB { get; set; }
        /// <summary>
        /// 卡有效期
        /// </summary>
        public string LimitTime { get; set; }
        /// <summary>
        /// 卡价格
        /// </summary>
        public string Price { get; set; }
        /// <summary>
        /// 有效期限
        /// </summary>
        public string LimitType { get; set; }
        /// <summary>
        /// 卡使用费用
        /// </summary>
        public string CardCost { get; set; }
        /// <summary>
        /// 服务折扣
        /// </summary>
        public string SrvDiscount { get; set; }
        /// <summary>
        /// 产品折扣
        /// </summary>
        public string ProDiscount { get; set; }
        /// <summary>
        /// 最低充值金额
        /// </summary>
        public string MinMoney { get; set; }
        /// <summary>
        /// 服务消费实积分倍率
        /// </summary>
        public string SrvPointRate { get; set; }
        /// <summary>
        /// 产品消费实积分倍率
        /// </summary>
        public string ProPointRate { get; set; }
        /// <summary>
        /// 注册时积分
        /// </summary>
        public string RegisterPoint { get; set; }
        /// <summary>
        /// 充值时积分倍率 
        /// </summary>
        public string AddMoneyPointRate { get; set; }
        /// <summary>
        /// 自动逐月加减
        /// </summary>
        public string UpdateValue { get; set; }
    }
}
