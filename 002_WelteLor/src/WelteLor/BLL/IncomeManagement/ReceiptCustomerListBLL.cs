using WelteLor.DAL;

namespace WelteLor.BLL.IncomeManagement
{
    /// <summary>
    /// 预约信息列表业务层
    /// </summary>
    public class ReceiptCustomerListBLL : IReceiptCustomerListBLL
    {
        
    }
}
