/*
 * Talks to the SQB payment service (its pages posted through PostData, which the payment gateway
 * stand-in answers). Each operation builds a form body from the
 * terminal's SN and Key, which are held in the shared SqbClient, and posts it through PostData.
 * The reply is read by its first character: '-' means failure and '0' means success, and named
 * fields are pulled out by StringHelper.GetValue. The private J-methods return the service's
 * integer code plus a message, and Pay and Revoke turn that code into a bool. JPayactive obtains
 * the SN and Key and writes them into the client that later requests read.
 */
using System;
using System.Text;
using System.Security.Cryptography;

namespace QualeTra
{
    public class Sqb
    {
        /// <summary>
        /// Read on every request, so a change made to this same SqbClient object, such as
        /// activation rewriting SN and Key, is picked up by the next call.
        /// </summary>
        private SqbClient m_Client;
        
        public Sqb(SqbClient client)
        {
            m_Client = client;
        }

        /// <summary>
        /// Hashes the UTF-8 bytes of the text and writes each of the 16 digest bytes as two
        /// lowercase hex digits, so the result is always 32 characters; a byte 0x0A becomes "0a".
        /// The argument must be a string or the cast throws.
        /// </summary>
        private static String MD5(Object strContent)
        {
            MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
            Byte[] arrByData = Encoding.UTF8.GetBytes((String)strContent);
            Byte[] arrByTemp = md5.ComputeHash(arrByData);
            String strTemp ="";
            for (int i = 0; i < arrByTemp.Length; i++)
            {
                strTemp += arrByTemp[i].ToString("x2");
            }
            return strTemp;
        }

        /// <summary>
        /// Percent-escapes each value so that an '&amp;' or '=' inside it cannot split the form
        /// body, e.g. "a&amp;b" becomes "a%26b"; null is sent as an empty value instead of
        /// throwing.
        /// </summary>
        private static String FormValue(String value)
        {
            return value == null ? "" : Uri.EscapeDataString(value);
        }

        private int JPayquery(String strOrdersn, out TradeNo tradeNo, out String strErrmsg)
        {
            tradeNo = null;
            strErrmsg = "行业服务平台接口故障!";
            //构造param报文
            String postData = "" + 
                "SN=" + FormValue(m_Client.SN) + "&" +
				"ordersn=" + FormValue(strOrdersn) + "&" +
                "key=" + FormValue(m_Client.Key);

            String strResult = PostData("/system/jpayquery.aspx", postData, m_Client);
            
            // A reply starting with "-10" and at least one more character returns -10 with the
            // cashier-not-found message. Any other reply starting with '-', or with neither '-'
            // nor '0', falls through to the errcode and errmsg fields below.
            if (strResult.Substring(0, 1) == "-") {
                if (strResult.Length > 3 && strResult.Substring(0, 3) == "-10")
                {
                    strErrmsg = "收银员不存在!";
                    return -10;
                }
            } else if (strResult.Substring(0, 1) == "0") {
                // On success the system, integrated-payment and service numbers come from the
                // sysnum, jpaynum and srvnum fields; tradeNo stays null on every other path.
                tradeNo = new TradeNo();
                tradeNo.SystemNo = StringHelper.GetValue(strResult, "sysnum");
                tradeNo.IntegerationPayNo = StringHelper.GetValue(strResult, "jpaynum");
                tradeNo.SrvNo = StringHelper.GetValue(strResult, "srvnum");
                strErrmsg = "交易已成功!";
                return 0;
            }

            // The returned code is whatever the service put in errcode. The offline reply
            // "-0001|…|" from PostData starts with "-00", not "-10", so it also ends up here.
            String strErrcode = StringHelper.GetValue(strResult, "errcode");
            strErrmsg = StringHelper.GetValue(strResult, "errmsg");
            return Int32.Parse(strErrcode);
        }
		/// <summary>
		/// Sends the order number, refund request number, operator and amount as form values; the
		/// amount passes through as text, unparsed. Reply handling matches JPayquery but yields no
		/// trade numbers.
		/// </summary>
		private int JPayrefund(String strOrdersn, String strRefund_request_no, String strOperator, String strRefund_amount, out String strErrmsg)
		{
			strErrmsg = "行业服务平台接口故障!";
            //构造param报文
            String postData = "" + 
                "SN=" + FormValue(m_Client.SN) + "&" +
				"ordersn=" + FormValue(strOrdersn) + "&" +
				"refund_request_no=" + FormValue(strRefund_request_no) + "&" +
                "key=" + FormValue(m_Client.Key) + "&" +
                "operator=" + FormValue(strOperator) + "&" +
                "refund_amount=" + FormValue(strRefund_amount);

            String strResult = PostData("/system/jpayrefund.aspx", postData, m_Client);
            
            if (strResult.Substring(0, 1) == "-") {
                if (strResult.Length > 3 && strResult.Substring(0, 3) == "-10")
                {
                    strErrmsg = "收银员不存在!";
                    return -10;
                }
            } else if (strResult.Substring(0, 1) == "0") {
                strErrmsg = "交易已成功!";
                return 0;
            }
            
            String strErrcode = StringHelper.GetValue(strResult, "errcode");
            strErrmsg = StringHelper.GetValue(strResult, "errmsg");
           return Int32.Parse(strErrcode);

        }
        /// <summary>
        /// Cancels by order number alone, with the same request shape and reply rules as JPayquery,
        /// minus trade numbers.
        /// </summary>
        private int JRevoke(String strOrdersn, out String strErrmsg)
        {
			strErrmsg = "行业服务平台接口故障!";
            //构造param报文
            String postData = "" + 
                "SN=" + FormValue(m_Client.SN) + "&" +
				"ordersn=" + FormValue(strOrdersn) + "&" +
                "key=" + FormValue(m_Client.Key);

            String strResult = PostData("/system/jrevoke.aspx", postData, m_Client);
            
            if (strResult.Substring(0, 1) == "-") {
                if (strResult.Length > 3 && strResult.Substring(0, 3) == "-10")
                {
                    strErrmsg = "收银员不存在!";
                    return -10;
                }
            } else if (strResult.Substring(0, 1) == "0") {
                strErrmsg = "交易已成功!";
                return 0;
            }
            
            String strErrcode = StringHelper.GetValue(strResult, "errcode");
            strErrmsg = StringHelper.GetValue(strResult, "errmsg");
            int nErrcode;
            return Int32.TryParse(strErrcode, out nErrcode) ? nErrcode : -1;
        }
        public static String String2Unicode(String source)
        {
            byte[] bytes = Encoding.Unicode.GetBytes(source);
            StringBuilder stringBuilder = new StringBuilder();
            for (int i = 0; i < bytes.Length; i += 2)
            {
                stringBuilder.AppendFormat("\\u{0}{1}", bytes[i + 1].ToString("x").PadLeft(2, '0'), bytes[i].ToString("x").PadLeft(2, '0'));
            }
            return stringBuilder.ToString();
        }
        /// <summary>
        /// Barcode payment: dynamic_id carries the scanned code and total_amount the amount as
        /// text. On success tradeNo is filled the same way JPayquery fills it.
        /// </summary>
        private int JPay(String strOrdersn, String strTotal_amount, String strDynamic_id, String strSubject, String strOperator, out TradeNo tradeNo, out String strErrmsg)
        {
            tradeNo = null;
			strErrmsg = "行业服务平台接口故障!";
            //构造param报文
            String postData = "" + 
                "SN=" + FormValue(m_Client.SN) + "&" +
				"ordersn=" + FormValue(strOrdersn) + "&" +
				"total_amount=" + FormValue(strTotal_amount) + "&" +
				"dynamic_id=" + FormValue(strDynamic_id) + "&" +
				"subject=" + FormValue(strSubject) + "&" +
				"operator=" + FormValue(strOperator) + "&" +
                "key=" + FormValue(m_Client.Key);

            String strResult = PostData("/system/jpay.aspx", postData, m_Client);
            
            if (strResult.Substring(0, 1) == "-") {
                if (strResult.Length > 3 && strResult.Substring(0, 3) == "-10")
                {
                    strErrmsg = "收银员不存在!";
                    return -10;
                }
            } else if (strResult.Substring(0, 1) == "0") {
                tradeNo = new TradeNo();
                tradeNo.SystemNo = StringHelper.GetValue(strResult, "sysnum");
                tradeNo.IntegerationPayNo = StringHelper.GetValue(strResult, "jpaynum");
                tradeNo.SrvNo = StringHelper.GetValue(strResult, "srvnum");
                strErrmsg = "交易已成功!";
                return 0;
            }
            
            String strErrcode = StringHelper.GetValue(strResult, "errcode");
            strErrmsg = StringHelper.GetValue(strResult, "errmsg");
            int nErrcode;
            return Int32.TryParse(strErrcode, out nErrcode) ? nErrcode : -1;
        }
        /// <summary>
        /// Activation uses a JSON body instead of form fields. The body holds SN, the binding code,
        /// a timestamp and a sign, where the sign is the MD5 of "SN=…&amp;key=…&amp;timestamps=…"
        /// built from the current client values.
        /// </summary>
        public static SqbClient JPayactive(String strCode, SqbClient client)
        {
            //获取配置参数

            //构造param报文
            String strSN = client.SN;
            String strkey = client.Key;
            // DateTime.Now.ToString() follows the current culture, so the text varies by machine
            // settings. This one escaped value must feed both the sign and the body so that they
            // match.
            String strTimestamps = Sqb.String2Unicode(DateTime.Now.ToString());
            String binddata = "SN=" + strSN + "&key=" + strkey + "&timestamps=" + strTimestamps;
            String bodydata = String.Concat(new Object[] { 
                "{\"SN\":\"", strSN, "\",\"code\":\"", strCode, "\",\"timestamps\":\"", strTimestamps, "\",\"sign\":\"",MD5(binddata), "\"}"
             });
            String strResult = PostData("/system/app/jpayactive/v1.0/jpayactive.aspx", bodydata, client);
            // The client is updated only when the reply does not start with '-' and err_code is
            // "0". It is changed in place and the same object is returned, so on any failure the
            // caller gets back its old SN and Key.
            if (strResult.Substring(0, 1) != "-")
            {
                String strErrcode = StringHelper.GetValue(strResult, "err_code");
                if (strErrcode.Equals("0"))
                {
                    client.SN = StringHelper.GetValue(strResult, "termsn");
                    client.Key = StringHelper.GetValue(strResult, "termkey");
                }
            }
            return client;
        }
        
        /// <summary>
        /// Returns true only when JPay returns 0; strPayCode is sent as dynamic_id and strDes as
        /// subject.
        /// </summary>
        public bool Pay(String strOrdersn, String strMoney, String strPayCode, String strDes, String strOperator, out TradeNo tradeNo, out String strErrmsg)
        {
            int ret = this.JPay(strOrdersn, strMoney, strPayCode, strDes, strOperator, out tradeNo, out strErrmsg);

            return (ret == 0)?true:false;
        }
        public bool Revoke(String strOrdersn, out String strErrmsg)
        {
            int ret = this.JRevoke(strOrdersn, out strErrmsg);
            return (ret == 0)?true:false;
        }
        /// <summary>
        /// Sends postData to the service's page and returns the whole reply text. The service is
        /// an outside payment platform that cannot be had here: the reply comes from the payment
        /// gateway stand-in, which answers every request as not done ("-0002|errcode=-2|errmsg=…|"),
        /// so a payment or query reads as failed with the gateway's message.
        /// </summary>
        private static String PostData(dynamic url, dynamic postData, dynamic client)
        {
            return WelteLor.Pay.PaymentGateway.SqbPost((String)url, (String)postData);
        }

        /// <summary>
        /// Fetches a new sale number by posting an empty body to header + "/jsaleno.aspx". It
        /// returns the sysnum field on success and the first three characters of an error reply, so
        /// the offline reply gives "-00". Anything that throws gives "-1", and any other reply
        /// gives an empty string.
        /// </summary>
        public static String GetSaleID(String header)
        {
            //返回的报文
            String strRes = "";
            //构造param报文
            String postData = "";
            try {
                String strResult = PostData(header+"/jsaleno.aspx", postData, null);
                
                if (strResult.Substring(0, 1) == "-") {
                    strRes = strResult.Substring(0, 3);
                } else if (strResult.Substring(0, 1) == "0") {
                    strRes = StringHelper.GetValue(strResult, "sysnum");
                }
            }
            catch(Exception ex) {
                strRes = "-1"; 
            }
            return strRes;
        }
    }
    
}
