/*
 * Books an appointment for a customer once a name and phone are given and the time is not in the
 * past. The data layer's result is returned as text in the message.
 */
using System;
using WelteLor.DAL;

namespace WelteLor.BLL.IncomeManagement
{
    /// <summary>
    /// 预约登记业务层
    /// </summary>
    public class ReceiptCustomerDateSetBLL : IReceiptCustomerDateSetBLL
    {
        IXs_ReceiptDAL m_dalReceipt;

        public ReceiptCustomerDateSetBLL(IXs_ReceiptDAL dalReceipt)
        {
            m_dalReceipt = dalReceipt;
        }

        public Tuple<bool, string> AddOrder(string customerID, string name, string tel, DateTime time, string item)
        {
            if (string.IsNullOrEmpty(name) || string.IsNullOrEmpty(tel))
            {
                return new Tuple<bool, string>(false, "请输入客户姓名和电话！");
            }
            // Compared with the current time of day, so an earlier hour today is refused as well.
            if (time < DateTime.Now)
            {
                return new Tuple<bool, string>(false, "预约时间不能早于现在！");
            }
            // A null item is stored as an empty string; customerID is passed on as given.
            return new Tuple<bool, string>(true, m_dalReceipt.AddOrder(customerID, name, tel, time, item ?? "").ToString());
        }
    }
}
