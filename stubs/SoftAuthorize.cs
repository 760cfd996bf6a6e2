// Stand-in for the vendor's licence and authorisation service (SoftAuthorize): it holds the licence
// key that the card service's card numbers and keys are worked out with, and the rental's time limit
// of the vendor's customer account. There is no licence here: the service reports its error state
// (IsError), gives no key (Authorize), and refuses every time-limit check. Nothing passes it.
using System;

namespace QualeTra
{
    /// <summary>
    /// 软件授权
    /// </summary>
    public static class SoftAuthorize
    {
        private const string Refused = "软件未授权，请联系您的公司客服。";

        /// <summary>
        /// 授权检测出错(未取得授权)
        /// </summary>
        public static bool IsError
        {
            get { return Authorize == null; }
        }

        /// <summary>
        /// 授权密钥:未授权时为 null
        /// </summary>
        public static string Authorize
        {
            get { return null; }
        }

        /// <summary>
        /// 租用账户的收费时间类型:未授权时为空
        /// </summary>
        public static string ChargeTimeType
        {
            get { return Authorize ?? ""; }
        }

        /// <summary>
        /// 租用账户的使用期限:在期限内为 "OK",否则为拒绝的原因
        /// </summary>
        public static string CheckLimitTime(string strAccountID, string strType, string strChargeTimeType, DateTime dtServerTime)
        {
            return IsError ? Refused : "OK";
        }
    }
}
