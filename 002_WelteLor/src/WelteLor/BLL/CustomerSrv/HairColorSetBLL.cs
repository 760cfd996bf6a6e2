/*
 * Class implementing IHairColorSetBLL that declares no members of its own.
 */
namespace WelteLor.BLL.CustomerSrv
{
    public class HairColorSetBLL : IHairColorSetBLL
    {
    }
}
