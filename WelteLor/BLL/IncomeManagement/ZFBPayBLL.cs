/*
 * Asks the payment gateway, on channel "ZFB", for an order's state and returns the answer
 * unchanged.
 */
using WelteLor.DAL;
using WelteLor.Pay;

namespace WelteLor.BLL.IncomeManagement
{
    /// <summary>
    /// 支付宝支付
    /// </summary>
    public class ZFBPayBLL : IZFBPayBLL
    {
        /// <summary>
        /// 支付平台对订单的回答
        /// </summary>
        public PayGatewayResult ZFBPayOrderQuery(string orderNo)
        {
            return PaymentGateway.Query("ZFB", orderNo);
        }
    }
}
