// Stand-in for the online payment gateways the cashier takes money through (WeChat Pay, Alipay,
// and the aggregators SQB and SaoBei: outside services with a merchant account behind them). None
// can be reached here, so the stand-in answers as a gateway does for an order it has not been paid
// for: every payment and every order query comes back not paid, with the gateway's message.
namespace WelteLor.Pay
{
    /// <summary>
    /// 支付平台的回答
    /// </summary>
    public class PayGatewayResult
    {
        public bool IsPaid { get; set; }
        public string TradeNo { get; set; }
        public string Message { get; set; }
    }

    public static class PaymentGateway
    {
        /// <summary>
        /// 收款(付款码或扫码)：channel 为 WX、ZFB 等
        /// </summary>
        public static PayGatewayResult Pay(string channel, string orderNo, decimal amount, string authCode)
        {
            return NotPaid(channel, orderNo);
        }

        /// <summary>
        /// 查询订单是否已付款
        /// </summary>
        public static PayGatewayResult Query(string channel, string orderNo)
        {
            return NotPaid(channel, orderNo);
        }

        /// <summary>
        /// 收钱吧(SQB)的页面(支付、查询、撤销、退款、激活、取单号)：回答未完成，格式为 SQB 的“-代码|字段=值|”
        /// </summary>
        public static string SqbPost(string page, string postData)
        {
            return "-0002|errcode=-2|errmsg=" + NotPaid("SQB", "").Message + "|err_code=-2|";
        }

        /// <summary>
        /// 扫呗(SaoBei)的接口(下单、付款码、查询、取支付数据)：回答未支付，格式为扫呗的 JSON：
        /// api/PayQuery 为 [代码,单号,说明,方式]，其余为 {"retcode":代码,"retmsg":说明}；代码 4 为交易失败
        /// </summary>
        public static string SaoBeiPost(string page, string postData)
        {
            string msg = NotPaid("SaoBei", "").Message;
            return page.Contains("api/PayQuery") ? "[\"4\",\"\",\"" + msg + "\",\"\"]" : "{\"retcode\":\"4\",\"retmsg\":\"" + msg + "\"}";
        }

        private static PayGatewayResult NotPaid(string channel, string orderNo)
        {
            return new PayGatewayResult { IsPaid = false, TradeNo = "", Message = "订单未支付" };
        }
    }
}
