/*
 * Returns one day's appointments exactly as the receipt data-access class gives them.
 */
using System;
using WelteLor.DAL;

namespace WelteLor.BLL.IncomeManagement
{
    /// <summary>
    /// 预约信息列表业务层
    /// </summary>
    public class ReceiptCustomerListBLL : IReceiptCustomerListBLL
    {
        IXs_ReceiptDAL m_dalReceipt;

        public ReceiptCustomerListBLL(IXs_ReceiptDAL dalReceipt)
        {
            m_dalReceipt = dalReceipt;
        }

        public System.Data.DataTable GetOrders(DateTime day)
        {
            return m_dalReceipt.GetOrders(day);
        }
    }
}
