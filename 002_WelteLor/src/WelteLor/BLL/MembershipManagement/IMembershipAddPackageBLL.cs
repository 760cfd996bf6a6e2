/*
 * Returns initial data for adding a package as a single HyAddPackageOutDTO.
 */
using WelteLor.DTO.Hy;


namespace WelteLor.BLL.MembershipManagement
{
    public interface IMembershipAddPackageBLL
    {
        HyAddPackageOutDTO GetInitData();
    }
}
