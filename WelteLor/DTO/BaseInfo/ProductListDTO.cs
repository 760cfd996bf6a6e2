namespace WelteLor.DTO.BaseInfo
{
    /// <summary>
    /// 商品列表
    /// </summary>
    public class ProductListDTO
    {
        /// <summary>
        /// 是否作废
        /// </summary>
        public string ISDEL { get; set; }
        /// <summary>
        /// 主键
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// 编码
        /// </summary>
        public string BM { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string NAME { get; set; }
        /// <summary>
        /// 首拼音
        /// </summary>
        public string FPY { get; set; }
        /// <summary>
        /// 单位
        /// </summary>
        public string DW { get; set; }
        /// <summary>
        /// 进销存
        /// </summary>
        public string JXC { get; set; }
        /// <summary>
        /// 类别
        /// </summary>
        public string LB { get; set; }
        /// <summary>
        /// 附价金
        /// </summary>
        public string FJJ { get; set; }
        /// <summary>
        /// 附加(g/kg)
        /// </summary>
        public string FJG { get; set; }
        /// <summary>
        /// 附保质期(天)
        /// </summary>
        public string FBZQ { get; set; }
        /// <summary>
        /// 用途
        /// </summary>
        public string YT { get; set; }
        /// <summary>
        /// 等重
        /// </summary>
        public string DZ { get; set; }
        /// <summary>
        /// 积分
        /// </summary>
        public string JF { get; set; }
        /// <summary>
        /// 打折说明 (原称：其他信息
        /// </summary>
        public string DSM { get; set; }
        /// <summary>
        /// 附条码
        /// </summary>
        public string FTM { get; set; }
    }
}
