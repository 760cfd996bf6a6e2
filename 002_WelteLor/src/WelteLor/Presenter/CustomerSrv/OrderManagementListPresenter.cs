/*
 * Joins an order management list view to its business logic; the two-argument constructor lets
 * tests or callers supply their own IOrderManagementListBLL.
 */
using WelteLor.BLL.CustomerSrv;

namespace WelteLor.Presenter.CustomerSrv
{
    public class OrderManagementListPresenter
    {
        private IOrderManagementListView m_view;
        private IOrderManagementListBLL m_bll;

        public OrderManagementListPresenter(IOrderManagementListView view, IOrderManagementListBLL bll)
        {
            this.m_view = view;
            this.m_bll = bll;
        }

        /// <summary>
        /// Otherwise, a new OrderManagementListBLL is created.
        /// </summary>
        public OrderManagementListPresenter(IOrderManagementListView view)
            : this(view, new OrderManagementListBLL())
        {
        }
    }
}
