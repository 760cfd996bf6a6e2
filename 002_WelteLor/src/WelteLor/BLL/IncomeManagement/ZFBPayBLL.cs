using WelteLor.DAL;

namespace WelteLor.BLL.IncomeManagement
{
    /// <summary>
    /// 支付宝支付
    /// </summary>
    public class ZFBPayBLL : IZFBPayBLL
    {
        
    }
}
