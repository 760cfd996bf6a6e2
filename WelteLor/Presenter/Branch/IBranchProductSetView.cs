/*
 * Per-branch product settings: price, stock count and the stock maximum and minimum are read-write
 * strings, and ID identifies the record.
 */
using WelteLor.Common;
using WelteLor.DTO.Branch;

namespace WelteLor.Presenter.Branch
{
    /// <summary>
    /// 分店商品设定
    /// </summary>
    public interface IBranchProductSetView
    {
        #region 输出

        string ID { get; }

        #endregion

        #region 输入

        string Price { get; set; }
        string InventoryCount { get; set; }
        string InventoryMax { get; set; }
        string InventoryMin { get; set; }

        #endregion
    }
}
