namespace WelteLor.BLL.MembershipManagement
{
    /// <summary>
    /// 会员卡-激活
    /// </summary>
    public class MembershipCardActivationBLL:IMembershipCardActivationBLL
    {
    }
}
