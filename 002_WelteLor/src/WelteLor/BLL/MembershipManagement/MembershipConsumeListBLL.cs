namespace WelteLor.BLL.MembershipManagement
{
    /// <summary>
    /// 会员消费情况 列表
    /// </summary>
    public class MembershipConsumeListBLL:IMembershipConsumeListBLL
    {
    }
}
