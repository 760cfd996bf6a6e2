/*
 * Class implementing IHairPermSetBLL that declares no members of its own.
 */
namespace WelteLor.BLL.CustomerSrv
{
    public class HairPermSetBLL : IHairPermSetBLL
    {
    }
}
