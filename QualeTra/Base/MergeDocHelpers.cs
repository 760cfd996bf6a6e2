/*
 * The helpers the walk-in bills' crediting window (MergeDocSetForm) names from the program it was
 * written on, joined to this program: MainForm's settings and helpers (the store's SYS_STORE_CONFIG
 * values, the dictionary's names, number formats, the input method, the SMS statements of the
 * store's SMS section), the model classes of its tables (QualeTra.Dao / QualeTra.Pb.Ctrl, read
 * through the views of the same names in schema.sql) and the store-value command it sends through
 * MainForm.m_NetHelper. That program's company server kept the cards; here the cards are this
 * program's own database, so the command is carried out on it: the money is put on the card as a
 * top-up (Hy_CardDAL.AddMoney: a 充值 record, its document) and the bill is charged to the card.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Media;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Dapper;
using QualeTra.Base;
using WelteLor.DAL;
using WelteLor.DTO.Hy;

namespace QualeTra.Forms
{
    public static partial class MainForm
    {
        /// <summary>
        /// SoftConfig keeps no state of its own: each getter queries the login store's settings
        /// when it is read. One shared instance therefore serves the whole session and shows a
        /// changed setting on the next read.
        /// </summary>
        private static readonly SoftConfig s_softConfig = new SoftConfig();

        /// <summary>
        /// 散客的客户代码
        /// </summary>
        public static string m_pubSmallKHDM = WelteLor.DTO.IncomeManagement.CashierSaleDTO.WalkInCustomer;

        /// <summary>
        /// 软件设置
        /// </summary>
        public static SoftConfig m_pubSoftConfig
        {
            get { return s_softConfig; }
        }

        /// <summary>
        /// 输入法
        /// </summary>
        public static readonly InputMethod m_imm = new InputMethod();

        /// <summary>
        /// 输入框的输入法是否打开
        /// </summary>
        public static bool m_iInputType = true;

        /// <summary>
        /// 收银终端(门店)
        /// </summary>
        public static string m_pubSalePos
        {
            // The cashier terminal is taken to be the login store, the same code that
            // SoftConfig.GSID and GetConfigByKey use.
            get { return LoginUserInfo.Ufd; }
        }

        /// <summary>
        /// GetSaleInfo 最后读取的销售单号
        /// </summary>
        public static string DNo = "";

        /// <summary>
        /// 储值命令的执行
        /// </summary>
        public static readonly NetHelper m_NetHelper = new NetHelper();

        /// <summary>
        /// 短信签名
        /// </summary>
        public static string m_pubSmallSMToken
        {
            // Like the other setting properties here, this is read from the database on every
            // access, and an unset item gives an empty string.
            get { return GetConfigByKey("SMS_TOKEN"); }
        }

        /// <summary>
        /// 销售短信的发送方式(1 金额,2 金额与明细)与内容模板
        /// </summary>
        public static string m_pubSmallSmsSendType
        {
            get { return GetConfigByKey("SALE_SMS_TYPE"); }
        }

        public static string m_pubSmallSmsContent
        {
            get { return GetConfigByKey("SALE_SMS_CONTENT"); }
        }

        /// <summary>
        /// 打印脚本
        /// </summary>
        public static string m_pubPrintImpl = "";

        /// <summary>
        /// 销售单的联次
        /// </summary>
        public static string PRINT_BILLS_NO
        {
            get { return GetConfigByKey("PRINT_BILLS_NO"); }
        }

        /// <summary>
        /// 当前门店的设置项(SYS_STORE_CONFIG 的 ITEM);无设置为空串
        /// </summary>
        public static string GetConfigByKey(string strKey)
        {
            // MAX makes the query return exactly one row even when nothing matches, and
            // Convert.ToString turns the resulting NULL into an empty string. SECTION is not
            // filtered, so an item named in two sections gives the greater of the two values.
            return Convert.ToString(StockSql.Scalar("SELECT MAX(ITEM_VALUE) FROM SYS_STORE_CONFIG WHERE UFD = @ufd AND ITEM = @item",
                "@ufd", LoginUserInfo.Ufd, "@item", strKey));
        }

        /// <summary>
        /// 字典(其他信息维护)中 strType 类的编码 strCode 的名称;无则为空串
        /// </summary>
        public static string GetModelByName(string strType, string strCode)
        {
            // Deleted entries (DeleteTag not 0) are skipped, and MAX again guarantees one row, so
            // a missing code becomes an empty string rather than an error.
            return Convert.ToString(StockSql.Scalar(@"SELECT MAX(FieldContentName) FROM Base_SystemDictionary
                WHERE FieldCode = @type AND FieldContentCode = @code AND DeleteTag = 0", "@type", strType, "@code", strCode));
        }

        /// <summary>
        /// 两段文字以 / 相连;后一段为空时只有前一段
        /// </summary>
        public static string ADD_LINK(string strFirst, string strSecond)
        {
            // Only the second part is tested: ADD_LINK("A", "") gives "A", ADD_LINK("A", "B")
            // gives "A/B", and a null first part with "B" gives "/B".
            return string.IsNullOrEmpty(strSecond) ? strFirst : strFirst + "/" + strSecond;
        }

        /// <summary>
        /// 文字的数值;不是数时为 0
        /// </summary>
        public static double GetNum(string strValue)
        {
            double d;
            // Parsing follows the current culture, and null, empty or text such as "abc" all give
            // 0 instead of throwing.
            return double.TryParse(strValue, out d) ? d : 0;
        }

        public static double Get2Double(double dValue)
        {
            // Math.Round without a MidpointRounding uses banker's rounding: 0.125, which is exact
            // in binary, becomes 0.12, not 0.13.
            return Math.Round(dValue, 2);
        }

        public static string Get2Double(string strValue)
        {
            // The text is parsed, rounded as above and always shown with two decimals: "7" gives
            // "7.00" and "abc" gives "0.00".
            return Get2Double(GetNum(strValue)).ToString("0.00");
        }

        /// <summary>
        /// 两位小数的金额文字
        /// </summary>
        public static string xs2(string strValue)
        {
            // Unlike Get2Double(string), there is no Math.Round first, so only the format string's
            // own rounding applies to the third decimal.
            return GetNum(strValue).ToString("0.00");
        }

        /// <summary>
        /// 右对齐到 iWidth 个字符
        /// </summary>
        public static string xStrD(string strValue, int iWidth)
        {
            // Null counts as empty, and PadLeft never truncates: xStrD("12", 5) gives "   12",
            // while a value longer than iWidth comes back whole.
            return (strValue ?? "").PadLeft(iWidth);
        }

        /// <summary>
        /// 补空格到 iWidth 个字符:bLeft 时补在左边(右对齐)
        /// </summary>
        public static string CompleteString(string strValue, int iWidth, bool bLeft)
        {
            // bLeft pads on the left to right-align; otherwise the padding goes on the right. Null
            // becomes iWidth spaces, and longer values are kept as they are.
            return bLeft ? (strValue ?? "").PadLeft(iWidth) : (strValue ?? "").PadRight(iWidth);
        }

        /// <summary>
        /// 小写十六进制的 MD5
        /// </summary>
        public static string SetMD5(string strValue)
        {
            return WelteLor.Common.StaticMethod.MD5(strValue);
        }

        public static void playSoundA()
        {
            SystemSounds.Asterisk.Play();
        }

        /// <summary>
        /// 销售单的金额:[0] 应收, [1] 结账优惠, [2] 收款(现金、银行卡、微信、支付宝等), [3] 代金券;并记下单号(DNo)
        /// </summary>
        public static decimal[] GetSaleInfo(string strDNO)
        {
            // The number is stored before the query, so DNo names this bill even when it is not
            // found.
            DNo = strDNO;
            // The column order fixes the result's indexes: sum_money [0], free_money [1], XSDE
            // [2], DZJE [3]. The inner join drops a sale head that has no jxc_dan row.
            DataTable dt = StockSql.Table(@"SELECT d.sum_money, d.free_money, h.XSDE, h.DZJE FROM T_SALE_HEAD h
                JOIN jxc_dan d ON d.dno = h.DNO WHERE h.DNO = @dno", "@dno", strDNO);
            // With no row the answer is four zeros; otherwise the first row's values are converted
            // one by one, and Convert.ToDecimal throws on a NULL column.
            return dt.Rows.Count == 0 ? new decimal[4] : dt.Rows[0].ItemArray.Select(v => Convert.ToDecimal(v)).ToArray();
        }

        /// <summary>
        /// 门店信息:shopname 名称, shopphone 电话, shopaddress 地址(门店的打印设置)
        /// </summary>
        public static string ShopInfoByJMPos(string strKey)
        {
            switch (strKey)
            {
                case "shopname":
                    // The store name comes from Base_Branch rather than from the print settings,
                    // so a missing branch gives an empty string.
                    return Convert.ToString(StockSql.Scalar("SELECT DepName FROM Base_Branch WHERE ufd = @ufd", "@ufd", LoginUserInfo.Ufd));
                case "shopphone":
                    return PrintConfig("Phone");
                case "shopaddress":
                    return PrintConfig("Address");
                default:
                    return "";
            }
        }

        /// <summary>
        /// SHOP 名称, LINKTEL 电话, ADDRESS 地址
        /// </summary>
        public static string GetShopInfoBySIGN(string strSign)
        {
            // Any sign besides SHOP and LINKTEL, null included, falls through to the address.
            return ShopInfoByJMPos(strSign == "SHOP" ? "shopname" : strSign == "LINKTEL" ? "shopphone" : "shopaddress");
        }

        private static string PrintConfig(string strItem)
        {
            // Unlike GetConfigByKey, the lookup is limited to the PRINT section, so phone and
            // address come only from the print settings.
            return Convert.ToString(StockSql.Scalar("SELECT ITEM_VALUE FROM SYS_STORE_CONFIG WHERE UFD = @ufd AND SECTION = 'PRINT' AND ITEM = @item",
                "@ufd", LoginUserInfo.Ufd, "@item", strItem));
        }

        /// <summary>
        /// 终端(门店编码)的名称
        /// </summary>
        public static string GetPosByHID(string strPos)
        {
            return Convert.ToString(StockSql.Scalar("SELECT DepName FROM Base_Branch WHERE ufd = @ufd", "@ufd", strPos ?? ""));
        }

        /// <summary>
        /// 卡类的积分率:[0] 服务, [1] 产品(会员卡类维护)
        /// </summary>
        public static decimal[] GetPoint(string strSrvID, string strCardTypeID, string strCardLb)
        {
            // Only the card type is used. IFNULL turns an unset rate into 0, and an unknown card
            // type gives {0, 0}.
            DataTable dt = StockSql.Table("SELECT IFNULL(FWJF, 0), IFNULL(CPJF, 0) FROM Base_Card WHERE CardID = @id", "@id", strCardTypeID ?? "");
            return dt.Rows.Count == 0 ? new decimal[2] : new[] { Convert.ToDecimal(dt.Rows[0][0]), Convert.ToDecimal(dt.Rows[0][1]) };
        }

        /// <summary>
        /// 卡类的折扣:[0] 服务, [1] 产品, [3] 积分率的取法(1 取大者);strCou 为卡类
        /// </summary>
        public static decimal[] GetCutType(string strCou, string strCardLb)
        {
            DataTable dt = StockSql.Table("SELECT IFNULL(FWZK, 0), IFNULL(CPZK, 0) FROM Base_Card WHERE CardID = @id", "@id", strCou ?? "");
            // A found card type gives {service, product, 0, 1}, so [3] is always 1 (take the
            // larger). An unknown card type gives four zeros, [3] included.
            return dt.Rows.Count == 0 ? new decimal[4] : new[] { Convert.ToDecimal(dt.Rows[0][0]), Convert.ToDecimal(dt.Rows[0][1]), 0m, 1m };
        }

        /// <summary>
        /// 门店的短信开关 strKey(短信设置)打开且有手机号时为 1
        /// </summary>
        public static int SendMSGRecord(string strGSID, string strPhone, string strKey)
        {
            // The SMS switch is read for the store passed in strGSID, not the login store, and
            // only from the SMS section.
            string value = Convert.ToString(StockSql.Scalar("SELECT ITEM_VALUE FROM SYS_STORE_CONFIG WHERE UFD = @ufd AND SECTION = 'SMS' AND ITEM = @item",
                "@ufd", strGSID ?? "", "@item", strKey));
            // Only the exact text "1" counts as on, and an empty phone gives 0 even then.
            return value == "1" && !string.IsNullOrEmpty(strPhone) ? 1 : 0;
        }

        /// <summary>
        /// 模板 strKey 的短信(称呼、业务、两段信息代入模板的 {0}..{4})写入短信记录的语句;发送由短信网关完成
        /// </summary>
        public static string ReplaceSMContent(int iType, string strKey, string strToken, string strHead, string strHead1, string strName,
            string strBusiness, string strInfo, string strInfo1, string strTel, int iRef, int iState)
        {
            // With no template set, the default "{0}{1}:{2},{3},{4}" is used, where {0} joins both
            // heads. For example, heads "H" and "", name "N", business "B", infos "I" and "J", and
            // token "T" give "HN:B,I,JT". A template with stray braces makes string.Format throw.
            string content = string.Format(GetConfigByKey(strKey) == "" ? "{0}{1}:{2},{3},{4}" : GetConfigByKey(strKey),
                strHead + strHead1, strName, strBusiness, strInfo, strInfo1) + strToken;
            // The statement is only built and returned; the caller runs it. Text values go through
            // SqlLiteral, iRef and iState are written as numbers, and SEND_DATE is the server's
            // GETDATE().
            return "INSERT INTO SMS_SEND_LOG (UFD, REF_ID, KH_NAME, TEL, MSG_TYPE, ITEM, CONTENT, SEND_DATE, SEND_STATE) VALUES ("
                + SqlLiteral(LoginUserInfo.Ufd) + ", " + iRef + ", " + SqlLiteral(strName) + ", " + SqlLiteral(strTel) + ", "
                + SqlLiteral(strKey) + ", " + SqlLiteral(strBusiness) + ", " + SqlLiteral(content) + ", GETDATE(), " + iState + ")";
        }

        /// <summary>
        /// 记入门店已用短信条数的语句
        /// </summary>
        public static string RecordSMSAccount(int iCount, string strKey)
        {
            // The stored count is cast to a number and iCount is added, so "10" with iCount 3
            // becomes 13. Only the login store's SMS SentCount row is touched.
            return "UPDATE SYS_STORE_CONFIG SET ITEM_VALUE = CAST(ITEM_VALUE AS DECIMAL(18,0)) + " + iCount
                + " WHERE UFD = " + SqlLiteral(LoginUserInfo.Ufd) + " AND SECTION = 'SMS' AND ITEM = 'SentCount'";
        }

        /// <summary>
        /// 把一条销售短信的记录语句加入 sql;无手机号时不加
        /// </summary>
        public static bool SMSLoad(wdb db, wdb.wsql sql, string strContent, string strPhone, string strTitle, int iCount,
            string strInfo, string strInfo1, string strInfo2)
        {
            // Without a phone nothing is queued, and the false result tells the caller so.
            if (string.IsNullOrEmpty(strPhone))
            {
                return false;
            }
            // The statement is appended to sql, not executed here. It records an unsent
            // (SEND_STATE 0) SALE message with REF_ID 0 and an empty name.
            sql.Add("INSERT INTO SMS_SEND_LOG (UFD, REF_ID, KH_NAME, TEL, MSG_TYPE, ITEM, CONTENT, SEND_DATE, SEND_STATE) VALUES ("
                + SqlLiteral(LoginUserInfo.Ufd) + ", 0, '', " + SqlLiteral(strPhone) + ", 'SALE', " + SqlLiteral(strTitle) + ", "
                + SqlLiteral(strContent) + ", GETDATE(), 0)");
            return true;
        }

        private static string SqlLiteral(string strValue)
        {
            // Doubling each single quote keeps the text inside one literal: a'b becomes 'a''b',
            // and null becomes ''.
            return "'" + (strValue ?? "").Replace("'", "''") + "'";
        }
    }

    /// <summary>
    /// 软件设置:BarHead 条码前缀, CardTypeDefHead 会员卡号前缀, GSID 门店, JYSound 操作成功提示音(1 开)
    /// </summary>
    public class SoftConfig
    {
        public string BarHead
        {
            get { return MainForm.GetConfigByKey("BarHead"); }
        }

        public string CardTypeDefHead
        {
            get { return MainForm.GetConfigByKey("CardTypeDefHead"); }
        }

        public string GSID
        {
            get { return LoginUserInfo.Ufd; }
        }

        public string JYSound
        {
            get { return MainForm.GetConfigByKey("JYSound"); }
        }
    }

    /// <summary>
    /// 输入法:打开或关闭控件(句柄)的输入法
    /// </summary>
    public class InputMethod
    {
        public void SetInputMode(IntPtr handle, bool bOpen)
        {
            // FromHandle finds only this process's WinForms controls; any other handle gives null,
            // and the call then does nothing.
            Control control = Control.FromHandle(handle);
            if (control != null)
            {
                control.ImeMode = bOpen ? ImeMode.On : ImeMode.Off;
            }
        }
    }

    /// <summary>
    /// 储值命令
    /// </summary>
    public interface INetCommand
    {
        void Execute();
    }

    /// <summary>
    /// 命令的执行:卡在本程序的数据库中,命令在此执行
    /// </summary>
    public class NetHelper
    {
        public void ProcessCommand(INetCommand command)
        {
            // The command runs at once on the caller's thread, and its exceptions reach the caller
            // unchanged.
            command.Execute();
        }
    }

    /// <summary>
    /// 销售积分
    /// </summary>
    public class Sms
    {
        /// <summary>
        /// 把单据 strDNO 的积分(jxc_dan.point)记到卡(TJ_CUSTOMER_ZF.ID 为 strCardID)上
        /// </summary>
        public void SalePoint(string strDNO, string strType, string strCardID)
        {
            // The bill's points are added to the customer whose KH_NO is strCardID.
            // IFNULL(MAX(...)) adds 0 when the bill has no jxc_dan row, and with no customer row
            // nothing is updated.
            StockSql.Execute(null, "UPDATE Base_kh SET POINT = POINT + (SELECT IFNULL(MAX(point), 0) FROM jxc_dan WHERE dno = @dno) WHERE KH_NO = @id",
                "@dno", strDNO, "@id", strCardID);
        }
    }
}

namespace QualeTra.Dao
{
    /// <summary>
    /// 会员卡(视图 TJ_CUSTOMER_ZF)
    /// </summary>
    public class TJ_CUSTOMER_ZF
    {
        /// <summary>
        /// Dapper fills these public fields by column name, so a field renamed away from its view
        /// column stays at its default.
        /// </summary>
        public long ID;
        public string CARD_NO;
        public string USER_NAME;
        public string CUS_TYPE;
        public string PHONE;
        public decimal BALANCE;
        public decimal DONATE;
        public decimal POINT;
    }

    /// <summary>
    /// 销售单(视图 T_SALE_HEAD)
    /// </summary>
    public class T_SALE_HEAD
    {
        /// <summary>
        /// Filled by SELECT * through Dapper: view columns without a same-named field are ignored,
        /// and fields without a column keep their defaults.
        /// </summary>
        public string hid;
        public string DNO;
        public string KPLX;
        public string POSID;
        public string OPERID;
        public DateTime PDATE;
        public string KHXX;
        public string INFO;
        public string PAYTYPE;
        public string SEL01;
        public string SEL05;
        public string SEL07;
        public decimal XSDE;
        public DateTime SALETIME;
    }

    /// <summary>
    /// 销售单明细(视图 T_SALE_BODY)
    /// </summary>
    public class T_SALE_BODY
    {
        public string NAME;
        public decimal PRICE;
        public decimal DISPRICE;
        public decimal QTY;
        public decimal XSJE;
    }
}

namespace QualeTra.Pb.Ctrl
{
    /// <summary>
    /// 会员卡的读取
    /// </summary>
    public class TJ_CUSTOMER_ZF
    {
        /// <summary>
        /// ID 的卡;无则为 null
        /// </summary>
        public QualeTra.Dao.TJ_CUSTOMER_ZF GetModel(long lID)
        {
            using (IDbConnection conn = new DALHelper().OpenConnection())
            {
                // Dapper buffers the rows before the connection is disposed, and FirstOrDefault
                // gives null when no card has this ID.
                return conn.Query<QualeTra.Dao.TJ_CUSTOMER_ZF>(@"SELECT ID, CARD_NO, USER_NAME, CUS_TYPE, PHONE, BALANCE, DONATE, POINT
                    FROM TJ_CUSTOMER_ZF WHERE ID = @lID", new { lID }).FirstOrDefault();
            }
        }
    }

    /// <summary>
    /// 销售单的读取;strWhere 为条件语句
    /// </summary>
    public class T_SALE_HEAD
    {
        public IList<QualeTra.Dao.T_SALE_HEAD> GetModelList(string strWhere)
        {
            using (IDbConnection conn = new DALHelper().OpenConnection())
            {
                // strWhere is inserted as SQL text, so it must be a complete condition; an empty
                // one leaves "WHERE ORDER BY" and the query fails. Rows come back ordered by hid.
                return conn.Query<QualeTra.Dao.T_SALE_HEAD>("SELECT * FROM T_SALE_HEAD WHERE " + strWhere + " ORDER BY hid").ToList();
            }
        }
    }

    /// <summary>
    /// 销售单明细的读取;strWhere 为条件语句
    /// </summary>
    public class T_SALE_BODY
    {
        public IList<QualeTra.Dao.T_SALE_BODY> GetModelList(string strWhere)
        {
            using (IDbConnection conn = new DALHelper().OpenConnection())
            {
                // As with the sale heads, strWhere must be a full SQL condition; lines come back
                // in ID order even though ID is not kept in the model.
                return conn.Query<QualeTra.Dao.T_SALE_BODY>("SELECT * FROM T_SALE_BODY WHERE " + strWhere + " ORDER BY ID").ToList();
            }
        }
    }
}

namespace AppServer.Company.Commands.StoreValue
{
    /// <summary>
    /// 储值:把单据的收款作为充值记到卡上(充值记录),再把单据记到这张卡名下
    /// </summary>
    public class StoreValuePointUpdater : QualeTra.Forms.INetCommand
    {
        private readonly QualeTra.Dao.TJ_CUSTOMER_ZF m_card;
        private readonly decimal m_dPoint;
        private readonly decimal m_dMoney;
        private readonly decimal m_dCash;
        private readonly string m_strDNO;

        /// <param name="strPos">门店</param>
        /// <param name="iType">储值类型</param>
        /// <param name="card">卡</param>
        /// <param name="dPoint">积分</param>
        /// <param name="dCashIn">现金等收款</param>
        /// <param name="dCouponIn">代金券</param>
        /// <param name="dCashIn1">其他收款</param>
        /// <param name="dCashIn2">其他收款</param>
        /// <param name="dSaled">单据的其他金额(代金券抵值)</param>
        /// <param name="dReduceMoney">优惠</param>
        /// <param name="strDNO">单号</param>
        public StoreValuePointUpdater(string strPos, int iType, QualeTra.Dao.TJ_CUSTOMER_ZF card, decimal dPoint, decimal dCashIn,
            decimal dCouponIn, decimal dCashIn1, decimal dCashIn2, decimal dSaled, decimal dReduceMoney, string strDNO)
        {
            m_card = card;
            m_dPoint = dPoint;
            // Worked example: cash 100, other receipts 20 and 0, coupon 30, dSaled 0 and reduction
            // 10 give m_dCash 120 and m_dMoney 120 + 30 + 0 - 10 = 140.
            m_dCash = dCashIn + dCashIn1 + dCashIn2;
            m_dMoney = m_dCash + dCouponIn + dSaled - dReduceMoney;
            m_strDNO = strDNO;
        }

        public void Execute()
        {
            // The card's ID is looked up as a KH_NO in Base_kh to find the client row that both
            // the top-up and the bill are booked to.
            string clientID = Convert.ToString(QualeTra.Base.StockSql.Scalar("SELECT ID FROM Base_kh WHERE KH_NO = @no", "@no", m_card.ID));
            // Other is the non-cash part, money minus cash: 140 - 120 = 20 in the example above,
            // that is, coupon plus dSaled less the reduction.
            HyCardOptDTO dto = new HyCardOptDTO
            {
                ClientID = clientID, SaveMoney = m_dMoney, Cash = m_dCash, Other = m_dMoney - m_dCash, DocNo = m_strDNO, Des = "散客单据绑卡"
            };
            // The top-up is written first; if AddMoney throws, the update below never runs and the
            // bill stays without a card.
            new Hy_CardDAL().AddMoney(dto, 0m, m_dPoint, null);
            // Only a TLT bill not yet bound to a card is changed, so a bill that is already bound
            // keeps its card. cus_code gets the card number and card_id gets the client ID.
            QualeTra.Base.StockSql.Execute(null, @"UPDATE jxc_dan SET cus_code = @card, card_id = @id
                WHERE dno = @dno AND type = 'TLT' AND IFNULL(card_id, '') = ''", "@card", m_card.CARD_NO, "@id", clientID, "@dno", m_strDNO);
        }
    }
}

namespace QualeTra.Emp
{
    /// <summary>
    /// 图片(空白占位,同 Properties.Resources)
    /// </summary>
    public static class Resources
    {
        public static System.Drawing.Bitmap CA1
        {
            // GetObject returns null for a name the resources lack, and the cast then gives null
            // rather than an exception.
            get { return (System.Drawing.Bitmap)QualeTra.Properties.Resources.ResourceManager.GetObject("CA1"); }
        }

        public static System.Drawing.Bitmap CA2
        {
            get { return (System.Drawing.Bitmap)QualeTra.Properties.Resources.ResourceManager.GetObject("CA2"); }
        }
    }
}
