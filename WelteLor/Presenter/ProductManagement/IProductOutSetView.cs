/*
 * The stock-out document's view (产品出库). The presenter keeps it beside its business object and
 * asks nothing of it yet: ProductOutSetForm saves its document itself.
 */
namespace WelteLor.Presenter.ProductManagement
{
    /// <summary>
    /// 产品出库单界面
    /// </summary>
    public interface IProductOutSetView
    {
    }
}
