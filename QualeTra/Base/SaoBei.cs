/*
 * Wraps a payment gateway. It maps the system's pay-type codes to gateway channel names and back,
 * signs request dictionaries and posts them as JSON, and turns the replies into PayResult or
 * PrepayResult objects. A SaoBei instance holds one Client with a merchant number, terminal id and
 * access token. Prepay, Barcodepay and Query each build a parameter dictionary, take the channel
 * from the "SaoBei" config list, sign it with SignForPay, post it through PostData and read the
 * reply with ParseReply. Pay instead asks a back-end web service for pay data over GET. The static
 * Notify reads a callback body and maps the status code of a follow-up query to a message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using System.Collections;
using System.Net;
using System.IO;
using System.Runtime.Serialization.Json;
using System.Drawing.Imaging;
using System.Web;
using System.Web.Security;
using WelteLor.Pay;
using Setup = QualeTra.Base;
namespace QualeTra.Base
{
    public partial class SaoBei
    {
        private static List<string> PayTypeList;
        /// <summary>
        /// Prefix for the relative API paths used by Prepay, Barcodepay and Query, e.g. m_urlHeader
        /// + "api/UnifiedOrder".
        /// </summary>
        private static string m_urlHeader;
        /// <summary>
        /// Compares payType, case-sensitively, against the system pay-type constants in order and
        /// returns the gateway channel name. Any value that matches none of them, null included,
        /// falls through to "jyds".
        /// </summary>
        public static string GetSaoBeiPayCode(string payType)
        {
            if ( payType == QualeTra.payWX.WXPAY )
            {
                return "wxpay";
            }
            if ( payType == QualeTra.payAliPay.ALIPAY )
            {
                return "alipay";
            }
            if ( payType == QualeTra.payBaiFubao.BAIFUBAO )
            {
                return "bfbpay";
            }
            if ( payType == QualeTra.payQQWallet.QQWalletPay )
            {
                return "qpay";
            }
            if ( payType == QualeTra.payUnionpay.UnionpayCode )
            {
                return "upay";
            }
            return "jyds";
        }
        /// <summary>
        /// Inverse of GetSaoBeiPayCode for the five named channels. "jyds" and any other string
        /// come back as "", so an unmatched pay type does not survive a round trip.
        /// </summary>
        public static string GetSysPayCode(string saobeiPayCode)
        {
            if ( saobeiPayCode == "wxpay" )
            {
                return QualeTra.payWX.WXPAY;
            }
            if ( saobeiPayCode == "alipay" )
            {
                return QualeTra.payAliPay.ALIPAY;
            }
            if ( saobeiPayCode == "bfbpay" )
            {
                return QualeTra.payBaiFubao.BAIFUBAO;
            }
            if ( saobeiPayCode == "qpay" )
            {
                return QualeTra.payQQWallet.QQWalletPay;
            }
            if ( saobeiPayCode == "upay" )
            {
                return QualeTra.payUnionpay.UnionpayCode;
            }
            return "";
        }
        /// <summary>
        /// The field initializers read defaults from Setting, but the only constructor overwrites
        /// all three fields, so the values passed in are the ones every call uses.
        /// </summary>
        public class Client
        {
            public string MerchantNo
            {
                get
                {
                    return this._merchant_no;
                }
            }
            /// <summary>
            /// Terminal id, sent as "tch" in each signed request.
            /// </summary>
            public string TermianNo
            {
                get
                {
                    return this._terminal_id;
                }
            }
            /// <summary>
            /// Never sent as a field of its own; SignForPay appends it as key=... before hashing.
            /// </summary>
            public string AccessToken
            {
                get
                {
                    return this._access_token;
                }
            }
            readonly string _merchant_no = Setup.Setting.PayMch_id;
            readonly string _terminal_id = Setup.Setting.AppID;
            readonly string _access_token = Setup.Setting.APIKey;

            public Client(string merchant_no, string terminal_id, string access_token)
            {
                _merchant_no = merchant_no;
                _terminal_id = terminal_id;
                _access_token = access_token;
            }
        }
        public class PayResult
        {
            /// <summary>
            /// Gateway retcode as read by the calls below, or -1 when no retcode could be read from
            /// the reply.
            /// </summary>
            public int Code
            {
                set;
                get;
            }
            public string SysNo
            {
                set;
                get;
            }                                        //交易订单号
            public string SrvNo
            {
                set;
                get;
            }                                        //商户号
            public string SaoBeiNo
            {
                set;
                get;
            }                                        //扫呗交易单号
            public string ErrMsg
            {
                set;
                get;
            }                                      //错误消息
            public string PayType
            {
                set;
                get;
            }
            public PayResult(int code, string errmsg, string sysno = null, string saobeino = null, string srvno = null, string payType = null)
            {
                this.Code = code;
                this.SysNo = sysno;
                this.ErrMsg = errmsg;
                this.SaoBeiNo = saobeino;
                this.SrvNo = srvno;
                this.PayType = payType;
            }
        }
        public partial class PrepayResult : PayResult
        {
            /// <summary>
            /// Filled from "payUrl" by Prepay and from "qrCode" by Barcodepay and Query; it is null
            /// or "" when the gateway returned none.
            /// </summary>
            public string QrCode
            {
                get;
                set;
            }
        }
        /// <summary>
        /// The client supplies the merchant number, terminal id and signing token that every
        /// instance call reads.
        /// </summary>
        public SaoBei(Client client)
        {
            this.m_client = client;
        }
        public PrepayResult Prepay(string payType, string sysNo, int money, string notify_url, string reflect, string dnoDes)
        {
            var data = new Dictionary<string, string>();
            // The channel is the value of the "SaoBei" config entry whose key equals payType,
            // ignoring case under the current culture. With no match FirstOrDefault gives null,
            // and SignForPay then leaves channel out of the signature.
            data.Add("channel", (from o in Setup.Setting.ReadConfigList("SaoBei")
                                 where String.Equals(o.Key, payType, StringComparison.CurrentCultureIgnoreCase)
                                 select o.Value).FirstOrDefault());
            data.Add("dno", sysNo);
            // fee is the integer amount as text, e.g. 100 becomes "100".
            data.Add("fee", money.ToString());
            data.Add("mchId", this.m_client.MerchantNo);
            data.Add("tch", this.m_client.TermianNo);
            // OEMKEY, URL-encoded, and the community number are appended as query parameters.
            // Because "?" is added directly, notify_url must not already carry a query string.
            data.Add("notifyUrl", notify_url + "?OEMKEY=" + System.Web.HttpUtility.UrlEncode(Setup.Setting.OEMKEY) + "&community=" + Setup.Setting.CommunityNo);
            data.Add("dnoDes", dnoDes);
            // ref is sent only when it is not blank, so it is signed only then.
            if ( !string.IsNullOrWhiteSpace(reflect) )
            {
                data.Add("ref", reflect);
            }

            // The signature is computed before "sign" is added; the dictionary that includes sign
            // is what gets serialized and posted.
            string signature = this.SignForPay(data);
            data.Add("sign", signature);

            string strjsondata = JsonExtend.ToJsonString(data);
            var strresult = this.PostData(m_urlHeader + "api/UnifiedOrder", JsonExtend.ToJsonString(data));
            // The request and the reply are written to the error log under "wxpay-saobei" on every
            // call, whatever the outcome.
            WelteLor.Common.LogHelper.SaveErrorLog("wxpay-saobei", "刷呗预支付：" + strjsondata + "  返回：" + strresult);
            var jsonresult = ParseReply(strresult);
            // Code is -1 when the reply is not JSON or lacks retcode, and the numeric retcode
            // otherwise. ErrMsg is the raw reply when it could not be parsed, else retmsg or "".
            int result_code = jsonresult != null && jsonresult.ContainsKey("retcode") && jsonresult["retcode"] != null ? Convert.ToInt32(jsonresult["retcode"]) : -1;
            string err_code_des = jsonresult == null ? strresult : jsonresult.ContainsKey("retmsg") ? jsonresult["retmsg"] : "";
            // Only retcode 0 reads payUrl into QrCode; SaoBeiNo is "" on both branches.
            if ( result_code == 0 )
            {
                var qrCode = jsonresult.ContainsKey("payUrl") ? jsonresult["payUrl"] : null;
                return new PrepayResult
                {
                    Code = result_code,
                    ErrMsg = err_code_des,
                    PayType = payType,
                    SaoBeiNo = "",
                    SrvNo = this.m_client.MerchantNo,
                    SysNo = sysNo,
                    QrCode = qrCode
                };
            }
            else
            {
                return new PrepayResult
                {
                    Code = result_code,
                    ErrMsg = err_code_des,
                    PayType = payType,
                    SaoBeiNo = "",
                    SrvNo = this.m_client.MerchantNo,
                    SysNo = sysNo,
                };
            }
        }
        /// <summary>
        /// Same signed dictionary as Prepay, but with the payer's "auth" code and no notifyUrl,
        /// posted to api/Authcodepay.
        /// </summary>
        public PrepayResult Barcodepay(string payType, string sysNo, int money, string authno, string reflect, string dnoDes)
        {
            var data = new Dictionary<string, string>();
            data.Add("channel", (from o in Setup.Setting.ReadConfigList("SaoBei")
                                 where String.Equals(o.Key, payType, StringComparison.CurrentCultureIgnoreCase)
                                 select o.Value).FirstOrDefault());
            data.Add("dno", sysNo);
            data.Add("fee", money.ToString());
            data.Add("auth", authno);
            data.Add("mchId", this.m_client.MerchantNo);
            data.Add("tch", this.m_client.TermianNo);
            data.Add("dnoDes", dnoDes);
            if ( !string.IsNullOrWhiteSpace(reflect) )
            {
                data.Add("ref", reflect);
            }

            string signature = this.SignForPay(data);
            data.Add("sign", signature);

            var strresult = this.PostData(m_urlHeader + "api/Authcodepay", JsonExtend.ToJsonString(data));
            var jsonresult = ParseReply(strresult);
            // Any retcode that is present is passed through unchanged, not only 0. The gateway
            // order number comes from the reply's "dno" and QrCode from "qrCode", each "" when
            // absent or null.
            if ( jsonresult != null && jsonresult.ContainsKey("retcode") && jsonresult["retcode"] != null )
            {
                int result_code = Convert.ToInt32(jsonresult["retcode"]);
                string err_code_des = jsonresult.ContainsKey("retmsg") ? jsonresult["retmsg"] : "";

                return new PrepayResult
                {
                    Code = result_code,
                    ErrMsg = err_code_des,
                    PayType = payType,
                    QrCode = jsonresult.ContainsKey("qrCode") && jsonresult["qrCode"] != null ? jsonresult["qrCode"] : "",
                    SaoBeiNo = jsonresult.ContainsKey("dno") && jsonresult["dno"] != null ? jsonresult["dno"] : "",
                    SrvNo = this.m_client.MerchantNo,
                    SysNo = sysNo,
                };
            }
            else
            {
                // With no readable retcode, Code is -1 and ErrMsg holds the raw reply text.
                return new PrepayResult
                {
                    Code = -1,
                    ErrMsg = strresult,
                    PayType = payType,
                    SaoBeiNo = "",
                    SrvNo = this.m_client.MerchantNo,
                    SysNo = sysNo,
                };
            }
        }
        /// <summary>
        /// Builds a reflect string describing this install and the order, GETs
        /// webService.asmx/GetPayData from the back-end and accepts retcode 0 or 1. It returns
        /// false with strErrmsg set on an empty reply, any other retcode, a failed record write or
        /// any exception.
        /// </summary>
        public bool Pay(string strOrdersn, int money, string strPayCode, string strDes, string strOperator, out TradeNo tradeNo, out string strErrmsg)
        {
            strErrmsg = "";
            tradeNo = new TradeNo();
            try
            {
                SaoBeiNotify payResult = new SaoBeiNotify();
                string reflect;
                // The callback address is the back-end's PayNotify.asmx/SaoBei; it travels inside
                // reflect.
                string notify_url = Setup.Setting.APIBESERVICE + "PayNotify.asmx/SaoBei";

                string strurl = "";
                // Pay mode "0" for this OEMKEY uses RemotingURL; any other value uses
                // BeServiceURL.
                if ( Setup.Setting.QueryPayMode(Setup.Setting.OEMKEY) == "0" )
                {
                    strurl = Setup.Setting.RemotingURL;
                }
                else
                {
                    strurl = Setup.Setting.BeServiceURL;
                }
                string signModel = (Setup.Setting.ReadConfigList("SaoBei").ToList().Find(o => o.Key.Equals(strPayCode)) == null ? "2" : Setup.Setting.ReadConfigList("SaoBei").ToList().Find(o => o.Key.Equals(strPayCode)).Value);
                // reflect is an &-joined key=value list: server, machine name, MAC address, and a
                // nested block of host, port and URL settings stamped with the current time and
                // "saobei". Then come the community, pay code, amount, community XML, OEM key,
                // DwsoftNo, an empty ID number and the callback URL. The nested block also uses
                // "&", so it flattens into the same list. The whole string is URL-encoded once at
                // the next step.
                reflect = string.Format("SrvAddr={0}&计算机名={1}&Mac地址={2}&{3}&社区号={4}&付款方式={5}&金额={6}&psgsXML={7}&OEMKEY={8}&机构号={9}&身份证={10}&NotifyURL={11}"
                              , Setup.Setting.BeServiceURL
                              , Setup.Setting.GetMachineName()
                              , Setup.Setting.GetMacAddress()
                              , string.Format("YJBeServiceHost={0}&ClientPort={1}&ServerPort={2}&AppBeURL={3}&AppWebURL={4}&修改时间={5}&修改人={6}"
                                              , Setup.Setting.BeServiceUrl
                                              , Setup.Setting.ClientPort
                                              , Setup.Setting.ServerPort
                                              , Setup.Setting.AppBeURL
                                              , Setup.Setting.AppWebURL
                                              , DateTime.Now
                                              , "saobei")
                              , Setup.Setting.CommunityNo
                              , strPayCode
                              , money
                              , SQLServerDAL.DalProperty.getXML(Setup.Setting.CommunityNo)
                              , Setup.Setting.OEMKEY
                              , Setup.Setting.DwsoftNo
                              , ""//身份证号
                              , notify_url);
                string url = strurl + "webService.asmx/GetPayData" + Setup.Setting.ReqOEMKEY + "&reflect=" + System.Web.HttpUtility.UrlEncode(reflect);
                string result = HttpExtend.Get(url);
                // An empty or whitespace reply is reported with the localized Main_00330 text.
                if ( string.IsNullOrWhiteSpace(result) )
                {
                    strErrmsg = QualeTra.Lang.Lang.getValue("Main_00330", "刷呗不出二维码");
                    return false;
                }
                // This reply is not passed through ParseReply; if the conversion throws, the catch
                // below returns its message.
                var jsonresult = JsonExtend.ToObject<Dictionary<string, string>>(result);

                PrepayResult prepayResult = new PrepayResult
                {
                    Code = -1,
                    SrvNo = Setup.Setting.PayMch_id,
                };
                // retcode is required here, because int.Parse throws when it is missing or not
                // numeric and the catch turns that into false. The back-end's "dno" becomes SysNo
                // and "scanDno" becomes the gateway number.
                if ( jsonresult != null )
                {
                    prepayResult.Code = int.Parse(jsonresult["retcode"]);
                    prepayResult.SysNo = jsonresult.ContainsKey("dno") ? jsonresult["dno"] : "";
                    prepayResult.ErrMsg = jsonresult.ContainsKey("retmsg") ? jsonresult["retmsg"] : "";
                    prepayResult.SaoBeiNo = jsonresult.ContainsKey("scanDno") ? jsonresult["scanDno"] : "";
                    prepayResult.PayType = strPayCode;
                }
                else
                {
                    prepayResult.ErrMsg = result;
                }
                // Only retcode 0 and 1 continue. Anything else, including -1 for an unparsed reply
                // whose ErrMsg is the raw text, fails with ErrMsg.
                if ( prepayResult.Code != 0 && prepayResult.Code != 1 )
                {
                    strErrmsg = prepayResult.ErrMsg;
                    return false;
                }
                if ( payResult.Code == 1 )
                {
                    // The payment record is written with status "2" for retcode 0 and "3" for
                    // retcode 1, keyed by the order number and the returned SysNo. A false return
                    // ends Pay with the message the call set.
                    if ( !DeclareFormSql.ProgrAccessPay(strOrdersn, prepayResult.SysNo, (prepayResult.Code == 0) ? "2" : "3", 1, strPayCode, "", strDes, "", "", "", "", "", strOperator, Setup.Setting.CommunityNo, "", 1, out tradeNo, out strErrmsg) )
                    {
                        return false;
                    }
                }
                return true;
            }
            catch ( Exception ex )
            {
                // Exceptions from the web request, the JSON conversion or the record write all end
                // here. tradeNo keeps the new TradeNo set at the start unless the record write
                // assigned it.
                strErrmsg = ex.Message;
                return false;
            }
        }
        /// <summary>
        /// Looks up an order by system number and gateway order number (sbhOrder), signed and
        /// posted to api/File. The reply is read as in Barcodepay: any retcode passes through, and
        /// Code is -1 only when none could be read.
        /// </summary>
        public SaoBei.PrepayResult Query(string sysNo, string saobeino, string payType)
        {
            var data = new Dictionary<string, string>();
            data.Add("channel", (from o in Setup.Setting.ReadConfigList("SaoBei")
                                 where String.Equals(o.Key, payType, StringComparison.CurrentCultureIgnoreCase)
                                 select o.Value).FirstOrDefault());
            data.Add("dno", sysNo);
            data.Add("mchId", this.m_client.MerchantNo);
            data.Add("tch", this.m_client.TermianNo);
            data.Add("sbhOrder", saobeino);

            string signature = this.SignForPay(data);
            data.Add("sign", signature);

            var strresult = this.PostData(m_urlHeader + "api/File", JsonExtend.ToJsonString(data));
            var jsonresult = ParseReply(strresult);
            if ( jsonresult != null && jsonresult.ContainsKey("retcode") && jsonresult["retcode"] != null )
            {
                int result_code = Convert.ToInt32(jsonresult["retcode"]);
                string err_code_des = jsonresult.ContainsKey("retmsg") ? jsonresult["retmsg"] : "";

                return new PrepayResult
                {
                    Code = result_code,
                    ErrMsg = err_code_des,
                    PayType = payType,
                    QrCode = jsonresult.ContainsKey("qrCode") && jsonresult["qrCode"] != null ? jsonresult["qrCode"] : "",
                    SaoBeiNo = jsonresult.ContainsKey("dno") && jsonresult["dno"] != null ? jsonresult["dno"] : "",
                    SrvNo = this.m_client.MerchantNo,
                    SysNo = sysNo
                };
            }
            else
            {
                return new PrepayResult
                {
                    Code = -1,
                    ErrMsg = strresult,
                    PayType = payType,
                    SaoBeiNo = "",
                    SrvNo = this.m_client.MerchantNo,
                    SysNo = sysNo,
                };
            }
        }
        /// <summary>
        /// Keeps entries whose value is not null, whose key is not "sign" and whose key has only
        /// letters, digits or underscores. It sorts them by key with the default string comparer,
        /// writes each as key=value&amp;, appends key=&lt;token&gt; and lower-cases the Md5 of the
        /// UTF-8 bytes. Example: {fee:"100", dno:"A1", ref:null} with token T gives
        /// "dno=A1&amp;fee=100&amp;key=T". Empty-string values are kept, as "k=&amp;".
        /// </summary>
        private string SignForPay(Dictionary<string, string> param)
        {
            IEnumerable<string> segments = from o in param
                                           where o.Value != null
                                           where o.Key != "sign"
                                           where Regex.IsMatch(o.Key, "^[a-zA-Z0-9_]*$")
                                           orderby o.Key
                                           select string.Format("{0}={1}", o.Key, o.Value);
            string str = string.Concat(from o in segments
                                       select o + "&");
            str = str + "key=" + this.m_client.AccessToken;
            return (Encoding.UTF8.GetBytes(str)).Md5().ToLower();
        }
        /// <summary>
        /// 扫呗是外面的支付平台，这里没有：回答来自支付平台的替身，一律未支付(retcode 4)
        /// </summary>
        private string PostData(object url, object postData)
        {
            // Both arguments are turned into strings, so callers pass the full URL and the already
            // serialized JSON body.
            return PaymentGateway.SaoBeiPost(url.ToString(), postData.ToString());
        }
        /// <summary>
        /// 扫呗的回答读成键值；不是 JSON 的回答(如出错的网页)为 null，按失败处理
        /// </summary>
        private static Dictionary<string, string> ParseReply(string strresult)
        {
            try
            {
                return JsonExtend.ToObject<Dictionary<string, string>>(strresult);
            }
            catch ( Exception )
            {
                return null;
            }
        }
        /// <summary>
        /// Returns the callback's "ref" through reflect and queries api/PayQuery with its dno,
        /// sbhOrder and dnoDes plus the OEM key. The first element of the string array reply is the
        /// status code, which the switch maps to a PayResult with a fixed message.
        /// </summary>
        public static PayResult Notify(string jsonData, out string reflect)
        {
            reflect = "";
            string text = "api/PayQuery";
            string dnoDes;
            // A body that converts to null skips the query and returns code 1 with the localized
            // MSG_02815 text; reflect then stays "".
            var data = JsonExtend.ToObject<Dictionary<string, string>>(jsonData);
            if ( data != null )
            {
                reflect = (data.ContainsKey("ref") ? data["ref"] : "");
                string sysNo = (data.ContainsKey("dno") ? data["dno"] : "");
                dnoDes = data.ContainsKey("dnoDes") ? data["dnoDes"] : "";
                // A missing sbhOrder becomes "", so UrlEncode never receives null; dno and dnoDes
                // default to "" the same way.
                string saoBeiNo = (data.ContainsKey("sbhOrder") ? data["sbhOrder"] : null) ?? "";
                string[] value = HttpExtend.Get(text + "?dno=" + sysNo.UrlEncode() + "&sbhOrder=" + saoBeiNo.UrlEncode() + "&dnoDes=" + dnoDes.UrlEncode() + "&OEMKEY=" + Setup.Setting.OEMKEY.UrlEncode()).FromJsonString<string[]>();
                // The reply must have at least four elements, since index 3 is read, and a numeric
                // first element. Otherwise the exception reaches the caller, because Notify has no
                // catch.
                int code = Convert.ToInt32(value[0]);
                string sysNo2 = value[1];
                string payType = value[3];
                // Codes 0–3, 102–110 and 112–117 pass through as Code, while 4 and 101 both become
                // 4. Codes 201–204, 301, 302 and anything unlisted, 111 included, become 1.
                // Example: "101" gives Code 4 with the suspected-fraud message, and "999" gives
                // Code 1 with "系统错误！".
                switch ( code )
                {
                    case 0:
                        return new PayResult(code, "交易成功");
                    case 1:
                        return new PayResult(code, "系统错误！");
                    case 2:
                        return new PayResult(code, "订单不存在！");
                    case 3:
                        return new PayResult(code, "正在支付，请稍候！");
                    case 4:
                        return new PayResult(4, "交易失败，请重新发起交易！");
                    case 101:
                        return new PayResult(4, "发现异常交易，视为疑似被盗刷交易！");
                    case 102:
                        return new PayResult(code, "交易金额大于支付限额！");
                    case 103:
                        return new PayResult(code, "用户账户余额不足或用户银行卡余额不足！");
                    case 104:
                        return new PayResult(code, "请勿重复操作！");
                    case 105:
                        return new PayResult(code, "非法操作商户或终端号！");
                    case 106:
                        return new PayResult(code, "缺少用户账号！");
                    case 107:
                        return new PayResult(code, "缺少支付密码！");
                    case 108:
                        return new PayResult(code, "当前产品暂不支持户在退款, 请登录www.iboomupay.com在线退款！");
                    case 109:
                        return new PayResult(code, "交易已过期, 请重新扫码！");
                    case 110:
                        return new PayResult(code, "交易存在风险, 暂时关闭该交易通道！");
                    case 112:
                        return new PayResult(code, "交易笔数达到上限，请联系发卡行或微信 / 支付宝客服！");
                    case 113:
                        return new PayResult(code, "交易金额达到上线，请联系发卡行或微信 / 支付宝客服！");
                    case 114:
                        return new PayResult(code, "用户身份信息异常，请联系发卡行或微信 / 支付宝客服！");
                    case 115:
                        return new PayResult(code, "银行卡异常，请联系发卡行或微信 / 支付宝客服！");
                    case 116:
                        return new PayResult(code, "微信 / 支付宝暂时异常，请稍持再试！");
                    case 117:
                        return new PayResult(code, "该交易无响应, 是否需要进行冲正或撤销操作！");
                    case 201:
                        return new PayResult(1, "人脸识别失败！");
                    case 202:
                        return new PayResult(1, "人脸识别失败！");
                    case 203:
                        return new PayResult(1, "人脸识别支付失败，换成扣费方式重试中！");
                    case 204:
                        return new PayResult(1, "人脸识别服务异常, 换成扣费方式重试中！");
                    case 301:
                        return new PayResult(1, "支付密码错误！");
                    case 302:
                        return new PayResult(1, "支付密码已锁定！");
                    default:
                        return new PayResult(1, "系统错误！");
                }
            }
            return new PayResult(1, QualeTra.Lang.Lang.getValue("MSG_02815", "非法的通知数据"));
        }
        /// <summary>
        /// Set once in the constructor; every instance call reads the merchant number, terminal id
        /// and token from it.
        /// </summary>
        readonly private Client m_client;
    }
}
