/*
 * Presenter for the customer receipt settings screen, with private fields for the settings view
 * and its business-logic interface. Its constructors take either both objects or just the view.
 */
using WelteLor.BLL.IncomeManagement;
using WelteLor.DAL.Factory;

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
            m_view = view;
            m_bll = bll;
        }

        public ReceiptCustomerSetPresenter(IReceiptCustomerSetView view) 
        {
            m_view = view;
            m_bll = BLLCreator.Create<IReceiptCustomerSetBLL>();
        }

        /// <summary>
        /// 登记新客；成功时界面得到客户ID
        /// </summary>
        public System.Tuple<bool, string> Save()
        {
            System.Tuple<bool, string> result = m_bll.AddCustomer((m_view.CustomerName ?? "").Trim(), (m_view.Phone ?? "").Trim(), m_view.Sex);
            if (result.Item1) m_view.CustomerID = result.Item2;
            return result;
        }
    }
}
