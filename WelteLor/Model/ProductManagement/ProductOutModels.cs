/*
 * The stock-out presenters' business objects under the names the presenters give them
 * (Model.ProductManagement): the presenters call no member of them yet.
 */
using WelteLor.BLL.ProductManagement;

namespace WelteLor.Model.ProductManagement
{
    /// <summary>
    /// 产品出库单
    /// </summary>
    public class ProductOutSetModel : IProductOutSetBLL
    {
    }

    /// <summary>
    /// 产品出库单列表
    /// </summary>
    public class ProductOutListModel : IProductOutListBLL
    {
    }
}
