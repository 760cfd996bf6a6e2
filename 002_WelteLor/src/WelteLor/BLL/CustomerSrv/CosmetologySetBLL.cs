/*
 * Class implementing ICosmetologySetBLL that declares no members of its own.
 */
namespace WelteLor.BLL.CustomerSrv
{
    public class CosmetologySetBLL : ICosmetologySetBLL
    {
    }
}
