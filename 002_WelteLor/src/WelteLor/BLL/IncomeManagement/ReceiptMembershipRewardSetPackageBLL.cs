using WelteLor.DAL;

namespace WelteLor.BLL.IncomeManagement
{
    /// <summary>
    /// 会员下钻业务层
    /// </summary>
    public class ReceiptMembershipRewardSetPackageBLL : IReceiptMembershipRewardSetPackageBLL
    {
       
    }
}
