/*
 * Pairs a stock-out entry view with an IProductOutSetBLL object and keeps both references.
 */
using WelteLor.BLL.ProductManagement;

namespace WelteLor.Presenter.ProductManagement
{
    public class ProductOutSetPresenter
    {
        private IProductOutSetView m_view = null;
        private WelteLor.BLL.ProductManagement.IProductOutSetBLL m_bll = null;

        /// <summary>
        /// Stores the arguments as given, with no null checks. The one-argument overload routes
        /// here with a new ProductOutSetModel.
        /// </summary>
        public ProductOutSetPresenter(IProductOutSetView view, WelteLor.BLL.ProductManagement.IProductOutSetBLL bll)
        {
            this.m_view = view;
            this.m_bll = bll;
           
        }

        public ProductOutSetPresenter(IProductOutSetView view)
            : this(view, new Model.ProductManagement.ProductOutSetModel())
        {
        }
    }
}
