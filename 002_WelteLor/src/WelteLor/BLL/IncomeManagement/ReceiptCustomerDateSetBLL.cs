using WelteLor.DAL;

namespace WelteLor.BLL.IncomeManagement
{
    /// <summary>
    /// 预约登记业务层
    /// </summary>
    public class ReceiptCustomerDateSetBLL : IReceiptCustomerDateSetBLL
    {
        
    }
}
