/*
 * Registers a new customer. Only the name is required, a null phone or sex is stored as an empty
 * string, and the data layer's return value becomes the success message.
 */
using System;
using WelteLor.DAL;

namespace WelteLor.BLL.IncomeManagement
{
    /// <summary>
    /// 新客登记业务层
    /// </summary>
    public class ReceiptCustomerSetBLL : IReceiptCustomerSetBLL
    {
        IXs_ReceiptDAL m_dalReceipt;

        public ReceiptCustomerSetBLL(IXs_ReceiptDAL dalReceipt)
        {
            m_dalReceipt = dalReceipt;
        }

        public Tuple<bool, string> AddCustomer(string name, string tel, string sex)
        {
            if (string.IsNullOrEmpty(name))
            {
                return new Tuple<bool, string>(false, "请输入客户姓名！");
            }
            return new Tuple<bool, string>(true, m_dalReceipt.AddCustomer(name, tel ?? "", sex ?? ""));
        }
    }
}
