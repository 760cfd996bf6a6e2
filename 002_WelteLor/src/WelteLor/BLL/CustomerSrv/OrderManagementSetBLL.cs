/*
 * Class implementing IOrderManagementSetBLL that declares no members of its own.
 */
namespace WelteLor.BLL.CustomerSrv
{
    public class OrderManagementSetBLL : IOrderManagementSetBLL
    {
    }
}
