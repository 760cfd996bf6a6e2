/*
 * Class implementing ICosmetologyListBLL that declares no members of its own.
 */
namespace WelteLor.BLL.CustomerSrv
{
    public class CosmetologyListBLL : ICosmetologyListBLL
    {
    }
}
