namespace WelteLor.BLL.MembershipManagement
{
    /// <summary>
    /// 会员卡-会员卡转让
    /// </summary>
    public class MembershipCardTransferBLL : IMembershipCardTransferBLL
    {
    }
}
