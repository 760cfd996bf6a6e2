namespace WelteLor.DTO.BaseInfo
{
    /// <summary>
    /// 促销设置清单
    /// </summary>
    public class DiscountListDTO
    {
        /// <summary>
        /// 促销设置清单ID
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// 客户ID
        /// </summary>
        public string KID { get; set; }
        /// <summary>
        /// 客户名称
        /// </summary>
        public string KM { get; set; }
        /// <summary>
        /// 付款方式折扣
        /// </summary>
        public string FWZK { get; set; }
        /// <summary>
        /// 折扣
        /// </summary>
        public string ZK { get; set; }
        /// <summary>
        /// 付款积分方式
        /// </summary>
        public string FWJF { get; set; }
        /// <summary>
        /// 积分变化倍率    
        /// </summary>
        public string JF { get; set; }
        /// <summary>
        /// 折扣项目(Base_Card_Zk.ItemID)，全部门店时为空
        /// </summary>
        public string ItemID { get; set; }
        /// <summary>
        /// 项目类型：1 全部门店，2 服务类别
        /// </summary>
        public string ItemType { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
    }
}
