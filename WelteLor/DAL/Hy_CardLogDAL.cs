/*
 * The card records (KH_CARD_LOG: 开卡, 充值, 充次 as the member screens write them, 消费 as the
 * cashier does) as 单据管理's member page lists them: a page of records by period,
 * type, card number, name or number, with the columns of its grid; the visit counts and the
 * products of one record; checking, deleting and restoring records; and running a revoke's
 * statements (the page writes them over @LogID and @CardID) in one transaction. The card list
 * (CardListForm) finds the cards whose number is, or whose phone or name holds, a text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;
using WelteLor.Common;

namespace WelteLor.DAL
{
    /// <summary>
    /// Lists, inspects and changes the KH_CARD_LOG records that the member screens and the cashier
    /// write, and lists member cards, for the screens that manage them. GetLogs and GetCards load
    /// every matching row and cut the page in memory. GetLogs then fills in employee names only for
    /// the rows on that page. The record's counts come from Base_ClientSrvCard by LogID, and a 消费
    /// record's lines come from Jxc_Cps by its SaleNo. Execute runs the statements a caller builds
    /// on the caller's transaction, with one fixed set of parameters.
    /// </summary>
    public interface IHy_CardLogDAL : ITransEnable
    {
        /// <summary>
        /// 卡记录一页；qryType 为 CARDNO、NAME 或 SDNO，optType 为空时全部类型；取消的记录与作废单据(flag T)的记录只在 showDel 时列出
        /// </summary>
        IDataForPage<DataRow> GetLogs(DateTime begin, DateTime end, string qryType, string qryValue, string optType, bool showDel, int pageNum, int pageSize);

        /// <summary>
        /// 记录增减的次数：开卡、充次加的计次项目；消费扣的计次项目
        /// </summary>
        DataTable GetLogCounts(string logID);

        /// <summary>
        /// 记录的产品：消费单据的产品
        /// </summary>
        DataTable GetLogProducts(string logID);

        /// <summary>
        /// 一条卡记录的类型、单号与会员ID，无则 null
        /// </summary>
        Tuple<string, string, string> GetLogHead(string logID);

        /// <summary>
        /// 设审核标志
        /// </summary>
        bool SetChecked(string logID, bool isChecked);

        /// <summary>
        /// 删除(取消)或恢复记录
        /// </summary>
        bool SetDeleted(string logID, bool isDel);

        /// <summary>
        /// 改记录的时间
        /// </summary>
        bool SetDate(string logID, DateTime date);

        /// <summary>
        /// 会员卡列表：卡号等于、电话或姓名含有 value 的卡(一页)
        /// </summary>
        DataTable GetCards(string value, int pageNum, int pageSize, out int total);

        /// <summary>
        /// 在一个事务中执行语句(参数 @LogID、@CardID、@OptType、@OptValue、@Operator、@Now)
        /// </summary>
        void Execute(IList<string> statements, string logID, string cardID, string optType, string optValue, IDbTransaction trans);
    }

    public class Hy_CardLogDAL : BaseDAL, IHy_CardLogDAL
    {
        protected override string TableName
        {
            get { return "KH_CARD_LOG"; }
        }

        public IDataForPage<DataRow> GetLogs(DateTime begin, DateTime end, string qryType, string qryValue, string optType, bool showDel, int pageNum, int pageSize)
        {
            // Only these three fixed column names can be spliced into the SQL; any other qryType
            // searches the card number.
            string col = qryType == "NAME" ? "l.MembershipName" : qryType == "SDNO" ? "l.SaleNo" : "l.VIPCardNo";
            DataTable all = new DataTable("Logs");
            // The end date runs through the whole of its day. An empty qryValue drops the text
            // filter. QMONEY for 消费 comes from the TLT document's sum_money. SXJ is the sum of all
            // non-card payments. KYC is the visits the record added. QKYC is the member's current
            // LDCS, not the count at the time of the record.
            all.Load(conn.ExecuteReader(@"SELECT l.LogID AS ID, l.IsChecked AS ISSH, l.SaleNo AS SDNO, l.VIPCardNo AS CARDNO,
                    l.MembershipName AS KH_NAME, c.Name AS CARDNAME, l.LogType AS KST,
                    CASE l.LogType WHEN '消费' THEN ISNULL((SELECT d.sum_money FROM jxc_dan d WHERE d.dno = l.SaleNo AND d.type = 'TLT'), 0)
                        WHEN '充次' THEN l.PackageMoney ELSE l.SaveMoney END AS QMONEY,
                    l.Balance AS QKYE, l.DonateBalance AS QZSYE, l.Point AS QKJF, ISNULL(k.LDCS, 0) AS QKYC,
                    l.CardPrice AS SXY, l.CashPrice + l.BankPrice + l.WXPrice + l.ZFBPrice + l.TGPrice + l.OtherPrice AS SXJ, l.Debt AS SQK,
                    l.DonateMoney AS KZS, l.SaveMoney AS KCZ,
                    ISNULL((SELECT SUM(s.Times) FROM Base_ClientSrvCard s WHERE s.LogID = l.LogID), 0) AS KYC,
                    l.PackageName AS ZSCP, l.DnoDes AS ININFO, l.CardCost AS CARDSAVE, l.OptTime AS MDATE, l.OptTime AS RDATE,
                    '' AS PERFORMANCE, l.OperatorErpName AS OPT_MAN, l.HyDes AS SM, l.IsCancel AS KDEL, l.VIPCardNo AS HYCARD,
                    l.IsCancel AS ISDEL, l.ClientID AS KH_ID
                FROM KH_CARD_LOG l LEFT JOIN Base_kh k ON k.ID = l.ClientID LEFT JOIN Base_Card c ON c.CardID = l.CardTypeID
                WHERE l.OptTime >= @begin AND l.OptTime < @end AND (@optType = '' OR l.LogType = @optType)
                    AND (@showDel = 1 OR l.IsCancel = 0
                        AND NOT EXISTS (SELECT 1 FROM jxc_dan d WHERE d.dno = l.SaleNo AND d.type = 'TLT' AND d.flag = 'T')) AND (@v = '' OR " + col + @" LIKE @like)
                ORDER BY l.OptTime DESC",
                new { begin = begin.Date, end = end.Date.AddDays(1), optType = optType ?? "", showDel = showDel ? 1 : 0, v = qryValue ?? "", like = "%" + qryValue + "%" }));
            // The loaded text columns keep the lengths of the query's values (PERFORMANCE '' would hold nothing).
            foreach (DataColumn column in all.Columns)
            {
                // Loaded columns can come back read-only, and PERFORMANCE is written below.
                column.ReadOnly = false;
                if (column.DataType == typeof(string)) column.MaxLength = -1;
            }
            List<DataRow> rows = all.Rows.Cast<DataRow>().ToList();
            // A page number or size below 1 returns every row. Page 2 of size 20 takes rows 20 to
            // 39.
            List<DataRow> page = pageNum < 1 || pageSize < 1 ? rows : rows.Skip((pageNum - 1) * pageSize).Take(pageSize).ToList();
            // Names are looked up only for the shown page, one query per row. UNION drops names
            // that appear in both sources.
            foreach (DataRow row in page)
            {
                // 业绩员工：开卡、充值、充次记在卡记录上，消费记在单据的各行上
                row["PERFORMANCE"] = string.Join(",", conn.Query<string>(@"SELECT YgName FROM KH_CARD_LOG_YG WHERE LogID = @id
                    UNION SELECT y.NAME FROM Xs_Yg e INNER JOIN base_yg y ON y.ID = e.YgID WHERE e.DNO = @dno",
                    new { id = row["ID"], dno = row["SDNO"] }));
            }
            // The total is the count before paging, so the pager can tell how many pages there
            // are.
            return new DataForPage<DataRow>(page, rows.Count, null, pageNum, pageSize);
        }

        public DataTable GetLogCounts(string logID)
        {
            DataTable dt = new DataTable("Counts");
            // The first part lists the counts a 开卡, 充值 or 充次 added. The second lists the services
            // of a 消费 document (ITEM_TYPE '2'), whose TimesTH is empty.
            dt.Load(conn.ExecuteReader(@"SELECT s.SrvName AS TimesXM, s.Times AS TimesCC, s.SourceType AS TimesType,
                    CASE WHEN s.Unlimited = 1 THEN '不限' ELSE CONVERT(VARCHAR(20), s.CurrentTimes) END AS TimesTH
                FROM Base_ClientSrvCard s WHERE s.LogID = @logID
                UNION ALL
                SELECT c.ITEM_NAME, c.TIMES, '消费', '' FROM KH_CARD_LOG l INNER JOIN Jxc_Cps c ON c.DNO = l.SaleNo
                WHERE l.LogID = @logID AND l.LogType = '消费' AND c.ITEM_TYPE = '2'", new { logID }));
            return dt;
        }

        public DataTable GetLogProducts(string logID)
        {
            DataTable dt = new DataTable("Products");
            // Only 消费 records have products, read from their document's ITEM_TYPE '0' lines.
            dt.Load(conn.ExecuteReader(@"SELECT c.ITEM_NAME AS ProNAME, c.QTY AS ProSL, '消费' AS ProTYPE, c.AMOUNT AS ProTH
                FROM KH_CARD_LOG l INNER JOIN Jxc_Cps c ON c.DNO = l.SaleNo
                WHERE l.LogID = @logID AND l.LogType = '消费' AND c.ITEM_TYPE = '0'", new { logID }));
            return dt;
        }

        public Tuple<string, string, string> GetLogHead(string logID)
        {
            dynamic row = conn.Query("SELECT LogType, SaleNo, ClientID FROM KH_CARD_LOG WHERE LogID = @logID", new { logID }).FirstOrDefault();
            // No row gives null rather than an empty tuple.
            return row == null ? null : new Tuple<string, string, string>((string)row.LogType, (string)row.SaleNo, (string)row.ClientID);
        }

        public bool SetChecked(string logID, bool isChecked)
        {
            // Each setter returns true only when a record with that ID was updated.
            return conn.Execute("UPDATE KH_CARD_LOG SET IsChecked = @v WHERE LogID = @logID", new { v = isChecked ? 1 : 0, logID }) > 0;
        }

        public bool SetDeleted(string logID, bool isDel)
        {
            return conn.Execute("UPDATE KH_CARD_LOG SET IsCancel = @v WHERE LogID = @logID", new { v = isDel ? 1 : 0, logID }) > 0;
        }

        public bool SetDate(string logID, DateTime date)
        {
            return conn.Execute("UPDATE KH_CARD_LOG SET OptTime = @date WHERE LogID = @logID", new { date, logID }) > 0;
        }

        public DataTable GetCards(string value, int pageNum, int pageSize, out int total)
        {
            DataTable all = new DataTable("Cards");
            // 注销 takes precedence over 过期. Cards without a card type show a discount of 100. The
            // card number must match exactly, while phone and name match on any substring. Rows
            // without a card number are never listed.
            all.Load(conn.ExecuteReader(@"SELECT k.ID, k.MOB AS PHONE, k.CARDNO, k.NAME, k.SEX,
                    CASE WHEN k.ISDEL = 1 THEN '注销' WHEN k.ENDDATE < GETDATE() THEN '过期' ELSE '正常' END AS STATE,
                    k.CARDSUM AS BALANCE, k.LDSUM AS DONATE, k.POINT, k.POINT AS POINT_ALL, ISNULL(c.FWZK, 100) AS ZK, c.Name AS KTYPE
                FROM Base_kh k LEFT JOIN Base_Card c ON c.CardID = k.CARDTYPE
                WHERE k.DeleteTag = 0 AND ISNULL(k.CARDNO, '') <> ''
                    AND (@v = '' OR k.CARDNO = @v OR k.MOB LIKE @like OR k.NAME LIKE @like) ORDER BY k.CARDNO",
                new { v = value ?? "", like = "%" + value + "%" }));
            // The total is counted before paging, and below 1 the whole table is returned.
            total = all.Rows.Count;
            if (pageNum < 1 || pageSize < 1) return all;
            DataTable page = all.Clone();
            // The loop also stops at total, so a last page may be short and a page past the end is
            // empty. Page 3 of size 10 imports rows 20 to 29.
            for (int i = (pageNum - 1) * pageSize; i < total && i < pageNum * pageSize; i++)
                page.ImportRow(all.Rows[i]);
            return page;
        }

        public void Execute(IList<string> statements, string logID, string cardID, string optType, string optValue, IDbTransaction trans)
        {
            // Null or empty statements are skipped. Every statement gets the same parameters, with
            // null option text passed as "" and the form's user as Operator.
            foreach (string sql in statements.Where(s => !string.IsNullOrEmpty(s)))
            {
                trans.Connection.Execute(sql, new { LogID = logID, CardID = cardID, OptType = optType ?? "", OptValue = optValue ?? "",
                    Operator = LoginUserInfo.FormUser, Now = ModifyDate }, trans);
            }
        }
    }
}
