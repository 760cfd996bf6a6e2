/*
 * Class implementing IReVisitLogInfoSetBLL that declares no members of its own.
 */
namespace WelteLor.BLL.CustomerSrv
{
    public class ReVisitLogInfoSetBLL : IReVisitLogInfoSetBLL
    {
    }
}
