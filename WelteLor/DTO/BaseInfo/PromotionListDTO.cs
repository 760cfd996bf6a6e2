namespace WelteLor.DTO.BaseInfo
{
    /// <summary>
    /// 优惠活动列表
    /// </summary>
    public class PromotionListDTO
    {
        /// <summary>
        /// id
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// 活动名称
        /// </summary>
        public string NAME { get; set; }
        /// <summary>
        /// 开始日期
        /// </summary>
        public string STDATE { get; set; }
        /// <summary>
        /// 结束日期
        /// </summary>
        public string EDDATE { get; set; }
        /// <summary>
        /// 促销店铺
        /// </summary>
        public string CXDX { get; set; }
        /// <summary>
        /// 促销粉丝
        /// </summary>
        public string CXFD { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public string ZK { get; set; }

    }
}
