/*
 * Presenter for the customer receipt settings screen, with private fields for the settings view
 * and its business-logic interface. Its constructors take either both objects or just the view.
 */
using WelteLor.BLL.IncomeManagement;

namespace WelteLor.Presenter.IncomeManagement
{
    public class ReceiptCustomerSetPresenter
    {
        private IReceiptCustomerSetView m_view;
        #region 属性

        private WelteLor.BLL.IncomeManagement.IReceiptCustomerSetBLL m_bll;
        #endregion
        public ReceiptCustomerSetPresenter(IReceiptCustomerSetView view, WelteLor.BLL.IncomeManagement.IReceiptCustomerSetBLL bll)
        {
        }

        public ReceiptCustomerSetPresenter(IReceiptCustomerSetView view) 
        { }
    }
}
