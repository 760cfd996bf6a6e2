namespace WelteLor.BLL.MembershipManagement
{
    /// <summary>
    /// 账务管理 - 欠费还费
    /// </summary>
    public class MembershipDebtAndRepayEditSetBLL : IMembershipDebtAndRepayEditSetBLL
    {
    }
}
