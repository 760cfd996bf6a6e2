/*
 * Class implementing IReVisitListBLL that declares no members of its own.
 */
namespace WelteLor.BLL.CustomerSrv
{
    public class ReVisitListBLL : IReVisitListBLL
    {
    }
}
