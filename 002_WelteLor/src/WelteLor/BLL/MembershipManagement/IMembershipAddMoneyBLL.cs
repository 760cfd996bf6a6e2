/*
 * Returns initial data for adding money as a single HyAddMoneyOutDTO.
 */
using WelteLor.DTO.Hy;


namespace WelteLor.BLL.MembershipManagement
{
    public interface IMembershipAddMoneyBLL
    {
        HyAddMoneyOutDTO GetInitData();
    }
}
