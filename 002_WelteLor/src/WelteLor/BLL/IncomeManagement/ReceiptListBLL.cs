using WelteLor.DAL;

namespace WelteLor.BLL.IncomeManagement
{
    /// <summary>
    /// 结算记录列表业务层
    /// </summary>
    public class ReceiptListBLL : IReceiptListBLL
    {
        
    }
}
