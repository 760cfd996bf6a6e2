/*
 * Class implementing IReVisitLogListBLL that declares no members of its own.
 */
namespace WelteLor.BLL.CustomerSrv
{
    public class ReVisitLogListBLL : IReVisitLogListBLL
    {
    }
}
