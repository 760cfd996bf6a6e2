using WelteLor.DAL;

namespace WelteLor.BLL.IncomeManagement
{
    /// <summary>
    /// 会员结算业务层
    /// </summary>
    public class ReceiptMembershipListBLL : IReceiptMembershipListBLL
    {
        
    }
}
