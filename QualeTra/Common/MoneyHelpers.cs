/*
 * Helpers the payment split window (MoneyClearForm) calls: the cashier's speech switch, the money
 * conversions of its boxes, and the way of scan payment the store uses by default (the App.config
 * key ScanPayType: 1 none, 2 WeChat, 3 Alipay, 4 SQB), whose button the window highlights. The skin
 * gives the window the program's panel colour.
 */
using System;
using System.Configuration;
using System.Drawing;
using System.Windows.Forms;

namespace QualeTra.Common
{
    public static class App
    {
        /// <summary>
        /// 结账时是否语音播报金额
        /// </summary>
        public static bool bIsSpeech;
    }
}

namespace QualeTra.Common.Functions
{
    public static class ModMath
    {
        /// <summary>
        /// 金额进到分(小数第三位起进一)
        /// </summary>
        public static decimal GetTopCent(decimal dMoney)
        {
            return Math.Ceiling(dMoney * 100m) / 100m;
        }

        /// <summary>
        /// 文本转金额；不是数字时抛出 FormatException
        /// </summary>
        public static decimal CovToDecimal(string strValue)
        {
            return decimal.Parse(strValue);
        }

        /// <summary>
        /// 文本不是有效的数字(空文本除外)
        /// </summary>
        public static bool CheckNum(string strValue)
        {
            decimal d;
            return !string.IsNullOrEmpty(strValue) && !decimal.TryParse(strValue, out d);
        }

        /// <summary>
        /// 默认的扫码支付方式：1 无, 2 微信, 3 支付宝, 4 收钱吧
        /// </summary>
        public static int CovType()
        {
            int type;
            return int.TryParse(ConfigurationManager.AppSettings["ScanPayType"], out type) ? type : 1;
        }
    }
}

namespace QualeTra.Class.SkinCSS
{
    public static class ExternFunction
    {
        /// <summary>
        /// 程序的面板底色
        /// </summary>
        public static void SetSkin(Form form)
        {
            form.BackColor = Color.FromArgb(203, 230, 226);
        }
    }
}
