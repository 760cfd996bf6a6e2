using WelteLor.DAL;

namespace WelteLor.BLL.IncomeManagement
{
    /// <summary>
    /// 微支付业务层
    /// </summary>
    public class WXPayNativeBLL : IWXPayNativeBLL
    {
        
    }
}
