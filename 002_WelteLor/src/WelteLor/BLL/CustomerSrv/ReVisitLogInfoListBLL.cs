/*
 * Class implementing IReVisitLogInfoListBLL that declares no members of its own.
 */
namespace WelteLor.BLL.CustomerSrv
{
    public class ReVisitLogInfoListBLL : IReVisitLogInfoListBLL
    {
    }
}
