using WelteLor.DAL;

namespace WelteLor.BLL.IncomeManagement
{
    /// <summary>
    /// 微支付
    /// </summary>
    public class WXPayBLL : IWXPayBLL
    {
        
    }
}
