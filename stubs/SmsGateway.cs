// Stand-in for the SMS gateway the store's reminder messages went out through (an outside
// service with an account behind it). It answers as the gateway does when no account is set up:
// the message is refused and nothing is sent.
namespace WelteLor.Sms
{
    public static class SmsGateway
    {
        /// <summary>
        /// 发送短信。返回是否已发送;未发送时 error 为网关的回答
        /// </summary>
        public static bool Send(string tel, string content, out string error)
        {
            error = "短信网关未开通，短信未发送";
            return false;
        }
    }
}
