using System.Drawing;

namespace WelteLor.DTO.BaseInfo
{
    /// <summary>
    /// 商品档案
    /// </summary>
    public class ProductItemDTO
    {
        /// <summary>
        /// ID
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// 编码
        /// </summary>
        public string BM { get; set; }
        /// <summary>
        ///  商品名称
        /// </summary>
        public string ProName { get; set; }
        /// <summary>
        /// 首拼音
        /// </summary>
        public string PinYin { get; set; }
        /// <summary>
        /// 商品类型ID
        /// </summary>
        public string ProTypeID { get; set; }
        /// <summary>
        /// 单位ID
        /// </summary>
        public string UnitID { get; set; }
        /// <summary>
        ///  成本单价
        /// </summary>
        public string FirstCost { get; set; }
        /// <summary>
        /// 标准售价
        /// </summary>
        public string Price { get; set; }
        /// <summary>
        ///  是否显示条码
        /// </summary>
        public string IsDiscountCode { get; set; }
        /// <summary>
        /// 是否显示积分
        /// </summary>
        public string IsPointCode { get; set; }
        /// <summary>
        /// 保质期
        /// </summary>
        public string GuaranteePeriod { get; set; }
        /// <summary>
        /// 等级水平
        /// </summary>
        public string UsesCode { get; set; }
        /// <summary>
        /// 描述说明
        /// </summary>
        public string Des { get; set; }
        /// <summary>
        /// 图片
        /// </summary>
        public Image Picture { get; set; }

        /// <summary>
        /// 库存上限
        /// </summary>
        public string InventoryMax { get; set; }
        /// <summary>
        /// 库存下限
        /// </summary>
        public string InventoryMin { get; set; }
    }
}
