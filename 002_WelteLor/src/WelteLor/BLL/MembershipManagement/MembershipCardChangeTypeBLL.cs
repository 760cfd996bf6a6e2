namespace WelteLor.BLL.MembershipManagement
{
    /// <summary>
    /// 会员卡-变更会员卡级别
    /// </summary>
    public class MembershipCardChangeTypeBLL : IMembershipCardChangeTypeBLL
    {
       
    }
}
