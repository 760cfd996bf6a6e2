/*
 * The card operations of 会员管理 (IHy_CardOptDAL) on Base_kh, each in one transaction with its card
 * record in the member ledger the top-ups and the cashier write (TemSale, TemSaleLog with the balances
 * after it). A record's SaleNo is HY + yyMMdd + a four-digit serial of the day, as the other card
 * records have; a record's debt is its TemSale.DebtPay, Repaid what has been paid of it.
 * Card states: 0 in use, 1 stopped, 3 returned.
 */
using System;
using System.Data;
using System.Linq;
using Dapper;

namespace WelteLor.DAL
{
    /// <summary>
    /// Card operations for the member module over Base_kh. Each write method runs its Base_kh
    /// change and its ledger rows inside DALQuery.InTrans. The write methods that return a string
    /// give back the new TemSaleLog.LogID, or null when the guarded UPDATE or lookup matched
    /// nothing, and then no ledger row is written. Repay is the one exception: it raises an
    /// exception when the card balance is too low.
    /// </summary>
    public class Hy_CardOptDAL : BaseDAL, IHy_CardOptDAL
    {
        /// <summary>
        /// These labels are stored in TemSale.SaleType and TemSaleLog.LogType by Log, and the query
        /// methods filter on the same strings (TypeRepay, TypeTransferOut, TypeTransferIn).
        /// Changing a value makes existing ledger rows fall out of those queries.
        /// </summary>
        public const string TypeReissue = "补卡", TypeDestroy = "退卡", TypeTransferOut = "转出", TypeTransferIn = "转入",
            TypeRenewal = "延期", TypeStop = "停用", TypeActivate = "激活", TypePwd = "改密码", TypeChangeType = "类型调整",
            TypeRepay = "还款", TypeGift = "赠送", TypePointClear = "积分清零";

        /// <summary>
        /// Every write path that names CARDSTATE excludes StateReturned in its WHERE clause, so a
        /// returned card cannot be reissued, destroyed again, updated or given a gift.
        /// </summary>
        public const int StateNormal = 0, StateStopped = 1, StateReturned = 3;

        /// <summary>
        /// 卡记录类型的中文名(开卡、充值、充次和收银的记录以英文类型记在 TemSaleLog.LogType)
        /// </summary>
        public const string LogTypeName = "CASE l.LogType WHEN 'Register' THEN '开卡' WHEN 'SaveMoney' THEN '充值' WHEN 'Package' THEN '充次'"
            + " WHEN 'Cashier' THEN '消费' ELSE l.LogType END";

        /// <summary>
        /// 一个会员的卡记录(收银的记录只有卡号)
        /// </summary>
        private const string OfClient = "(l.ClientID = @clientID OR (l.ClientID IS NULL AND l.VIPCardNo = (SELECT k.CARDNO FROM Base_kh k WHERE k.ID = @clientID)))";

        protected override string TableName
        {
            get { return "Base_kh"; }
        }

        /// <summary>
        /// The three counts are added together, so a hit in any one source makes the number taken:
        /// a main card, an old number kept in KH_CARD_LOST after a reissue, or an attached card
        /// still live (DeleteTag = 0).
        /// </summary>
        public bool CardNoUsed(string cardNo)
        {
            return conn.ExecuteScalar<int>(@"SELECT (SELECT COUNT(*) FROM Base_kh WHERE CARDNO = @cardNo)
                + (SELECT COUNT(*) FROM KH_CARD_LOST WHERE CardNo = @cardNo)
                + (SELECT COUNT(*) FROM KH_CARD_ADD WHERE CardNo = @cardNo AND DeleteTag = 0)", new { cardNo }) > 0;
        }

        /// <summary>
        /// Reads GETDATE() from the database, so the value comes from the server clock and not the
        /// client machine.
        /// </summary>
        public DateTime GetServerTime()
        {
            return conn.ExecuteScalar<DateTime>("SELECT GETDATE()");
        }

        public string Reissue(string clientID, string newCardNo, decimal cost, string des)
        {
            return DALQuery.InTrans(conn, null, trans =>
            {
                // FOR UPDATE is meant to lock the client row for the rest of the transaction. A
                // null result covers a missing, deleted or returned client, and the method then
                // returns null without writing anything.
                string oldCardNo = trans.Connection.ExecuteScalar<string>(
                    "SELECT CARDNO FROM Base_kh WHERE ID = @clientID AND DeleteTag = 0 AND CARDSTATE <> @returned FOR UPDATE",
                    new { clientID, returned = StateReturned }, trans);
                if (oldCardNo == null) return null;
                // The number is swapped before Log runs. Log copies k.CARDNO, so the ledger row
                // carries the new number, and the old one is passed as OtherCardNo.
                trans.Connection.Execute("UPDATE Base_kh SET CARDNO = @newCardNo, EDITTIME = @now WHERE ID = @clientID",
                    new { newCardNo, now = ModifyDate, clientID }, trans);
                // cost goes into CashPrice and SumMoney as a cash charge for the new card.
                // SaveMoney and cardPay are zero, so no balance moves.
                string logID = Log(trans, clientID, TypeReissue, 0m, cost, 0m, oldCardNo, null, des);
                // This row links the old number to the new one and to the reissue log. CardNoUsed
                // reads this table, so the old number cannot be issued again.
                trans.Connection.Execute(@"INSERT INTO KH_CARD_LOST (CardNo, ClientID, NewCardNo, LogID, OptTime)
                    VALUES (@oldCardNo, @clientID, @newCardNo, @logID, @now)", new { oldCardNo, clientID, newCardNo, logID, now = ModifyDate }, trans);
                return logID;
            });
        }

        public string Destroy(string clientID, decimal refund, string des)
        {
            return DALQuery.InTrans(conn, null, trans =>
            {
                // Both balances are zeroed and the card is marked returned in one guarded
                // statement, and the refund must lie between 0 and CARDSUM. Example: CARDSUM 80
                // and refund 50 gives one row updated. Refund 100 or -5 gives 0 rows, so the
                // method returns null.
                int rows = trans.Connection.Execute(@"UPDATE Base_kh SET CARDSUM = 0, LDSUM = 0, CARDSTATE = @returned, EDITTIME = @now
                    WHERE ID = @clientID AND DeleteTag = 0 AND CARDSTATE <> @returned AND CARDSUM >= @refund AND @refund >= 0",
                    new { returned = StateReturned, now = ModifyDate, clientID, refund }, trans);
                // Log runs after the zeroing, so the ledger Balance reads 0. The refund is logged
                // as a negative SaveMoney and a negative cash cost, meaning money paid out.
                return rows == 0 ? null : Log(trans, clientID, TypeDestroy, -refund, -refund, 0m, null, null, des);
            });
        }

        public string Transfer(string outCardNo, string inCardNo, decimal amount, string des)
        {
            return DALQuery.InTrans(conn, null, trans =>
            {
                // Parameters for ProcCardTransfer. changenumber is a fresh GUID in "N" format (32
                // hex digits, no hyphens). Only the stored balance moves here: points and the
                // frame amounts are passed as zero.
                DynamicParameters p = new DynamicParameters();
                p.Add("changenumber", Guid.NewGuid().ToString("N"));
                p.Add("wcardid", outCardNo);
                p.Add("rcardid", inCardNo);
                p.Add("wbalance", -amount);
                p.Add("rbalance", amount);
                p.Add("wpoint", 0m);
                p.Add("rpoint", 0m);
                p.Add("memo", des);
                p.Add("shopguid", Ufd);
                p.Add("worker", Operator);
                p.Add("wrongnumber", "");
                p.Add("rightnumber", "");
                p.Add("clerk", Operator);
                p.Add("wfixbalance", null);
                p.Add("rfixbalance", null);
                p.Add("wbalanceframe", 0m);
                p.Add("rbalanceframe", 0m);
                // Both balances are captured as an "out/in" string before the procedure runs,
                // because success is judged by comparing it with the balances afterwards.
                string before = Balances(trans, outCardNo, inCardNo);
                trans.Connection.Execute("ProcCardTransfer", p, trans, commandType: CommandType.StoredProcedure);
                // If neither CARDSUM changed, the procedure moved nothing, so no ledger rows are
                // written and null is returned.
                if (Balances(trans, outCardNo, inCardNo) == before) return null;
                // Client IDs are looked up by card number because the method only receives card
                // numbers. A number with no main card yields a null ID, and Log's INSERT…SELECT
                // then writes no row.
                string outID = trans.Connection.ExecuteScalar<string>("SELECT ID FROM Base_kh WHERE CARDNO = @outCardNo", new { outCardNo }, trans);
                string inID = trans.Connection.ExecuteScalar<string>("SELECT ID FROM Base_kh WHERE CARDNO = @inCardNo", new { inCardNo }, trans);
                // Each side gets its own ledger row, with the other card as OtherCardNo. The
                // in-card row is logged at +amount and the out-card row at -amount. The out-card
                // LogID is the value returned.
                Log(trans, inID, TypeTransferIn, amount, 0m, 0m, outCardNo, null, des);
                return Log(trans, outID, TypeTransferOut, -amount, 0m, 0m, inCardNo, null, des);
            });
        }

        /// <summary>
        /// CONCAT treats NULL as an empty string, so an unknown card gives a string such as
        /// "120.00/" rather than null. The comparison in Transfer still works in that case.
        /// </summary>
        private static string Balances(IDbTransaction trans, string outCardNo, string inCardNo)
        {
            return trans.Connection.ExecuteScalar<string>(@"SELECT CONCAT((SELECT CARDSUM FROM Base_kh WHERE CARDNO = @outCardNo), '/',
                (SELECT CARDSUM FROM Base_kh WHERE CARDNO = @inCardNo))", new { outCardNo, inCardNo }, trans);
        }

        public string Renew(string clientID, DateTime endDate, decimal cost, string des)
        {
            // cost is logged as the cash charged for the extension. SaveMoney stays zero.
            return Update(clientID, "ENDDATE = @value", endDate, TypeRenewal, cost, des);
        }

        public string SetState(string clientID, int state, string des)
        {
            // Only StateNormal is logged as an activation. Any other state value is written to
            // CARDSTATE as given and logged with the stop label.
            return Update(clientID, "CARDSTATE = @value", state, state == StateNormal ? TypeActivate : TypeStop, 0m, des);
        }

        public string SetPwd(string clientID, string pwd, string des)
        {
            // The password is stored exactly as passed, and PwdMatches compares it the same way.
            return Update(clientID, "PWD = @value", pwd, TypePwd, 0m, des);
        }

        /// <summary>
        /// 改卡上的一列并写卡记录(已退的卡不能改)
        /// </summary>
        private string Update(string clientID, string set, object value, string logType, decimal cost, string des)
        {
            return DALQuery.InTrans(conn, null, trans =>
            {
                // The SET fragment is spliced into the SQL text, and its value is bound as @value.
                // The guard matches only live, non-returned cards.
                int rows = trans.Connection.Execute("UPDATE Base_kh SET " + set + @", EDITTIME = @now
                    WHERE ID = @clientID AND DeleteTag = 0 AND CARDSTATE <> @returned",
                    new { value, now = ModifyDate, clientID, returned = StateReturned }, trans);
                // When the UPDATE touched no row, null is returned and no ledger entry is written.
                // cost is logged as a cash charge.
                return rows == 0 ? null : Log(trans, clientID, logType, 0m, cost, 0m, null, null, des);
            });
        }

        public bool PwdMatches(string clientID, string pwd)
        {
            // ISNULL and the pwd ?? "" on the C# side make a NULL stored password and a null
            // argument both compare as an empty string. A card with no password therefore matches
            // null or "".
            return conn.ExecuteScalar<int>("SELECT COUNT(*) FROM Base_kh WHERE ID = @clientID AND ISNULL(PWD, '') = @pwd",
                new { clientID, pwd = pwd ?? "" }) > 0;
        }

        public string WriteLog(string clientID, string logType, string des)
        {
            // Writes a ledger entry only, with zero amounts and any caller-supplied type. Base_kh
            // is not changed.
            return DALQuery.InTrans(conn, null, trans => Log(trans, clientID, logType, 0m, 0m, 0m, null, null, des));
        }

        public DataTable GetLogs(string clientID, DateTime begin, DateTime end)
        {
            // Both bounds are cut to whole days and the end day is included: the range is begin
            // 00:00 up to, but not including, the start of the day after end. If begin and end are
            // the same day, that whole day is returned. Debt is 0 for log rows with no TemSale
            // row.
            return Table(@"SELECT l.LogID, l.LogDate AS OptTime, " + LogTypeName + @" AS LogType, l.SaleNo, l.VIPCardNo, l.SaveMoney, l.DonateMoney,
                    l.CashPrice + l.BankPrice + l.WXPrice + l.ZFBPrice + l.TGPrice + l.OtherPrice AS PayMoney, l.CardPrice,
                    ISNULL(s.DebtPay, 0) AS Debt, l.Balance, l.DonateBalance, l.Point, l.OtherCardNo, l.DnoDes, l.OperatorErpName,
                    CASE WHEN l.IsCancel = '1' THEN '是' ELSE '否' END AS IsCancel
                FROM TemSaleLog l LEFT JOIN TemSale s ON s.SaleNo = l.SaleNo
                WHERE " + OfClient + @" AND l.LogDate >= @begin AND l.LogDate < @end
                ORDER BY l.LogDate, l.SaleNo", new { clientID, begin = begin.Date, end = end.Date.AddDays(1) });
        }

        public DataTable GetDebts(string clientID)
        {
            // An empty or null clientID drops the client filter, giving the open debts of all
            // members. A debt is any non-cancelled, non-repayment record whose DebtPay exceeds
            // Repaid, and Unpaid = DebtPay - Repaid. For example, DebtPay 100 with Repaid 30 gives
            // Unpaid 70. The Base_kh join falls back to the card number for cashier rows with no
            // ClientID.
            return Table(@"SELECT l.LogID, l.LogDate AS OptTime, " + LogTypeName + @" AS LogType, l.SaleNo, l.VIPCardNo, l.MembershipName,
                    k.ID AS ClientID, s.DebtPay AS Debt, s.Repaid, s.DebtPay - s.Repaid AS Unpaid, l.DnoDes
                FROM TemSaleLog l JOIN TemSale s ON s.SaleNo = l.SaleNo
                    JOIN Base_kh k ON k.ID = l.ClientID OR (l.ClientID IS NULL AND k.CARDNO = l.VIPCardNo)
                WHERE l.IsCancel = '0' AND s.DebtPay > s.Repaid AND l.LogType <> @repay
                    AND (@clientID IS NULL OR k.ID = @clientID)
                ORDER BY l.LogDate", new { clientID = string.IsNullOrEmpty(clientID) ? null : clientID, repay = TypeRepay });
        }

        /// <summary>
        /// 一条记录所付的钱(现金、银行卡、微信、支付宝、团购、其他与卡)
        /// </summary>
        private const string Paid = "l.CashPrice + l.BankPrice + l.WXPrice + l.ZFBPrice + l.TGPrice + l.OtherPrice + l.CardPrice";

        private const string InPeriod = "(@all = 1 OR (l.LogDate >= @begin AND l.LogDate < @end))";

        public DataTable GetConsumes(string clientID, DateTime begin, DateTime end, bool all)
        {
            // Only non-cancelled rows of the type Xs_DanDAL.PrintSaleType are returned. FEE_MONEY
            // adds every payment channel, the donated money used and the amount left on credit.
            return Table(@"SELECT l.SaleNo AS DNO, l.StoreName AS STD_NAME, l.LogDate AS TM, s.SumMoney AS SUM_MONEY,
                    " + Paid + @" + l.DonateMoney + s.DebtPay AS FEE_MONEY, l.OperatorErpName AS H_NAME, s.DebtPay AS MONEY2, l.CashPrice AS MONEY3,
                    l.CardPrice AS MONEY4, l.OtherPrice AS MONEY5, l.DonateMoney AS MONEY6, l.DnoDes AS RMK
                FROM TemSaleLog l JOIN TemSale s ON s.SaleNo = l.SaleNo
                WHERE " + OfClient + " AND l.LogType = @cashier AND l.IsCancel = '0' AND " + InPeriod + @"
                ORDER BY l.LogDate DESC", new { clientID, cashier = Xs_DanDAL.PrintSaleType, all = all ? 1 : 0, begin = begin.Date, end = end.Date.AddDays(1) });
        }

        public DataTable GetConsumeItems(string saleNo, bool consumeLines)
        {
            // consumeLines picks either the CONSUME lines or all other lines of the sale. FEE_BL
            // is the charged amount as a percent of list price. For example, price 50, qty 2 and
            // amount 80 gives 80. A zero list price reports 100, which avoids a division by zero.
            return Table(@"SELECT ID AS PID, ItemName AS PNAME, Qty AS CNT, Price * Qty AS MONEY, Amount AS SUM_MONEY,
                    CASE WHEN Price * Qty = 0 THEN 100 ELSE ROUND(Amount * 100 / (Price * Qty), 0) END AS FEE_BL, Employee AS RMK
                FROM TemSaleItem WHERE SaleNo = @saleNo AND (ItemType = 'CONSUME') = @consumeLines ORDER BY ID",
                new { saleNo, consumeLines });
        }

        public DataTable GetSaves(string clientID, DateTime begin, DateTime end, bool all)
        {
            // Top-up kinds and repayments are listed. Paid already includes CardPrice, so
            // subtracting it again together with CardCost leaves the non-card money minus the card
            // fee. For example, cash 200 with a CardCost of 10 gives CD_MONEY 190.
            return Table(@"SELECT l.SaleNo AS SCO_NAME, " + LogTypeName + @" AS SAVEMODE, l.LogDate AS TM, " + Paid + @" - l.CardPrice - l.CardCost AS CD_MONEY,
                    l.DonateMoney AS ZS_MONEY, ISNULL(s.DebtPay, 0) AS JIANS_MONEY, l.SaveMoney + l.DonateMoney AS ZIC_MONEY,
                    l.CardCost AS HAND_MONEY, l.OperatorErpName AS H_NAME
                FROM TemSaleLog l LEFT JOIN TemSale s ON s.SaleNo = l.SaleNo
                WHERE " + OfClient + " AND l.LogType IN ('Register', 'SaveMoney', 'Package', @repay) AND l.IsCancel = '0' AND " + InPeriod + @"
                ORDER BY l.LogDate DESC", new { clientID, repay = TypeRepay, all = all ? 1 : 0, begin = begin.Date, end = end.Date.AddDays(1) });
        }

        public DataTable GetTransfers(string clientID)
        {
            // Transfers are listed with no cancel filter. ZHUANXIANG joins the direction label and
            // the signed SaveMoney, so an outgoing 50 shows the out label followed by "-50.00".
            return Table(@"SELECT l.OtherCardNo AS CHANGER, CONCAT(l.LogType, ' ', l.SaveMoney) AS ZHUANXIANG, l.LogDate AS TM
                FROM TemSaleLog l WHERE " + OfClient + @" AND l.LogType IN (@outType, @inType) ORDER BY l.LogDate DESC",
                new { clientID, outType = TypeTransferOut, inType = TypeTransferIn });
        }

        public DataTable GetPoints(string clientID, DateTime begin, DateTime end, string logType)
        {
            // Matches one exact LogType. Unlike GetConsumes and GetSaves, this method has no all
            // flag, and the day range always applies.
            return Table(@"SELECT l.SaleNo AS DNO, " + LogTypeName + @" AS PO_DNAME, l.Point AS POINTS, l.LogDate AS TM, l.DnoDes AS REMARK
                FROM TemSaleLog l WHERE " + OfClient + @" AND l.LogType = @logType AND l.IsCancel = '0' AND l.LogDate >= @begin AND l.LogDate < @end
                ORDER BY l.LogDate DESC", new { clientID, logType, begin = begin.Date, end = end.Date.AddDays(1) });
        }

        public DataTable GetDebtAndRepayList(string type, string cardNo, DateTime min, DateTime max, bool withDeleted)
        {
            // The card number is trimmed, and an empty value turns into '' so the SQL skips the
            // card filter. min and max are used as given, with no rounding to whole days.
            var p = new { cardNo = (cardNo ?? "").Trim(), min, max, repay = TypeRepay, deleted = withDeleted ? 1 : 0 };
            // "D" selects the open-debt list. Any other type value returns the repayment list
            // below.
            if (type == "D")
            {
                // Debt rows follow the same open-debt rule as GetDebts. SQK is what is still owed
                // and QT is what has been repaid so far.
                return Table(@"SELECT ROW_NUMBER() OVER (ORDER BY l.LogDate DESC) AS RowNumber, l.LogNo AS ID, k.ID AS KH_ID, k.CARDNO,
                        k.NAME AS KH_NAME, k.MOB AS KH_TEL, l.SaleNo AS SDNO, l.LogDate AS MDATE, s.SumMoney AS M_HJ, s.DebtPay - s.Repaid AS SQK,
                        " + LogTypeName + @" AS QK_TYPE, s.Repaid AS QT, l.OperatorErpName AS OPT_MAN
                    FROM TemSaleLog l JOIN TemSale s ON s.SaleNo = l.SaleNo
                        JOIN Base_kh k ON k.ID = l.ClientID OR (l.ClientID IS NULL AND k.CARDNO = l.VIPCardNo)
                    WHERE l.IsCancel = '0' AND s.DebtPay > s.Repaid AND l.LogType <> @repay AND (@cardNo = '' OR k.CARDNO = @cardNo)
                        AND l.LogDate >= @min AND l.LogDate < @max
                    ORDER BY l.LogDate DESC", p);
            }
            // Repayment rows join d, the debt record that the repayment named through RepayLogID,
            // so HRID and SDNOINFO are null when no record was chosen. A repayment counts as by
            // card when any CardPrice was paid. Cancelled rows appear only when withDeleted is
            // true.
            return Table(@"SELECT ROW_NUMBER() OVER (ORDER BY l.LogDate DESC) AS RowNumber, l.LogNo AS ID, l.LogNo AS RepayID, d.LogNo AS HRID,
                    1 AS HASCARD, CASE WHEN l.IsCancel = '1' THEN 1 ELSE 0 END AS ISDEL, l.IsChecked AS HAS_CHECKED,
                    CASE WHEN l.IsChecked = 1 THEN '已审核' ELSE '' END AS ISSH, l.MembershipName AS MembershipInfo,
                    l.VIPCardNo AS CARDNO, l.VIPCardNo AS RepayCARDNO, l.CardTypeID AS RepayCARD_TYPE, k.NAME AS KH_NAME, k.MOB AS KH_TEL,
                    d.SaleNo AS SDNOINFO, l.SaleNo AS SDNO, CASE WHEN l.CardPrice > 0 THEN '卡' ELSE '现金' END AS QK_TYPE, l.CardPrice AS KQM,
                    " + Paid + @" AS MONEYDETAIL, l.LogDate AS MDATE, l.LogDate AS RepayMDATE, l.DnoDes AS PERFORMANCE,
                    l.OperatorErpName AS OPT_MAN
                FROM TemSaleLog l LEFT JOIN Base_kh k ON k.ID = l.ClientID LEFT JOIN TemSaleLog d ON d.LogID = l.RepayLogID
                WHERE l.LogType = @repay AND (@deleted = 1 OR l.IsCancel = '0') AND (@cardNo = '' OR l.VIPCardNo = @cardNo)
                    AND l.LogDate >= @min AND l.LogDate < @max
                ORDER BY l.LogDate DESC", p);
        }

        public bool WriteOffDebt(int logNo)
        {
            return DALQuery.InTrans(conn, null, trans =>
            {
                IDbConnection c = trans.Connection;
                // Accepts only a non-repayment record with something still unpaid. Otherwise it
                // returns false and nothing is changed.
                dynamic debt = c.Query(@"SELECT k.ID AS ClientID, s.SaleNo, s.DebtPay - s.Repaid AS Unpaid
                    FROM TemSaleLog l JOIN TemSale s ON s.SaleNo = l.SaleNo
                        JOIN Base_kh k ON k.ID = l.ClientID OR (l.ClientID IS NULL AND k.CARDNO = l.VIPCardNo)
                    WHERE l.LogNo = @logNo AND l.LogType <> @repay AND s.DebtPay > s.Repaid", new { logNo, repay = TypeRepay }, trans).FirstOrDefault();
                if (debt == null) return false;
                // Lowering DebtPay to Repaid closes the debt. For example, DebtPay 100 with Repaid
                // 30 becomes DebtPay 30, so the record drops out of every open-debt query.
                c.Execute("UPDATE TemSale SET DebtPay = Repaid WHERE SaleNo = @SaleNo", new { SaleNo = (string)debt.SaleNo }, trans);
                // The client's running Debt is reduced by the forgiven amount and floored at 0.
                // For example, Debt 50 with 70 forgiven gives 0.
                c.Execute("UPDATE Base_kh SET Debt = CASE WHEN Debt > @unpaid THEN Debt - @unpaid ELSE 0 END, EDITTIME = @now WHERE ID = @clientID",
                    new { unpaid = (decimal)debt.Unpaid, now = ModifyDate, clientID = (string)debt.ClientID }, trans);
                return true;
            });
        }

        public bool CancelRepay(int logNo, bool restore)
        {
            return DALQuery.InTrans(conn, null, trans =>
            {
                IDbConnection c = trans.Connection;
                // restore = false cancels a live repayment (IsCancel '0'), and restore = true
                // brings back a cancelled one ('1'). The state looked for is always the opposite
                // of the state being set. Amount is the whole payment, card part included.
                dynamic repay = c.Query(@"SELECT l.LogID, l.ClientID, l.RepayLogID, " + Paid + @" AS Amount, l.CardPrice FROM TemSaleLog l
                    WHERE l.LogNo = @logNo AND l.LogType = @repay AND l.IsCancel = @state",
                    new { logNo, repay = TypeRepay, state = restore ? "1" : "0" }, trans).FirstOrDefault();
                if (repay == null) return false;
                decimal amount = (decimal)repay.Amount, cardPay = (decimal)repay.CardPrice;
                string clientID = (string)repay.ClientID;
                // sign = +1 on cancel: the debt comes back and the card part goes back onto
                // CARDSUM. sign = -1 on restore does the reverse.
                int sign = restore ? -1 : 1;
                // Neither Debt nor CARDSUM may go negative. For example, restoring 60 against a
                // Debt of 40 matches 0 rows, and the method returns false with nothing changed.
                int rows = c.Execute(@"UPDATE Base_kh SET Debt = Debt + @debt, CARDSUM = CARDSUM + @card, EDITTIME = @now
                    WHERE ID = @clientID AND Debt + @debt >= 0 AND CARDSUM + @card >= 0",
                    new { debt = sign * amount, card = sign * cardPay, now = ModifyDate, clientID }, trans);
                if (rows == 0) return false;
                // 删除时后还的先退,还原时先还所还的那条,再按时间先后
                DataTable debts = new DataTable();
                // DebtPay > 0 also keeps fully paid records, because a cancel has to take money
                // back out of their Repaid.
                using (IDataReader reader = c.ExecuteReader(@"SELECT l.LogID, s.SaleNo, s.DebtPay - s.Repaid AS Unpaid, s.Repaid
                    FROM TemSaleLog l JOIN TemSale s ON s.SaleNo = l.SaleNo
                    WHERE " + OfClient + @" AND l.IsCancel = '0' AND l.LogType <> @repay AND s.DebtPay > 0
                    ORDER BY CASE WHEN l.LogID = @debtLogID THEN 0 ELSE 1 END, l.LogDate " + (restore ? "" : "DESC"),
                    new { clientID, repay = TypeRepay, debtLogID = (string)repay.RepayLogID }, trans))
                {
                    debts.Load(reader);
                }
                // The amount is spread across records: a cancel takes it back from Repaid, and a
                // restore pays it into Unpaid.
                decimal left = amount;
                foreach (DataRow row in debts.Rows)
                {
                    if (left <= 0) break;
                    // Example cancel of 60 over rows with Repaid 40 and then 50: take 40, then 20,
                    // and left reaches 0.
                    decimal take = Math.Min(left, Convert.ToDecimal(row[restore ? "Unpaid" : "Repaid"]));
                    // -sign turns the take into a subtraction from Repaid on cancel and an
                    // addition on restore.
                    c.Execute("UPDATE TemSale SET Repaid = Repaid + @take WHERE SaleNo = @SaleNo", new { take = -sign * take, SaleNo = row["SaleNo"] }, trans);
                    left -= take;
                }
                // IsCancel is flipped only after the balances and the spread are done, inside the
                // same transaction.
                c.Execute("UPDATE TemSaleLog SET IsCancel = @state WHERE LogNo = @logNo", new { state = restore ? "0" : "1", logNo }, trans);
                return true;
            });
        }

        public bool SetRepayChecked(int logNo, bool isChecked)
        {
            // The LogType guard keeps this from touching non-repayment rows that share the number.
            return conn.Execute("UPDATE TemSaleLog SET IsChecked = @isChecked WHERE LogNo = @logNo AND LogType = @repay",
                new { isChecked = isChecked ? 1 : 0, logNo, repay = TypeRepay }) > 0;
        }

        public int SetRepayDates(DateTime date, int[] logNos)
        {
            // An empty array returns 0 without a query. Dapper expands IN @logNos into one
            // parameter per element.
            return logNos.Length == 0 ? 0 : conn.Execute("UPDATE TemSaleLog SET LogDate = @date WHERE LogNo IN @logNos AND LogType = @repay",
                new { date, logNos, repay = TypeRepay });
        }

        public void LogOpt(string logID, string optType, string optValue)
        {
            // Values longer than 200 characters are cut to their first 200 before the insert.
            conn.Execute("INSERT INTO KH_CARD_LOG_OPT (LogID, OptType, OptValue, Operator, OptTime) VALUES (@logID, @optType, @optValue, @Operator, @now)",
                new { logID, optType, optValue = optValue.Length > 200 ? optValue.Substring(0, 200) : optValue, Operator, now = ModifyDate });
        }

        public string Repay(string clientID, string debtLogID, decimal amount, string payType, string des)
        {
            return DALQuery.InTrans(conn, null, trans =>
            {
                IDbConnection c = trans.Connection;
                // The client total comes first. amount must be positive and not above Debt. For
                // example, Debt 100 with amount 120 matches 0 rows and returns null before
                // anything else is written.
                int rows = c.Execute("UPDATE Base_kh SET Debt = Debt - @amount, EDITTIME = @now WHERE ID = @clientID AND Debt >= @amount AND @amount > 0",
                    new { amount, now = ModifyDate, clientID }, trans);
                if (rows == 0) return null;
                // 先还所选的欠款记录,余下的按时间先后还
                decimal left = amount;
                // The first pass pays only the chosen record when debtLogID is set. Otherwise it
                // pays every open debt, oldest first.
                foreach (DataRow row in GetDebts(c, trans, clientID).Rows)
                {
                    if (left <= 0) break;
                    if (!string.IsNullOrEmpty(debtLogID) && Convert.ToString(row["LogID"]) != debtLogID) continue;
                    // Example: left 70 and Unpaid 50 give take 50, which leaves 20 for the next
                    // record.
                    decimal take = Math.Min(left, Convert.ToDecimal(row["Unpaid"]));
                    c.Execute("UPDATE TemSale SET Repaid = Repaid + @take WHERE SaleNo = @SaleNo", new { take, SaleNo = row["SaleNo"] }, trans);
                    left -= take;
                }
                // The list is read again so the chosen record, now paid off, is no longer in it.
                // The remainder then goes to the other debts, oldest first.
                if (left > 0 && !string.IsNullOrEmpty(debtLogID))
                {
                    // 所选记录还清后,余下的还其他欠款
                    foreach (DataRow row in GetDebts(c, trans, clientID).Rows)
                    {
                        if (left <= 0) break;
                        decimal take = Math.Min(left, Convert.ToDecimal(row["Unpaid"]));
                        c.Execute("UPDATE TemSale SET Repaid = Repaid + @take WHERE SaleNo = @SaleNo", new { take, SaleNo = row["SaleNo"] }, trans);
                        left -= take;
                    }
                }
                // A card payment is logged as cardPay and any other pay type as cash. debtLogID is
                // stored as RepayLogID, which CancelRepay and the repayment list read.
                string logID = Log(trans, clientID, TypeRepay, 0m, payType == "卡" ? 0m : amount, payType == "卡" ? amount : 0m, null, debtLogID, des);
                if (payType == "卡")
                {
                    // The card is charged after Log has copied CARDSUM, so the next statement
                    // lowers the log's Balance by the same amount to match.
                    rows = c.Execute("UPDATE Base_kh SET CARDSUM = CARDSUM - @amount WHERE ID = @clientID AND CARDSUM >= @amount",
                        new { amount, clientID }, trans);
                    // Too little on the card raises InvalidOperationException here instead of
                    // returning null.
                    if (rows == 0) throw new InvalidOperationException("会员卡余额不足！");
                    c.Execute("UPDATE TemSaleLog SET Balance = Balance - @amount WHERE LogID = @logID", new { amount, logID }, trans);
                }
                return logID;
            });
        }

        private DataTable GetDebts(IDbConnection c, IDbTransaction trans, string clientID)
        {
            DataTable result = new DataTable();
            // Unlike the public GetDebts, this version is scoped to one client through OfClient
            // and runs inside the caller's transaction, oldest record first.
            using (IDataReader reader = c.ExecuteReader(@"SELECT l.LogID, s.SaleNo, s.DebtPay - s.Repaid AS Unpaid
                FROM TemSaleLog l JOIN TemSale s ON s.SaleNo = l.SaleNo
                WHERE " + OfClient + @" AND l.IsCancel = '0' AND s.DebtPay > s.Repaid AND l.LogType <> @repay ORDER BY l.LogDate",
                new { clientID, repay = TypeRepay }, trans))
            {
                result.Load(reader);
            }
            return result;
        }

        public string Gift(string clientID, decimal money, string des)
        {
            return DALQuery.InTrans(conn, null, trans =>
            {
                // The gift raises both LDSUM and SYSR, and money must be positive on a live,
                // non-returned card.
                int rows = trans.Connection.Execute(@"UPDATE Base_kh SET LDSUM = LDSUM + @money, SYSR = SYSR + @money, EDITTIME = @now
                    WHERE ID = @clientID AND DeleteTag = 0 AND CARDSTATE <> @returned AND @money > 0",
                    new { money, now = ModifyDate, clientID, returned = StateReturned }, trans);
                if (rows == 0) return null;
                string logID = Log(trans, clientID, TypeGift, 0m, 0m, 0m, null, null, des);
                // Log has no donate argument, so DonateMoney is set afterwards. Log's
                // DonateBalance already includes the gift because the UPDATE ran first.
                trans.Connection.Execute("UPDATE TemSaleLog SET DonateMoney = @money WHERE LogID = @logID", new { money, logID }, trans);
                return logID;
            });
        }

        public int ClearPoints(int type)
        {
            return DALQuery.InTrans(conn, null, trans =>
            {
                // Type 1 limits the clear to cards whose ENDDATE is before today. Any other type
                // clears every live card with non-zero points.
                string where = @"DeleteTag = 0 AND CARDNO IS NOT NULL AND POINT <> 0"
                    + (type == 1 ? " AND ENDDATE < @today" : "");
                var p = new { today = ModifyDate.Date };
                // IDs are read first, and then each client is cleared on its own so each gets a
                // ledger row. The count returned is the number of clients cleared.
                var ids = trans.Connection.Query<string>("SELECT ID FROM Base_kh WHERE " + where, p, trans);
                int count = 0;
                foreach (string id in ids)
                {
                    trans.Connection.Execute("UPDATE Base_kh SET POINT = 0, EDITTIME = @now WHERE ID = @id", new { now = ModifyDate, id }, trans);
                    Log(trans, id, TypePointClear, 0m, 0m, 0m, null, null, null);
                    count++;
                }
                return count;
            });
        }

        public DataTable GetAddCards(string clientID)
        {
            return Table(@"SELECT ID, CardNo, Name, Phone, Relation, Remark, CreateTime FROM KH_CARD_ADD
                WHERE ClientID = @clientID AND DeleteTag = 0 ORDER BY ID", new { clientID });
        }

        public bool AddAddCard(string clientID, string cardNo, string name, string phone, string relation, string remark)
        {
            // The row is inserted as live (DeleteTag 0), which CardNoUsed and GetAddCardOwner
            // count. This method does not check the number itself.
            return conn.Execute(@"INSERT INTO KH_CARD_ADD (ClientID, CardNo, Name, Phone, Relation, Remark, CreateTime, Operator, DeleteTag)
                VALUES (@clientID, @cardNo, @name, @phone, @relation, @remark, @now, @Operator, 0)",
                new { clientID, cardNo, name, phone, relation, remark, now = ModifyDate, Operator }) > 0;
        }

        public bool DeleteAddCard(int id)
        {
            // 删除的附属卡号可以再用
            return conn.Execute("DELETE FROM KH_CARD_ADD WHERE ID = @id", new { id }) > 0;
        }

        public bool MoveAddCard(int id, string clientID)
        {
            // Only live attached cards can move. The result is false when the ID is missing or the
            // card is flagged deleted.
            return conn.Execute("UPDATE KH_CARD_ADD SET ClientID = @clientID WHERE ID = @id AND DeleteTag = 0", new { id, clientID }) > 0;
        }

        public string GetAddCardOwner(string cardNo)
        {
            // Returns the owning ClientID of a live attached card, or null when none matches.
            return conn.ExecuteScalar<string>("SELECT ClientID FROM KH_CARD_ADD WHERE CardNo = @cardNo AND DeleteTag = 0", new { cardNo });
        }

        public System.Collections.Generic.IList<WelteLor.DTO.ILookupDTO> GetPackages()
        {
            // Packages not deleted, ordered by TBM and then NAME, become lookup options with ID as
            // the value.
            return LookupOptions.ToLookups(conn.Query("SELECT ID AS lookup_value, NAME AS name FROM Base_Th WHERE DeleteTag = 0 ORDER BY TBM, NAME"));
        }

        private DataTable Table(string sql, object param)
        {
            DataTable result = new DataTable();
            // Runs on the shared connection with no transaction. The transactional code uses its
            // own readers on trans.Connection instead.
            using (IDataReader reader = conn.ExecuteReader(sql, param))
            {
                result.Load(reader);
            }
            return result;
        }

        /// <summary>
        /// 写卡记录(操作后的余额),返回记录 ID;cost 为现金收(负为付出),cardPay 为卡支付
        /// </summary>
        private string Log(IDbTransaction trans, string clientID, string logType, decimal saveMoney, decimal cost, decimal cardPay,
            string otherCardNo, string repayLogID, string des)
        {
            IDbConnection c = trans.Connection;
            // One timestamp is used for the serial prefix and both rows, so they agree on the day.
            DateTime now = ModifyDate;
            string logID = Guid.NewGuid().ToString();
            string prefix = "HY" + now.ToString("yyMMdd");
            // MAX over every TemSale row with today's prefix finds the day's last serial.
            string last = c.ExecuteScalar<string>("SELECT MAX(SaleNo) FROM TemSale WHERE SaleNo LIKE @p", new { p = prefix + "%" }, trans);
            // Example: a last value ending in 0041 gives 0042, and no row yet today gives 0001.
            string saleNo = prefix + (last == null ? 1 : int.Parse(last.Substring(prefix.Length)) + 1).ToString("0000");
            // INSERT…SELECT from Base_kh writes nothing when the client ID is unknown. SumMoney =
            // cost + cardPay, and DebtPay is 0, so these records never create debt.
            c.Execute(@"INSERT INTO TemSale (SaleNo, SaleType, SaleDate, UFD, VIPCardNo, MembershipName, SumMoney, DebtPay, CardSave, DonateSave, Operator)
                SELECT @saleNo, @logType, @now, @Ufd, k.CARDNO, k.NAME, @sum, 0, @saveMoney, 0, @Operator FROM Base_kh k WHERE k.ID = @clientID",
                new { saleNo, logType, now, Ufd, sum = cost + cardPay, saveMoney, Operator, clientID }, trans);
            // The log captures the card after the operation: Balance from CARDSUM, DonateBalance
            // from LDSUM, and the points. The operator name comes from BASE_USER when found,
            // otherwise the raw operator value. The branch name comes from a LEFT JOIN on UFD.
            c.Execute(@"INSERT INTO TemSaleLog (LogID, SaleNo, LogType, LogDate, UFD, IsCancel, VIPCardNo, CardTypeID, MembershipName, StoreName,
                    Balance, Debt, Point, CashPrice, OperatorErpName, DnoDes, HyDes, ClientID, SaveMoney, CardPrice, DonateBalance, Operator,
                    OtherCardNo, RepayLogID)
                SELECT @logID, @saleNo, @logType, @now, @Ufd, '0', k.CARDNO, k.CARDTYPE, k.NAME, b.DepName,
                    k.CARDSUM, 0, k.POINT, @cost, ISNULL((SELECT u.USER_NAME FROM BASE_USER u WHERE u.UGUID = @Operator AND u.UFD = @Ufd), @Operator),
                    @des, k.NOTE, k.ID, @saveMoney, @cardPay, k.LDSUM, @Operator, @otherCardNo, @repayLogID
                FROM Base_kh k LEFT JOIN Base_Branch b ON b.ufd = @Ufd WHERE k.ID = @clientID",
                new { logID, saleNo, logType, now, Ufd, cost, Operator, des, saveMoney, cardPay, otherCardNo, repayLogID, clientID }, trans);
            return logID;
        }
    }
}
