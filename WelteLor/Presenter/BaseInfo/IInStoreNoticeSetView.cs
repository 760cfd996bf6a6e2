/*
 * The goods-receipt notice's edit view: the presenter takes its business object for the view's
 * unit name.
 */
namespace WelteLor.Presenter.BaseInfo
{
    /// <summary>
    /// 入库单单据界面
    /// </summary>
    public interface IInStoreNoticeSetView
    {
        /// <summary>
        /// 单元名
        /// </summary>
        string UnitName { get; }
    }
}
