/*
 * The business interfaces of the stock-out presenters; the presenters call no member of them yet.
 */
namespace WelteLor.BLL.ProductManagement
{
    /// <summary>
    /// 产品出库单
    /// </summary>
    public interface IProductOutSetBLL
    {
    }

    /// <summary>
    /// 产品出库单列表
    /// </summary>
    public interface IProductOutListBLL
    {
    }
}
