/*
 * Returns the receipt data layer's open bills table unchanged. The layer is passed to the
 * constructor once and used for every call.
 */
using System;
using WelteLor.DAL;
using WelteLor.DTO.IncomeManagement;
using WelteLor.Model;
using WelteLor.Common;
using System.Transactions;

namespace WelteLor.BLL.IncomeManagement
{
    /// <summary>
    ///仓库管理-》单据库位操作
    /// </summary>
    public class BedStatusBLL : IBedStatusBLL
    {
        IXs_ReceiptDAL m_dalReceipt;

        public BedStatusBLL(IXs_ReceiptDAL dalReceipt)
        {
            m_dalReceipt = dalReceipt;
        }

        public System.Data.DataTable GetBeds()
        {
            return m_dalReceipt.GetOpenBills();
        }
    }
}
