using WelteLor.DAL;

namespace WelteLor.BLL.IncomeManagement
{
    /// <summary>
    /// 新客登记业务层
    /// </summary>
    public class ReceiptCustomerSetBLL : IReceiptCustomerSetBLL
    {
        
    }
}
