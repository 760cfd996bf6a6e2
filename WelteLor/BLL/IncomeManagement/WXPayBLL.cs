/*
 * Asks the payment gateway, on channel "WX", for an order's state and returns the answer
 * unchanged.
 */
using WelteLor.DAL;
using WelteLor.Pay;

namespace WelteLor.BLL.IncomeManagement
{
    /// <summary>
    /// 微支付
    /// </summary>
    public class WXPayBLL : IWXPayBLL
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
