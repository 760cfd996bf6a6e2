/*
 * Class implementing IHairstyleListBLL that declares no members of its own.
 */
namespace WelteLor.BLL.CustomerSrv
{
    public class HairstyleListBLL : IHairstyleListBLL
    {
    }
}
