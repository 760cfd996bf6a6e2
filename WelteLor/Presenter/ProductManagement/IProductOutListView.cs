/*
 * The stock-out documents' list view. The presenter keeps it beside its business object and asks
 * nothing of it yet: the documents are listed by the 出库明细 and 出库汇总 reports.
 */
namespace WelteLor.Presenter.ProductManagement
{
    /// <summary>
    /// 产品出库单列表界面
    /// </summary>
    public interface IProductOutListView
    {
    }
}
