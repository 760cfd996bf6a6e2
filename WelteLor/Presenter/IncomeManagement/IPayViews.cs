/*
 * The payment dialogs as their presenters wire them: each view holds the business object's call
 * that it makes itself (querying an order's payment at WeChat Pay or Alipay, using a voucher,
 * listing a bill's voucher payments, paying from a card's gift balance).
 */
using System;
using System.Data;
using WelteLor.Pay;

namespace WelteLor.Presenter.IncomeManagement
{
    /// <summary>
    /// 微信收银支付界面
    /// </summary>
    public interface IWXPayView
    {
        Func<string, PayGatewayResult> vevent_WXPayForm_QueryOrder { get; set; }
    }

    /// <summary>
    /// 微信扫码支付界面
    /// </summary>
    public interface IWXPayNativeView
    {
        Func<string, PayGatewayResult> vevent_WXPayNativeForm_QueryOrder { get; set; }
    }

    /// <summary>
    /// 支付宝扫码支付界面
    /// </summary>
    public interface IZFBPayView
    {
        Func<string, PayGatewayResult> vevent_ZFBPayForm_QueryOrder { get; set; }
    }

    /// <summary>
    /// 代金券支付界面
    /// </summary>
    public interface IVoucherPayView
    {
        /// <summary>
        /// 验券：券码与单号，返回平台的回答
        /// </summary>
        Func<string, string, PayGatewayResult> vevent_VoucherUse { get; set; }

        /// <summary>
        /// 单据的代金券、团购券支付
        /// </summary>
        Func<string, DataTable> vevent_VoucherPayForm_LoadData { get; set; }

        /// <summary>
        /// 会员卡赠送余额够不够付：卡ID与金额，返回不够时的原因(够时为 null)
        /// </summary>
        Func<string, decimal, string> vevent_PresentAccountPay { get; set; }
    }
}
