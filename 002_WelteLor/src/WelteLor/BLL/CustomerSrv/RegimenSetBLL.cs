/*
 * Class implementing IRegimenSetBLL that declares no members of its own.
 */
namespace WelteLor.BLL.CustomerSrv
{
    public class RegimenSetBLL : IRegimenSetBLL
    {
    }
}
