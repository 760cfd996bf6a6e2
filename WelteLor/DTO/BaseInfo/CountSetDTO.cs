namespace WelteLor.DTO.BaseInfo
{
    /// <summary>
    /// 会员卡类型次卡项目设置实体
    /// </summary>
    public class CountSetDTO
    {
        /// <summary>
        /// 会员卡类型次卡项目设置ID
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// 无限次
        /// </summary>
        public string Unlimited { get; set; }
        /// <summary>
        /// 次数
        /// </summary>
        public string Times { get; set; }
        /// <summary>
        /// 卡价格
        /// </summary>
        public string Price { get; set; }
        /// <summary>
        /// 服务名称
        /// </summary>
        public string SrvName { get; set; }
        /// <summary>
        /// 服务名称ID
        /// </summary>
        public string SrvID { get; set; }
        /// <summary>
        /// 会员卡类型ID
        /// </summary>
        public string CardTypeID { get; set; }
    }
}
