/*
 * Presenter for the customer receipt list screen, pairing IReceiptCustomerListView with
 * IReceiptCustomerListBLL as private fields. Callers may pass the business-logic object or
 * construct the presenter from the view alone.
 */
using WelteLor.BLL.IncomeManagement;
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
        }

        public ReceiptCustomerListPresenter(IReceiptCustomerListView view) 
        { }
    }
}
