/*
 * Holds the filters for a product list query: a category ID set at construction, flags for voided
 * and inventory items, and a search type with its value, all kept in fields that stay changeable
 * after creation.
 */
namespace WelteLor.DTO.BaseInfo
{
    /// <summary>
    /// 商品列表查询参数
    /// </summary>
    public class ProductListQryArg
    {
        /// <summary>
        /// 类别ID
        /// </summary>
        public ProductListQryArg(string lbID) {
            // A null argument is stored unchanged; the LbID setter can replace this value later.
            this.lbID = lbID;
        }
        private bool isShowDel;
        /// <summary>
        /// 是否包括已作废
        /// </summary>
        public bool IsShowDel { get { return this.isShowDel; } set { this.isShowDel = value; } }

        private string qryTypeCode;
        /// <summary>
        /// 搜索类型 1：首拼音 2：简码 3：其他信息
        /// </summary>
        public string QryTypeCode { get { return this.qryTypeCode; } set { this.qryTypeCode = value; } }

        private string qryValue;
        /// <summary>
        /// 搜索值
        /// </summary>
        public string QryValue { get { return this.qryValue; } set { this.qryValue = value; } }

        private string lbID;
        /// <summary>
        /// 大类ID
        /// </summary>
        public string LbID { get { return this.lbID; } set { this.lbID = value; } }
        private bool isShowInventory;
        /// <summary>
        /// 是否显示库存商品
        /// </summary>
        public bool IsShowInventory { get { return this.isShowInventory; } set { this.isShowInventory = value; } }
        public bool Check()
        {
            // Every setting passes this check, including a null search type or value.
            return true;
        }
    }
}
