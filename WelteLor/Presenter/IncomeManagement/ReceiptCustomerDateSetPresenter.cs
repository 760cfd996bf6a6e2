/*
 * Presenter for the customer receipt date settings screen, with fields for the date-set view and
 * its business-logic interface. Its two constructors differ only in whether the business layer is
 * passed in.
 */
using WelteLor.BLL.IncomeManagement;
using WelteLor.DAL.Factory;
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
            m_view = view;
            m_bll = bll;
        }

        public ReceiptCustomerDateSetPresenter(IReceiptCustomerDateSetView view) 
        {
            m_view = view;
            m_bll = BLLCreator.Create<IReceiptCustomerDateSetBLL>();
        }

        /// <summary>
        /// 登记预约
        /// </summary>
        public System.Tuple<bool, string> Save()
        {
            return m_bll.AddOrder(m_view.CustomerID, (m_view.CustomerName ?? "").Trim(), (m_view.Phone ?? "").Trim(), m_view.OrderTime, m_view.OrderItem);
        }
    }
}
