// Stand-ins for the web clients ConstManager takes its online payments through: the WeChat
// service (WxSrvClient), the payment API (WxApiClient, its Alipay collection) and the SQB
// aggregator (SQBSrvClient). Each passes the payment to the gateway stand-in (PaymentGateway),
// which answers not paid, so each answers as its client does when no payment came back: an empty
// result with the gateway's message as the client's last error.
// Also the HTTP clients of SaoBei (HttpExtend: its pages answered by PaymentGateway.SaoBeiPost) and
// of the vendor's web service (WebRequestHelper, ServiceWXOpt's calls): its vouchers are asked of
// the gateway, which has no payment, so the service answers nothing (no such voucher, not taken);
// its member and booking downloads answer empty lists.
using WelteLor.DTO.IncomeManagement;
using WelteLor.Pay;

namespace QualeTra.Base
{
    /// <summary>
    /// 微信服务
    /// </summary>
    public class WxSrvClient
    {
        private readonly string m_strAddress;

        public WxSrvClient(string strAddress)
        {
            m_strAddress = strAddress;
        }

        /// <summary>
        /// 连接测试：返回平台的回答
        /// </summary>
        public string alipay_test()
        {
            return PaymentGateway.Query("WX", "").Message;
        }
    }

    /// <summary>
    /// 支付接口(支付宝收款)
    /// </summary>
    public class WxApiClient
    {
        private readonly string m_strAddress;

        public WxApiClient(string strAddress)
        {
            m_strAddress = strAddress;
        }

        public string LastErrorMessage { get; private set; } = string.Empty;

        /// <summary>
        /// 收款：成功返回 SUCCESS 与付款记录(JSON)；未付时返回空，原因在 LastErrorMessage
        /// </summary>
        public string PayForCash(string strOrderNo, double dMoney, string strBody, string strStore, string strDevice, string strAuthCode, out string strPayment)
        {
            PayGatewayResult result = PaymentGateway.Pay("ZFB", strOrderNo, (decimal)dMoney, strAuthCode);
            strPayment = string.Empty;
            if (!result.IsPaid)
            {
                LastErrorMessage = result.Message;
                return string.Empty;
            }
            strPayment = "{\"order_no\":\"" + strOrderNo + "\",\"label_no\":\"\",\"trade_time\":\"\",\"total_fee\":\"" + dMoney + "\"}";
            return "SUCCESS";
        }
    }

    /// <summary>
    /// 整合支付(收钱吧)
    /// </summary>
    public class SQBSrvClient
    {
        private readonly string m_strAddress, m_strTag;

        public SQBSrvClient(string strAddress, string strTag)
        {
            m_strAddress = strAddress;
            m_strTag = strTag;
        }

        public string StrLastErrorMessage { get; private set; } = string.Empty;

        /// <summary>
        /// 收款：成功返回 00 与付款记录；未付时返回空，原因在 StrLastErrorMessage
        /// </summary>
        public string payOnline(string strOrderNo, double dMoney, string strPayWay, out string strPayment)
        {
            PayGatewayResult result = PaymentGateway.Pay("SQB", strOrderNo, (decimal)dMoney, "");
            strPayment = string.Empty;
            if (!result.IsPaid)
            {
                StrLastErrorMessage = result.Message;
                return string.Empty;
            }
            return "00";
        }
    }

    /// <summary>
    /// 支付宝付款记录
    /// </summary>
    public class APIAlipayData
    {
        public string order_no { get; set; }
        public string label_no { get; set; }
        public string trade_time { get; set; }
        public string total_fee { get; set; }
    }

    /// <summary>
    /// 扫呗的 HTTP 请求
    /// </summary>
    public static class HttpExtend
    {
        public static string Get(string strUrl)
        {
            return PaymentGateway.SaoBeiPost(strUrl, "");
        }
    }

    /// <summary>
    /// 商家网络服务的 JSON 请求
    /// </summary>
    public static class WebRequestHelper
    {
        public static T GetJsonData<T>(string strUrl)
        {
            bool bVoucher = strUrl.Contains("Voucher");
            return JsonExtend.ToObject<T>(bVoucher && !PaymentGateway.Query(CashierPayDTO.Voucher, "").IsPaid ? "null" : "{}");
        }
    }
}
