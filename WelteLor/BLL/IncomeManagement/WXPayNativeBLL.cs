/*
 * Queries the payment gateway on channel "WX" for an order's state, the same call WXPayBLL makes.
 */
using WelteLor.DAL;
using WelteLor.Pay;

namespace WelteLor.BLL.IncomeManagement
{
    /// <summary>
    /// 微支付业务层
    /// </summary>
    public class WXPayNativeBLL : IWXPayNativeBLL
    {
        /// <summary>
        /// 支付平台对订单的回答
        /// </summary>
        public PayGatewayResult WXPayOrderQuery(string orderNo)
        {
            return PaymentGateway.Query("WX", orderNo);
        }
    }
}
