/*
 * Joins an order management list view to its business logic; the two-argument constructor lets
 * tests or callers supply their own IOrderManagementListBLL.
 * GetOrders shows the store's appointments of the view's period, key and state; SetState marks a
 * booked one arrived or cancelled.
 */
using WelteLor.BLL.CustomerSrv;
using WelteLor.DAL.Factory;
using WelteLor.DTO.CustomerSrv;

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
            : this(view, BLLCreator.Create<IOrderManagementListBLL>())
        {
        }

        public void GetOrders()
        {
            m_view.Orders = m_bll.GetOrders(new OrderQry { BeginDate = m_view.BeginDate, EndDate = m_view.EndDate, Key = m_view.Key, State = m_view.State });
        }

        public bool SetState(int id, int state, out string strError)
        {
            return m_bll.SetState(id, state, out strError);
        }
    }
}
