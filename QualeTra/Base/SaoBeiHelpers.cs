/*
 * The helpers the SaoBei client (SaoBei.cs) calls, written from its calls: the pay codes it maps
 * to SaoBei's channels (the cashier's own codes, CashierPayDTO; Baidu wallet and QQ wallet, which
 * the cashier does not take, have codes of their own that no bill carries), JSON through LitJson,
 * the URL-encoding and MD5 extensions of its signature and queries, the texts it looks up by key
 * (Setting.ini's [LANG] section, else the text given), the store's data it sends (Base_Branch as
 * XML), and the record of a gateway payment on the bill's payment row (Xs_Pay).
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using Dapper;
using LitJson;
using WelteLor.DAL;
using WelteLor.DTO.IncomeManagement;

namespace QualeTra
{
    public static class payWX
    {
        public const string WXPAY = CashierPayDTO.WeChat;
    }

    public static class payAliPay
    {
        public const string ALIPAY = CashierPayDTO.Alipay;
    }

    public static class payUnionpay
    {
        public const string UnionpayCode = CashierPayDTO.Bank;
    }

    public static class payBaiFubao
    {
        public const string BAIFUBAO = "BFB";
    }

    public static class payQQWallet
    {
        public const string QQWalletPay = "QQ";
    }
}

namespace QualeTra.Lang
{
    public static class Lang
    {
        /// <summary>
        /// 按键取文字：配置文件 [LANG] 节中有则用之，否则为给定的文字
        /// </summary>
        public static string getValue(string strKey, string strDefault)
        {
            return QualeTra.Base.IniReader.Read("LANG", strKey, strDefault);
        }
    }
}

namespace QualeTra.SQLServerDAL
{
    public static class DalProperty
    {
        /// <summary>
        /// 门店资料(Base_Branch)的 XML
        /// </summary>
        public static string getXML(string strUfd)
        {
            using (IDbConnection conn = new DALHelper().OpenConnection())
            {
                DataTable dt = new DataTable("Branch");
                dt.Load(conn.ExecuteReader("SELECT ufd, DepName FROM Base_Branch WHERE ufd=@ufd", new { ufd = strUfd }));
                using (StringWriter sw = new StringWriter())
                {
                    dt.WriteXml(sw);
                    return sw.ToString();
                }
            }
        }
    }
}

namespace QualeTra.Base
{
    public static class JsonExtend
    {
        public static string ToJsonString(object obj)
        {
            return JsonMapper.ToJson(obj);
        }

        /// <summary>
        /// 解析 JSON；空文字或 null 时为默认值
        /// </summary>
        public static T ToObject<T>(string strJson)
        {
            if (string.IsNullOrWhiteSpace(strJson) || strJson.Trim() == "null") return default(T);
            return JsonMapper.ToObject<T>(strJson);
        }

        public static T FromJsonString<T>(this string strJson)
        {
            return ToObject<T>(strJson);
        }

        public static string UrlEncode(this string str)
        {
            return System.Web.HttpUtility.UrlEncode(str);
        }

        public static string Md5(this byte[] bytes)
        {
            using (MD5 md5 = MD5.Create())
            {
                return string.Concat(md5.ComputeHash(bytes).Select(b => b.ToString("X2")));
            }
        }
    }

    /// <summary>
    /// 扫呗的付款通知
    /// </summary>
    public class SaoBeiNotify
    {
        public int Code { get; set; }
    }

    public partial class SaoBei
    {
        public partial class PrepayResult
        {
            public PrepayResult() : base(-1, "")
            {
            }
        }
    }

    public static class DeclareFormSql
    {
        /// <summary>
        /// 记下单据(strOrdersn)的网上付款：该方式的付款行记平台单号，状态 2(已付)为已付，其余为未付
        /// </summary>
        public static bool ProgrAccessPay(string strOrdersn, string strSysNo, string strStatus, int iCount, string strPayCode,
            string strAuthCode, string strDes, string strField8, string strField9, string strField10, string strField11,
            string strField12, string strOperator, string strCommunityNo, string strField15, int iField16,
            out TradeNo tradeNo, out string strErrmsg)
        {
            tradeNo = new TradeNo { SystemNo = strSysNo, IntegerationPayNo = "", SrvNo = Setting.PayMch_id };
            strErrmsg = "";
            using (IDbConnection conn = new DALHelper().OpenConnection())
            {
                int rows = conn.Execute("UPDATE Xs_Pay SET STATE=@state, PAY_NO=@payNo, PAY_DATE=@now WHERE DNO=@dno AND PAY_TYPE=@payType",
                    new { state = strStatus == "2" ? 1 : 0, payNo = strSysNo, now = DateTime.Now, dno = strOrdersn, payType = strPayCode });
                if (rows == 0) strErrmsg = "单据 " + strOrdersn + " 没有此方式的付款";
                return rows > 0;
            }
        }
    }
}
