/*
 * Class implementing IOrderManagementListBLL that declares no members of its own.
 */
namespace WelteLor.BLL.CustomerSrv
{
    public class OrderManagementListBLL : IOrderManagementListBLL
    {
    }
}
