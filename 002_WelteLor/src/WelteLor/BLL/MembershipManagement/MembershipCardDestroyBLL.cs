namespace WelteLor.BLL.MembershipManagement
{
    /// <summary>
    /// 会员卡-退卡
    /// </summary>
    public class MembershipCardDestroyBLL : IMembershipCardDestroyBLL
    {
    }
}
