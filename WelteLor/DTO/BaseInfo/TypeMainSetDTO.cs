/*
 * Carries one main product category as three plain strings: its ID, name and type code.
 */
namespace WelteLor.DTO.BaseInfo
{
    /// <summary>
    /// Getters and setters pass values through unchanged, with no validation, so every field stays
    /// null until assigned.
    /// </summary>
    public class TypeMainSetDTO
    {
        private string id;
        private string lbName;
        private string itemTypeCode;

        /// <summary>
        /// 商品大类id
        /// </summary>
        public string ID
        {
            get { return id; }
            set { id = value; }
        }
        /// <summary>
        /// 类型名称
        /// </summary>
        public string LBName
        {
            get { return lbName; }
            set { lbName = value; }
        }
        /// <summary>
        /// 商品类型代码
        /// </summary>
        public string ItemTypeCode
        {
            get { return itemTypeCode; }
            set { itemTypeCode = value; }
        }

        /// <summary>
        /// 大类编码(Base_MainType.lb)
        /// </summary>
        public string lbCode { get; set; }
        /// <summary>
        /// 标题(Base_MainType.label)
        /// </summary>
        public string typeLabelName { get; set; }
        /// <summary>
        /// 上级类型(Base_MainType.typeCode)
        /// </summary>
        public string typeFatherCode { get; set; }
        /// <summary>
        /// 列间距(Base_MainType.colSpace)
        /// </summary>
        public string colSpace { get; set; }
        /// <summary>
        /// 排序(Base_MainType.px)
        /// </summary>
        public int sortCode { get; set; }
    }
}
