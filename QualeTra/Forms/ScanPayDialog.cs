/*
 * The scan-to-pay dialogs of the repayment (WeChat WxDialogForm, Alipay MadduForm, SQB
 * SqbDialogForm): the customer's payment code is scanned or typed, and the amount is taken through
 * the online gateway (stubs/PaymentGateway.cs); only a paid order closes it with OK, its trade number
 * in OrdersResult.doc_id. The merchant settings are Setting.ini's [PAY] values (WxHelper, AliHelper,
 * SqbHelper); without them the repayment dialog opens none.
 */
using System;
using System.Windows.Forms;
using QualeTra.Base;
using WelteLor.Pay;

namespace QualeTra.Forms
{
    public partial class ScanPayDialog : Form
    {
        /// <summary>
        /// 支付结果(单号)
        /// </summary>
        public class PayOrdersResult
        {
            public string doc_id;
        }

        private string m_strChannel;

        public string Code { get; set; }
        public double Amount { get; set; }
        public PayOrdersResult OrdersResult { get; private set; }

        public ScanPayDialog(string strChannel, string strTitle)
        {
            InitializeComponent();
            m_strChannel = strChannel;
            this.Text = strTitle;
            this.Shown += delegate { lbAmount.Text = "金额：" + Amount.ToString("0.00"); };
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string strOrderNo = (Code ?? "") + DateTime.Now.ToString("yyyyMMddHHmmssfff");
            PayGatewayResult result = PaymentGateway.Pay(m_strChannel, strOrderNo, (decimal)Amount, tbAuthCode.Text.Trim());
            if (!result.IsPaid)
            {
                lbInfo.Text = result.Message;
                return;
            }
            OrdersResult = new PayOrdersResult { doc_id = result.TradeNo };
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }

    public class WxDialogForm : ScanPayDialog
    {
        public WxDialogForm() : base("WX", "微信收款")
        {
        }
    }

    public class MadduForm : ScanPayDialog
    {
        public MadduForm() : base("ZFB", "支付宝收款")
        {
        }
    }

    public class SqbDialogForm : ScanPayDialog
    {
        public SqbDialogForm() : base("SQB", "收钱吧收款")
        {
        }
    }

    public static class WxHelper
    {
        public static string WxAppId
        {
            get { return IniReader.Read("PAY", "WxAppId", ""); }
        }
    }

    public static class AliHelper
    {
        public static string AliAppId
        {
            get { return IniReader.Read("PAY", "AliAppId", ""); }
        }
    }

    public static class SqbHelper
    {
        public static string AppId { get { return IniReader.Read("PAY", "SqbAppId", ""); } }
        public static string AppKey { get { return IniReader.Read("PAY", "SqbAppKey", ""); } }
        public static string TermSn { get { return IniReader.Read("PAY", "SqbTermSn", ""); } }
        public static string TermKey { get { return IniReader.Read("PAY", "SqbTermKey", ""); } }
        public static string Signature { get { return IniReader.Read("PAY", "SqbSignature", ""); } }
    }
}
