/*
 * Presenter for the customer receipt list screen, pairing IReceiptCustomerListView with
 * IReceiptCustomerListBLL as private fields. Callers may pass the business-logic object or
 * construct the presenter from the view alone.
 */
using WelteLor.BLL.IncomeManagement;
using WelteLor.DAL.Factory;
using LitJson;

namespace WelteLor.Presenter.IncomeManagement
{
    public class ReceiptCustomerListPresenter
    {
        private IReceiptCustomerListView m_view;
        #region 属性

        private WelteLor.BLL.IncomeManagement.IReceiptCustomerListBLL m_bll;
        #endregion
        public ReceiptCustomerListPresenter(IReceiptCustomerListView view, WelteLor.BLL.IncomeManagement.IReceiptCustomerListBLL bll)
        {
            m_view = view;
            m_bll = bll;
        }

        public ReceiptCustomerListPresenter(IReceiptCustomerListView view) 
        {
            m_view = view;
            m_bll = BLLCreator.Create<IReceiptCustomerListBLL>();
        }

        /// <summary>
        /// 某天的预约
        /// </summary>
        public void DataInit()
        {
            m_view.Orders = m_bll.GetOrders(m_view.OrderDate);
        }
    }
}
