/*
 * Presenter for the customer receipt date settings screen, with fields for the date-set view and
 * its business-logic interface. Its two constructors differ only in whether the business layer is
 * passed in.
 */
using WelteLor.BLL.IncomeManagement;
using LitJson;

namespace WelteLor.Presenter.IncomeManagement
{
    public class ReceiptCustomerDateSetPresenter
    {
        private IReceiptCustomerDateSetView m_view;
        #region 属性

        private WelteLor.BLL.IncomeManagement.IReceiptCustomerDateSetBLL m_bll;
        #endregion
        public ReceiptCustomerDateSetPresenter(IReceiptCustomerDateSetView view, WelteLor.BLL.IncomeManagement.IReceiptCustomerDateSetBLL bll)
        {
        }

        public ReceiptCustomerDateSetPresenter(IReceiptCustomerDateSetView view) 
        { }
    }
}
