/*
 * Passes a begin and end date to the receipt data layer and returns the product lines table it
 * builds. Nothing is checked or filtered here.
 */
using System;
using WelteLor.DAL;

namespace WelteLor.BLL.IncomeManagement
{
    /// <summary>
    ///提货单列表业务流程
    /// </summary>
    public class BillOfLadingListBLL : IBillOfLadingListBLL
    {
        IXs_ReceiptDAL m_dalReceipt;

        public BillOfLadingListBLL(IXs_ReceiptDAL dalReceipt)
        {
            m_dalReceipt = dalReceipt;
        }

        public System.Data.DataTable GetProducts(DateTime begin, DateTime end)
        {
            return m_dalReceipt.GetProductLines(begin, end);
        }
    }
}
