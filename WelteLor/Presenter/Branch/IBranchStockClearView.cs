/*
 * The branch stock clean-up dialog (BranchStockClearForm): the presenter clears the stock of the
 * store the view names.
 */
namespace WelteLor.Presenter.Branch
{
    /// <summary>
    /// 门店库存清理界面
    /// </summary>
    public interface IBranchStockClearView
    {
        /// <summary>
        /// 要清理库存的门店(编码)
        /// </summary>
        string Ufd { get; }
    }
}
