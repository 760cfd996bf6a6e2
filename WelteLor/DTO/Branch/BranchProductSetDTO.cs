/*
 * Describes a product supplied to a store by its price and its current, maximum and minimum stock,
 * all held as strings with plain get/set properties. Nothing here checks that the minimum is below
 * the maximum or that the count lies between them. For example, InventoryMin "50" with
 * InventoryMax "10" is stored as given.
 */
namespace WelteLor.DTO.Branch
{
    /// <summary>
    /// 铺货门店商品
    /// </summary>
    public class BranchProductSetDTO
    {
        private string id;

        /// <summary>
        /// ID
        /// </summary>
        public string ID
        {
            set { this.id = value; }
            get { return this.id; }
        }
        private string price;

        /// <summary>
        /// 价格
        /// </summary>
        public string Price
        {
            set { this.price = value; }
            get { return this.price; }
        }
        /// <summary>
        /// Counts are text, so compared as strings "10" sorts before "9"; numeric checks need the
        /// values parsed first.
        /// </summary>
        private string inventoryCount;

        /// <summary>
        /// 库存当前数量
        /// </summary>
        public string InventoryCount
        {
            set { this.inventoryCount = value; }
            get { return this.inventoryCount; }
        }
        private string inventoryMax;

        /// <summary>
        /// 库存数量上限
        /// </summary>
        public string InventoryMax
        {
            set { this.inventoryMax = value; }
            get { return this.inventoryMax; }
        }
        private string inventoryMin;

        /// <summary>
        /// 库存下限
        /// </summary>
        public string InventoryMin
        {
            set { this.inventoryMin = value; }
            get { return this.inventoryMin; }
        }

    }
}
