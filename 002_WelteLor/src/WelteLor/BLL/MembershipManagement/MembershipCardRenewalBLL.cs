namespace WelteLor.BLL.MembershipManagement
{
    /// <summary>
    /// 会员卡-续卡
    /// </summary>
    public class MembershipCardRenewalBLL :IMembershipCardRenewalBLL
    {
    }
}
