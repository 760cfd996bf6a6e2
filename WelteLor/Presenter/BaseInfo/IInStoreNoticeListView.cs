/*
 * The goods-receipt notices' list view: the presenter takes its business object for the view's
 * unit name.
 */
namespace WelteLor.Presenter.BaseInfo
{
    /// <summary>
    /// 入库单单据列表界面
    /// </summary>
    public interface IInStoreNoticeListView
    {
        /// <summary>
        /// 单元名
        /// </summary>
        string UnitName { get; }
    }
}
