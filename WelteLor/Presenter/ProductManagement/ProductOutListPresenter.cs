/*
 * Pairs a stock-out list view with an IProductOutListBLL object and holds both references for the
 * presenter's lifetime.
 */
using WelteLor.BLL.ProductManagement;

namespace WelteLor.Presenter.ProductManagement
{
    public class ProductOutListPresenter
    {
        private IProductOutListView m_view = null;
        private WelteLor.BLL.ProductManagement.IProductOutListBLL m_bll = null;

        public ProductOutListPresenter(IProductOutListView view, WelteLor.BLL.ProductManagement.IProductOutListBLL bll)
        {
            this.m_view = view;
            this.m_bll = bll;
           
        }

        /// <summary>
        /// Chains to the first constructor with a new ProductOutListModel as the BLL, so both
        /// fields are set in one place.
        /// </summary>
        public ProductOutListPresenter(IProductOutListView view)
            : this(view, new Model.ProductManagement.ProductOutListModel())
        {
        }
    }
}
