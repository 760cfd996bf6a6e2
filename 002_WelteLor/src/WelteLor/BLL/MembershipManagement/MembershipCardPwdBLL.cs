namespace WelteLor.BLL.MembershipManagement
{
    /// <summary>
    /// 会员卡-修改密码
    /// </summary>
    public class MembershipCardPwdBLL :IMembershipCardPwdBLL
    {
    }
}
