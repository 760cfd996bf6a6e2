namespace WelteLor.BLL.MembershipManagement
{
    /// <summary>
    /// 会员卡-补办卡
    /// </summary>
    public class MembershipCardReissueBLL : IMembershipCardReissueBLL
    {
    }
}
