/*
 * Returns initial data for registration as a single HyRegisterOutDTO.
 */
using WelteLor.DTO.Hy;

namespace WelteLor.BLL.MembershipManagement
{
    public interface IMembershipRegisterBLL
    {
        HyRegisterOutDTO GetInitData();
    }
}
