/*
 * Answers two sales-reminder questions from jxc_dan without changing data: how many TLT documents
 * still need attention, as one count, and which pending SHT or SHD document of the current form
 * user is the oldest.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dapper;
using System.Data;
using WelteLor.Common;
using WelteLor.DTO;
using WelteLor.DTO.IncomeManagement;

namespace WelteLor.DAL
{
    /// <summary>
    /// The reminder reads open their own connections. The cashier methods use conn from BaseDAL or
    /// the connection of a passed transaction, and the multi-statement writes run their statements
    /// on one transaction t from DALQuery.InTrans.
    /// </summary>
    public class Xs_DanDAL : BaseDAL, IXs_DanDAL, IDALOpenConn, ITransEnable
    {
        protected override string TableName
        {
            get { return null; }
        }


        #region 提醒处理单
        /// <summary>
        /// Takes no parameter, so the count is not limited to the logged-in user, client or store.
        /// </summary>
        public int GetRemindCountUnClear()
        {
            using (var conn = helper.OpenConnection())
            {
                // The result is y2's count alone. y1 and y2 are single-row aggregates joined on
                // 1=1, so exactly one row comes back. (flag is read as a.flag: jxc_dm, joined here,
                // has a FLAG column too, which makes a bare flag ambiguous on any server.) y2 counts TLT documents with flag V dated no
                // later than now, across windows of 3, 60, 90 and 360 days with extra month, day
                // and year tests. UNION ALL keeps duplicates, but each document number is counted
                // once however many windows it meets, such as one dated today.
                string strSql = @"
                    select isnull(y2.no_gys, 0) cnt from (
                        select count(x.dno) no_gys from (
						    select 'WGT' as type,dno,date,shipping_no as code,a.user_id,order_no as memo1,cus_code as unit, 
                                    qty, qty_pack 
                            from Jxc_Dan a where a.flag ='V' and a.type ='WGT' and isnull(a.sign_date,'')='' and zsc_code='V' and wm_code != 'V'
                            and a.date between '2015-07-11' and '2017-07-11'
						    union all
						    select a.type,dno,date,a.code,user_id,memo as memo1,gys_code as unit,qty as qty,'0' qty_pack 
                        from jxc_dan a left join (select top 1 iso_code from sysiso)b on 1=1 
						    left join jxc_dm on a.code=jxc_dm.code
						    where (a.flag='V' and (a.type in('TLT') and isnull(a.sign_date,'')=''))
                    ) x
                    ) y1 left join (select count(distinct x.dno) no_gys from (

						    select dno,date,shipping_no as code,a.user_id,order_no as memo1,cus_code as unit, 
                            qty, qty_pack 
                            from Jxc_Dan a left join (select top 1 iso_code from sysiso)b on 1=1 
                            left join jxc_dm on a.code=jxc_dm.code
				            where (a.flag='V' and (a.type in('TLT')))
						    and convert(datetime,a.date)<=convert(datetime,getdate())
						    and DATEDIFF(DAY,a.date,GETDATE())<=3
						    and DATEDIFF(DAY,GETDATE(),a.date)<=0
						    union all

						    select dno,date,shipping_no as code,a.user_id,order_no as memo1,cus_code as unit, 
                            qty, qty_pack 
                            from Jxc_Dan a left join (select top 1 iso_code from sysiso)b on 1=1 
                            left join jxc_dm on a.code=jxc_dm.code
				            where (a.flag='V' and (a.type in('TLT')))
						    and convert(datetime,a.date)<=convert(datetime,getdate())
						    and DATEDIFF(DAY,a.date,GETDATE())<=60
						    and DATEDIFF(DAY,GETDATE(),a.date)<=60
						    and month(a.date)<=month(GETDATE())+2
						    and month(GETDATE())-2<=convert(datetime,a.date)
						    and day(a.date)>=day(GETDATE())

						    union all
						    select dno,date,shipping_no as code,a.user_id,order_no as memo1,cus_code as unit, 
                            qty, qty_pack 
                            from Jxc_Dan a left join (select top 1 iso_code from sysiso)b on 1=1 
                            left join jxc_dm on a.code=jxc_dm.code
				            where (a.flag='V' and (a.type in('TLT')))
						    and convert(datetime,a.date)<=convert(datetime,getdate())
						    and DATEDIFF(DAY,a.date,GETDATE())<=90
						    and DATEDIFF(DAY,GETDATE(),a.date)<=90
						    and month(a.date)<=month(GETDATE())+3
						    and month(GETDATE())-3<=convert(datetime,a.date)
						    and day(a.date)>=day(GETDATE())
						    and year(a.date)=year(GETDATE())

						    union all
						    --年度
						    select	dno,date,shipping_no as code,a.user_id,order_no as memo1,cus_code as unit, 
                            qty, qty_pack 
                            from Jxc_Dan a left join (select top 1 iso_code from sysiso)b on 1=1 
                            left join jxc_dm on a.code=jxc_dm.code
				            where (a.flag='V' and (a.type in('TLT')))
						    and convert(datetime,a.date)<=convert(datetime,getdate())
						    and DATEDIFF(DAY,a.date,GETDATE())<=360
						    and DATEDIFF(DAY,GETDATE(),a.date)<=360
						    and month(a.date)<=month(GETDATE())+12
						    and month(GETDATE())-12<=convert(datetime,a.date)
						    and day(a.date)>=day(GETDATE())
                    ) x
                ) y2 on 1=1
            ";

                // The single count column maps to int; FirstOrDefault would give 0 if no row came
                // back.
                return conn.Query<int>(strSql).FirstOrDefault();
            }
        }

        /// <summary>
        /// The appointments the appointment reminder lists (KH_ORDER, still booked, of the store's
        /// reminder days from today), counted.
        /// </summary>
        public int GetRemindCountOrder()
        {
            // Builds the whole reminder list through Kh_OrderDAL and counts it in memory, with the
            // day span taken from RemindSettings.OrderDays.
            return new Kh_OrderDAL().GetRemindList(Ufd, RemindSettings.Days(RemindSettings.OrderDays)).Count;
        }

        /// <summary>
        /// Returns the number of the oldest SHT or SHD document with flag V whose sh_flag is empty
        /// or N and whose lower-cased user_id equals LoginUserInfo.FormUser. A connection passed in
        /// is used as is and left open for the caller; otherwise one is opened and disposed here.
        /// </summary>
        public string GetHandDnoNoNearest(IDbConnection conn = null)
        {
            string result = string.Empty;

            var strWhere = " ";

            // {0} is filled with strWhere, a single space, so the placeholder adds no condition;
            // only the column side of the user comparison is lower-cased.
            string STR = @"SELECT  dno
                        FROM jxc_dan
                        WHERE  ISNULL(flag,'') = 'V'  
                        and type in ('SHT','SHD') AND (isnull(sh_flag,'') ='' or isnull(sh_flag,'') ='N') AND  LOWER(user_id) = @user {0}  
                        ORDER BY date";

            if (conn != null)
            {
                // With a caller's connection the value is returned straight away, without a
                // transaction argument. ORDER BY date with FirstOrDefault picks the earliest-dated
                // match, and documents sharing that date come back in whatever order the server
                // returns.
                return conn.Query<string>(string.Format(STR, strWhere), new { user = LoginUserInfo.FormUser }).FirstOrDefault();
            }

            using (var myconn = helper.OpenConnection(true))
            {
                // FirstOrDefault on strings gives null when nothing matches, replacing the
                // string.Empty that result started with.
                result = myconn.Query<string>(string.Format(STR, strWhere), new { user = LoginUserInfo.FormUser }).FirstOrDefault(); ;
            }
            return result;
        }
        #endregion

        /// <summary>
        /// The documents that GetRemindCountUnClear counts, one row each: TLT documents with flag
        /// V dated no later than now, either within the last 3 days or within 360 days on a day
        /// of the month not before today's (its 60- and 90-day windows lie inside the 360-day
        /// one), newest first.
        /// </summary>
        public DataTable GetRemindListUnClear()
        {
            // One SELECT without UNION gives one row per document. Example: on the 15th of a
            // month, a TLT document two days old is listed whatever its day, one 40 days old dated
            // the 20th is listed, and one 40 days old dated the 10th is not.
            string strSql = @"select a.dno, a.date, a.shipping_no as code, a.user_id, a.order_no as memo1,
                    a.cus_code as unit, a.qty, a.qty_pack
                from jxc_dan a
                where a.flag = @flag and a.type = @type and a.date <= getdate()
                and (DATEDIFF(DAY, a.date, GETDATE()) <= 3
                     or (DATEDIFF(DAY, a.date, GETDATE()) <= 360 and day(a.date) >= day(GETDATE())))
                order by a.date desc";
            DataTable dt = new DataTable("UnClear");
            using (var conn = helper.OpenConnection())
            {
                // The table's columns come from the reader's schema, so they carry the aliases in
                // the SELECT, such as code for shipping_no and unit for cus_code.
                dt.Load(conn.ExecuteReader(strSql, new { flag = "V", type = "TLT" }));
            }
            return dt;
        }

        #region 收银单
        /// <summary>
        /// 新增收银单：单头为 jxc_dan 的 TLT 单(flag V 未结)，明细 Jxc_Cps，员工 Xs_Yg
        /// </summary>
        public string AddSale(CashierSaleDTO dto, IDbTransaction trans = null)
        {
            return DALQuery.InTrans(conn, trans, t =>
            {
                // The header always starts as an open TLT document with flag V and free_money 0.
                // qty is the number of lines, not the sum of their quantities, so three lines of
                // quantity 2 give qty 3, and HAND_NO is stored in shipping_no.
                t.Connection.Execute(@"INSERT INTO jxc_dan (dno, date, type, cus_code, card_id, ufd, user_id, shipping_no, memo,
                        qty, sum_money, free_money, flag)
                    VALUES (@DNO, @DATE, 'TLT', @CUS_CODE, @CARD_ID, @UFD, @USER_ID, @HAND_NO, @MEMO, @QTY, @SUM_MONEY, 0, 'V')",
                    new { dto.DNO, dto.DATE, dto.CUS_CODE, dto.CARD_ID, dto.UFD, dto.USER_ID, dto.HAND_NO, dto.MEMO, QTY = dto.Items.Count, dto.SUM_MONEY }, t);
                SaveSaleItems(dto, t);
                // The document number comes from the DTO and is not generated here.
                return dto.DNO;
            });
        }

        public bool UpdateSale(CashierSaleDTO dto, IDbTransaction trans = null)
        {
            return DALQuery.InTrans(conn, trans, t =>
            {
                // Only an open (flag V) TLT header changes; date, ufd, user_id, free_money and
                // flag keep their stored values.
                int rows = t.Connection.Execute(@"UPDATE jxc_dan SET cus_code=@CUS_CODE, card_id=@CARD_ID, shipping_no=@HAND_NO, memo=@MEMO,
                        qty=@QTY, sum_money=@SUM_MONEY WHERE dno=@DNO AND type='TLT' AND flag='V'",
                    new { dto.DNO, dto.CUS_CODE, dto.CARD_ID, dto.HAND_NO, dto.MEMO, QTY = dto.Items.Count, dto.SUM_MONEY }, t);
                // With no open header, false is returned before any line or employee row is
                // touched.
                if (rows == 0) return false;
                // Lines and employee shares are deleted and written again from the DTO, so PX is
                // renumbered from 1 and the commissions are recomputed.
                t.Connection.Execute("DELETE FROM Jxc_Cps WHERE DNO=@DNO", new { dto.DNO }, t);
                t.Connection.Execute("DELETE FROM Xs_Yg WHERE DNO=@DNO", new { dto.DNO }, t);
                SaveSaleItems(dto, t);
                return true;
            });
        }

        private void SaveSaleItems(CashierSaleDTO dto, IDbTransaction t)
        {
            int px = 0;
            foreach (CashierItemDTO item in dto.Items)
            {
                // PX is written back onto each item in list order, starting at 1; GetSale later
                // uses it to attach employees to their line.
                item.PX = ++px;
                t.Connection.Execute(@"INSERT INTO Jxc_Cps (DNO, PX, ProID, QTY, PRICE, AMOUNT, ITEM_TYPE, ITEM_NAME, ZK, TIMES, CjID)
                    VALUES (@DNO, @PX, @ITEM_ID, @QTY, @PRICE, @AMOUNT, @ITEM_TYPE, @ITEM_NAME, @ZK, @TIMES, @CARD_ITEM_ID)",
                    new { dto.DNO, item.PX, item.ITEM_ID, item.QTY, item.PRICE, item.AMOUNT, item.ITEM_TYPE, item.ITEM_NAME, item.ZK, item.TIMES, item.CARD_ITEM_ID }, t);
                // A line with no employees writes no Xs_Yg rows, and the loop never divides by a
                // zero count.
                int count = item.Employees.Count;
                for (int i = 0; i < count; i++)
                {
                    // The line's amount is shared evenly; the last employee takes what rounding leaves.
                    decimal share = Math.Round(item.AMOUNT / count, 2);
                    // With AMOUNT 10 and three employees each share rounds to 3.33, so the last
                    // gets 10 - 6.66 = 3.34. Math.Round here rounds midpoints to even.
                    if (i == count - 1) share = item.AMOUNT - share * (count - 1);
                    t.Connection.Execute("INSERT INTO Xs_Yg (DNO, PX, YgID, AMOUNT) VALUES (@DNO, @PX, @YgID, @AMOUNT)",
                        new { dto.DNO, item.PX, YgID = item.Employees[i], AMOUNT = share }, t);
                }
            }
            // The employees' commissions by their positions' settings (Yg_Tc_Set).
            Yg_Tc_SetDAL.ComputeCommissions(dto.DNO, t);
        }

        /// <summary>
        /// Queries run on the connection that trans.On(conn) yields, each passing trans. A header
        /// is returned whatever its flag, voided T included.
        /// </summary>
        public CashierSaleDTO GetSale(string dno, IDbTransaction trans = null)
        {
            IDbConnection c = trans.On(conn);
            CashierSaleDTO dto = c.Query<CashierSaleDTO>(@"SELECT dno AS DNO, date AS DATE, card_id AS CARD_ID, cus_code AS CUS_CODE, ufd AS UFD,
                    user_id AS USER_ID, shipping_no AS HAND_NO, memo AS MEMO, sum_money AS SUM_MONEY, free_money AS FREE_MONEY,
                    flag AS FLAG, sign_date AS SIGN_DATE
                FROM jxc_dan WHERE dno=@dno AND type='TLT'", new { dno }, trans).FirstOrDefault();
            // Null when no TLT header has this number; the lines and payments are then not read.
            if (dto == null) return null;
            // ITEM_CODE comes from Base_Fw for item types other than '0' and from Base_Cp for type
            // '0'.
            dto.Items = c.Query<CashierItemDTO>(@"SELECT c.PX, c.ITEM_TYPE, c.ProID AS ITEM_ID, c.ITEM_NAME, c.QTY, c.PRICE, c.ZK, c.AMOUNT,
                    c.TIMES, c.CjID AS CARD_ITEM_ID, COALESCE(f.BM, p.BM) AS ITEM_CODE
                FROM Jxc_Cps c LEFT JOIN Base_Fw f ON c.ITEM_TYPE <> '0' AND f.ID=c.ProID LEFT JOIN Base_Cp p ON c.ITEM_TYPE='0' AND p.ID=c.ProID
                WHERE c.DNO=@dno ORDER BY c.PX", new { dno }, trans).ToList();
            foreach (var emp in c.Query(@"SELECT e.PX, e.YgID, y.NAME FROM Xs_Yg e LEFT JOIN base_yg y ON y.ID=e.YgID
                WHERE e.DNO=@dno ORDER BY e.ID", new { dno }, trans))
            {
                // Employees attach to the line with the same PX in Xs_Yg ID order, and a row whose
                // PX matches no line is skipped.
                CashierItemDTO item = dto.Items.FirstOrDefault(i => i.PX == (int)emp.PX);
                if (item == null) continue;
                item.Employees.Add((string)emp.YgID);
                // Names are joined with commas in insertion order. A leading null name leaves
                // EMP_NAMES empty, so the next name starts the list.
                item.EMP_NAMES = string.IsNullOrEmpty(item.EMP_NAMES) ? (string)emp.NAME : item.EMP_NAMES + "," + (string)emp.NAME;
            }
            // Payments come back in insertion order.
            dto.Pays = c.Query<CashierPayDTO>("SELECT PAY_TYPE, AMOUNT, STATE, PAY_NO FROM Xs_Pay WHERE DNO=@dno ORDER BY ID", new { dno }, trans).ToList();
            return dto;
        }

        public bool SettleSale(string dno, decimal freeMoney, IList<CashierPayDTO> pays, bool settled, IDbTransaction trans = null)
        {
            return DALQuery.InTrans(conn, trans, t =>
            {
                // Every payment is inserted with PAY_DATE set to ModifyDate before the header is
                // checked.
                foreach (CashierPayDTO pay in pays)
                {
                    t.Connection.Execute(@"INSERT INTO Xs_Pay (DNO, PAY_TYPE, AMOUNT, STATE, PAY_NO, PAY_DATE)
                        VALUES (@dno, @PAY_TYPE, @AMOUNT, @STATE, @PAY_NO, @now)",
                        new { dno, pay.PAY_TYPE, pay.AMOUNT, pay.STATE, pay.PAY_NO, now = ModifyDate }, t);
                }
                // free_money is always replaced while the header is open. Only when settled is
                // true does flag become Y and sign_date get ModifyDate, so a partial settlement
                // keeps the document open. It returns false when no open TLT header matched.
                return t.Connection.Execute(@"UPDATE jxc_dan SET free_money=@freeMoney,
                        flag=CASE WHEN @settled=1 THEN 'Y' ELSE flag END, sign_date=CASE WHEN @settled=1 THEN @now ELSE sign_date END
                    WHERE dno=@dno AND type='TLT' AND flag='V'", new { dno, freeMoney, settled = settled ? 1 : 0, now = ModifyDate }, t) > 0;
            });
        }

        public bool VoidSale(string dno, IDbTransaction trans = null)
        {
            // Receipt log rows of type Cashier for this sale are marked cancelled first, whether
            // or not the header changes next.
            trans.On(conn).Execute("UPDATE TemSaleLog SET IsCancel='1' WHERE SaleNo=@dno AND LogType=@type", new { dno, type = PrintSaleType }, trans);
            // True only when the header was not already voided, so a second void returns false.
            // Card balances are not restored here; RefundCard does that.
            return trans.On(conn).Execute("UPDATE jxc_dan SET flag='T' WHERE dno=@dno AND type='TLT' AND flag<>'T'", new { dno }, trans) > 0;
        }

        /// <summary>
        /// 收银单在小票单据(TemSale.SaleType, TemSaleLog.LogType)中的类型
        /// </summary>
        public const string PrintSaleType = "Cashier";

        public void WritePrintDocument(CashierSaleDTO sale, IDbTransaction trans)
        {
            // Needs a non-null transaction, because every statement runs on its connection.
            IDbConnection c = trans.Connection;
            // Sums the payments of one pay type, giving 0 for a type that was not used.
            Func<string, decimal> paid = t => sale.Pays.Where(p => p.PAY_TYPE == t).Sum(p => p.AMOUNT);
            // The card row is read only when CARD_ID is set. Without one the receipt shows the
            // walk-in name, an empty card number and zero balances.
            dynamic card = string.IsNullOrEmpty(sale.CARD_ID) ? null
                : c.Query("SELECT CARDNO, NAME, CARDTYPE, CARDSUM, POINT, Debt FROM Base_kh WHERE ID=@id", new { id = sale.CARD_ID }, trans).FirstOrDefault();
            string user = LoginUserInfo.FormUser;
            c.Execute(@"INSERT INTO TemSale (SaleNo, SaleType, SaleDate, UFD, VIPCardNo, MembershipName, SumMoney, DebtPay, CardSave, DonateSave, Operator)
                VALUES (@dno, @type, @date, @ufd, @cardNo, @name, @sum, @debt, 0, 0, @user)",
                new
                {
                    dno = sale.DNO, type = PrintSaleType, date = ModifyDate, ufd = Ufd, cardNo = card == null ? "" : (string)card.CARDNO,
                    name = card == null ? CashierSaleDTO.WalkInCustomer : (string)card.NAME, sum = sale.SUM_MONEY, debt = paid(CashierPayDTO.Debt), user
                }, trans);
            // INSERT ... SELECT from Base_Branch writes one log row for each branch row with this
            // ufd, and none when there is no such row. OtherPrice here adds Other, GroupBuy and
            // Voucher together, and the operator name falls back to the login id.
            c.Execute(@"INSERT INTO TemSaleLog (LogID, SaleNo, LogType, LogDate, UFD, IsCancel, VIPCardNo, CardTypeID, MembershipName, StoreName,
                    Balance, Debt, Point, CashPrice, BankPrice, WXPrice, ZFBPrice, OtherPrice, OperatorErpName, DnoDes, HyDes, CardPrice, DonateMoney)
                SELECT @logID, @dno, @type, @date, @ufd, '0', @cardNo, @cardType, @name, b.DepName, @balance, @debt, @point,
                    @cash, @bank, @wx, @zfb, @other, ISNULL((SELECT u.USER_NAME FROM BASE_USER u WHERE u.USER_ID = @user AND u.UFD = @ufd), @user),
                    @memo, '', @cardPay, @donatePay
                FROM Base_Branch b WHERE b.ufd = @ufd",
                new
                {
                    logID = Guid.NewGuid().ToString(), dno = sale.DNO, type = PrintSaleType, date = ModifyDate, ufd = Ufd,
                    cardNo = card == null ? "" : (string)card.CARDNO, cardType = card == null ? "" : (string)card.CARDTYPE,
                    name = card == null ? CashierSaleDTO.WalkInCustomer : (string)card.NAME,
                    balance = card == null ? 0m : (decimal)card.CARDSUM, debt = card == null ? 0m : (decimal)card.Debt,
                    point = card == null ? 0 : (int)Convert.ToDecimal(card.POINT),
                    cash = paid(CashierPayDTO.Cash), bank = paid(CashierPayDTO.Bank), wx = paid(CashierPayDTO.WeChat), zfb = paid(CashierPayDTO.Alipay),
                    other = paid(CashierPayDTO.Other) + paid(CashierPayDTO.GroupBuy) + paid(CashierPayDTO.Voucher), user, memo = sale.MEMO ?? "",
                    cardPay = paid(CashierPayDTO.CardBalance), donatePay = paid(CashierPayDTO.CardDonate)
                }, trans);
            // Count items get the card's remaining times for that service, summed over its live
            // records as they stand in this transaction. TIMES and that total are cast to int,
            // dropping any fraction.
            foreach (CashierItemDTO item in sale.Items)
            {
                bool count = item.ITEM_TYPE == CashierItemDTO.CountItem;
                decimal left = count && card != null ? c.ExecuteScalar<decimal>(@"SELECT ISNULL(SUM(CurrentTimes), 0) FROM Base_ClientSrvCard
                    WHERE ClientID = @id AND SrvCardID = @srv AND DeleteTag = 0", new { id = sale.CARD_ID, srv = item.ITEM_ID }, trans) : 0m;
                c.Execute(@"INSERT INTO TemSaleItem (SaleNo, ItemType, ItemName, Price, Qty, Amount, Times, LeftTimes, Employee)
                    VALUES (@dno, @itemType, @name, @price, @qty, @amount, @times, @left, @emp)",
                    new
                    {
                        dno = sale.DNO, itemType = count ? "COUNT" : "CONSUME", name = item.ITEM_NAME, price = item.PRICE, qty = item.QTY,
                        amount = item.AMOUNT, times = (int)item.TIMES, left = (int)left, emp = item.EMP_NAMES ?? ""
                    }, trans);
            }
        }

        /// <summary>
        /// 收银在卡的账(KH_CARD_LOG，会员交易明细、欠款和跨店消费读它)中的类型
        /// </summary>
        public const string CardLogType = "消费";

        public string ChargeCard(CashierSaleDTO sale, decimal cardPay, decimal donatePay, IDbTransaction trans)
        {
            // Returns null on success, or a message for the cashier on failure.
            IDbConnection c = trans.Connection;
            Func<string, decimal> paid = t => sale.Pays.Where(p => p.PAY_TYPE == t).Sum(p => p.AMOUNT);
            // Balances change only when the card is live and both CARDSUM and LDSUM cover their
            // payments. XFCS rises by 1, XFSUM by the sale total and Debt by the debt payments.
            int rows = c.Execute(@"UPDATE Base_kh SET CARDSUM = CARDSUM - @cardPay, LDSUM = LDSUM - @donatePay, XFCS = XFCS + 1,
                    XFSUM = XFSUM + @sum, Debt = Debt + @debt, EDITTIME = @now
                WHERE ID = @id AND DeleteTag = 0 AND CARDSUM >= @cardPay AND LDSUM >= @donatePay",
                new { cardPay, donatePay, sum = sale.SUM_MONEY, debt = paid(CashierPayDTO.Debt), now = ModifyDate, id = sale.CARD_ID }, trans);
            // When the guard fails no row was changed and nothing further runs.
            if (rows == 0) return "会员卡余额不足！";
            foreach (CashierItemDTO item in sale.Items.Where(i => i.ITEM_TYPE == CashierItemDTO.CountItem))
            {
                // 先扣选中的计次记录，再扣早买的；不限次数的项目不扣
                List<dynamic> counts = c.Query(@"SELECT ID, CurrentTimes, Unlimited FROM Base_ClientSrvCard
                    WHERE ClientID = @id AND SrvCardID = @srv AND DeleteTag = 0 ORDER BY ID", new { id = sale.CARD_ID, srv = item.ITEM_ID }, trans)
                    .OrderBy(r => Convert.ToString(r.ID) == item.CARD_ITEM_ID ? 0 : 1).ToList();
                // Any unlimited record for this service means no times are deducted for the line.
                if (counts.Any(r => Convert.ToInt32(r.Unlimited) == 1)) continue;
                decimal left = item.TIMES;
                foreach (dynamic r in counts)
                {
                    // Example: TIMES 3, with the selected record holding 2 and an older one
                    // holding 5. The selected record gives 2 and the older one gives 1, while
                    // empty records are skipped.
                    decimal take = Math.Min(left, Convert.ToDecimal(r.CurrentTimes));
                    if (take <= 0) continue;
                    c.Execute("UPDATE Base_ClientSrvCard SET CurrentTimes = CurrentTimes - @take WHERE ID = @ID", new { take, ID = (int)r.ID }, trans);
                    left -= take;
                }
                // The balance update and earlier deductions have already run on the transaction
                // when this message is returned.
                if (left > 0) return "会员卡上【" + item.ITEM_NAME + "】的次数不足！";
            }
            // LDCS becomes the sum of remaining times over the card's live limited records.
            c.Execute(@"UPDATE Base_kh SET LDCS = (SELECT ISNULL(SUM(s.CurrentTimes), 0) FROM Base_ClientSrvCard s
                    WHERE s.ClientID = @id AND s.DeleteTag = 0 AND s.Unlimited = 0) WHERE ID = @id", new { id = sale.CARD_ID }, trans);
            // Selected from Base_kh after the updates, so Balance, DonateBalance and Point hold
            // the values left after this charge. GroupBuy and Voucher are logged as TGPrice here,
            // not under Other.
            c.Execute(@"INSERT INTO KH_CARD_LOG (LogID, SaleNo, LogType, ClientID, VIPCardNo, MembershipName, CardTypeID, UFD, StoreName,
                    CashPrice, BankPrice, WXPrice, ZFBPrice, TGPrice, OtherPrice, CardPrice, DonateMoney, Debt, Balance, DonateBalance,
                    Point, DocNo, DnoDes, Operator, OperatorErpName, OptTime, IsCancel)
                SELECT @logID, @dno, @logType, k.ID, k.CARDNO, k.NAME, k.CARDTYPE, @ufd, b.DepName,
                    @cash, @bank, @wx, @zfb, @tg, @other, @cardPay, @donatePay, @debt, k.CARDSUM, k.LDSUM, k.POINT, @dno, @memo,
                    @user, ISNULL((SELECT u.USER_NAME FROM BASE_USER u WHERE u.USER_ID = @user AND u.UFD = @ufd), @user), @now, 0
                FROM Base_kh k LEFT JOIN Base_Branch b ON b.ufd = @ufd WHERE k.ID = @id",
                new
                {
                    logID = Guid.NewGuid().ToString(), dno = sale.DNO, logType = CardLogType, ufd = Ufd, cash = paid(CashierPayDTO.Cash),
                    bank = paid(CashierPayDTO.Bank), wx = paid(CashierPayDTO.WeChat), zfb = paid(CashierPayDTO.Alipay),
                    tg = paid(CashierPayDTO.GroupBuy) + paid(CashierPayDTO.Voucher), other = paid(CashierPayDTO.Other), cardPay, donatePay,
                    debt = paid(CashierPayDTO.Debt), memo = sale.MEMO, user = LoginUserInfo.FormUser, now = ModifyDate, id = sale.CARD_ID
                }, trans);
            return null;
        }

        public void RefundCard(CashierSaleDTO sale, IDbTransaction trans)
        {
            IDbConnection c = trans.Connection;
            // Refund amounts come from the sale's own payment list, split into balance and donated
            // parts.
            decimal cardPay = sale.Pays.Where(p => p.PAY_TYPE == CashierPayDTO.CardBalance).Sum(p => p.AMOUNT);
            decimal donatePay = sale.Pays.Where(p => p.PAY_TYPE == CashierPayDTO.CardDonate).Sum(p => p.AMOUNT);
            // 本单欠款中未还的部分不再欠
            c.Execute(@"UPDATE Base_kh SET CARDSUM = CARDSUM + @cardPay, LDSUM = LDSUM + @donatePay, XFCS = XFCS - 1,
                    XFSUM = XFSUM - @sum, Debt = Debt - ISNULL((SELECT s.DebtPay - s.Repaid FROM TemSale s WHERE s.SaleNo = @dno), 0),
                    EDITTIME = @now WHERE ID = @id",
                new { cardPay, donatePay, sum = sale.SUM_MONEY, dno = sale.DNO, now = ModifyDate, id = sale.CARD_ID }, trans);
            // 本单给的积分收回(已兑换掉的不扣成负数)
            c.Execute(@"UPDATE Base_kh SET POINT = CASE WHEN POINT > @point THEN POINT - @point ELSE 0 END WHERE ID = @id",
                new { point = c.ExecuteScalar<decimal>("SELECT point FROM jxc_dan WHERE dno = @dno", new { dno = sale.DNO }, trans), id = sale.CARD_ID }, trans);
            foreach (CashierItemDTO item in sale.Items.Where(i => i.ITEM_TYPE == CashierItemDTO.CountItem))
            {
                // 次数退回到该项目最近的一条计次记录(不限次数的不动)
                c.Execute(@"UPDATE Base_ClientSrvCard SET CurrentTimes = CurrentTimes + @times WHERE ID = (
                        SELECT MAX(s.ID) FROM (SELECT ID FROM Base_ClientSrvCard WHERE ClientID = @id AND SrvCardID = @srv AND DeleteTag = 0) s)
                    AND Unlimited = 0", new { times = item.TIMES, id = sale.CARD_ID, srv = item.ITEM_ID }, trans);
            }
            c.Execute(@"UPDATE Base_kh SET LDCS = (SELECT ISNULL(SUM(s.CurrentTimes), 0) FROM Base_ClientSrvCard s
                    WHERE s.ClientID = @id AND s.DeleteTag = 0 AND s.Unlimited = 0) WHERE ID = @id", new { id = sale.CARD_ID }, trans);
            // Every consumption log row of this sale is marked cancelled. TemSaleLog is left to
            // VoidSale.
            c.Execute("UPDATE KH_CARD_LOG SET IsCancel = 1 WHERE SaleNo = @dno AND LogType = @logType",
                new { dno = sale.DNO, logType = CardLogType }, trans);
        }

        public CashierItemDTO GetCashierItem(string itemType, string idOrCode)
        {
            // Product looks in Base_Cp, and any other type looks in Base_Fw with ITEM_TYPE '1'.
            // The value may be an ID or a BM code. A service's TYPE_CODE is its main type id when
            // Base_lb maps one, otherwise its LBID. DISCOUNTABLE is 0 only when DZ is '0', so a
            // null DZ counts as discountable.
            string sql = itemType == CashierItemDTO.Product
                ? @"SELECT '0' AS ITEM_TYPE, ID AS ITEM_ID, BM AS ITEM_CODE, NAME AS ITEM_NAME, LB AS TYPE_CODE, ISNULL(FJG, 0) AS PRICE,
                        CASE WHEN ISNULL(DZ, '1')='0' THEN 0 ELSE 1 END AS DISCOUNTABLE
                    FROM Base_Cp WHERE (ID=@v OR BM=@v) AND DeleteTag=0"
                : @"SELECT '1' AS ITEM_TYPE, ID AS ITEM_ID, BM AS ITEM_CODE, MC AS ITEM_NAME, ISNULL((SELECT CONVERT(VARCHAR(20), m.id) FROM Base_lb b JOIN Base_MainType m ON m.lb = b.subject_id
                        WHERE b.lbid = Base_Fw.LBID), LBID) AS TYPE_CODE, ISNULL(DJ, 0) AS PRICE,
                        CASE WHEN ISNULL(DZ, '1')='0' THEN 0 ELSE 1 END AS DISCOUNTABLE
                    FROM Base_Fw WHERE (ID=@v OR BM=@v) AND DOWNFLAG=0";
            CashierItemDTO item = conn.Query<CashierItemDTO>(sql, new { v = idOrCode }).FirstOrDefault();
            // A found item starts at quantity 1; null means no active item matched.
            if (item != null) item.QTY = 1;
            return item;
        }

        public string GetCountItemSrvID(string cardID, string countID)
        {
            // The record ID is compared as text; null when the record is missing, deleted or
            // belongs to another card.
            return conn.Query<string>("SELECT SrvCardID FROM Base_ClientSrvCard WHERE ClientID=@cardID AND CONVERT(VARCHAR(20), ID)=@countID AND DeleteTag=0",
                new { cardID, countID }).FirstOrDefault();
        }

        public CashierDiscountDTO GetCardDiscount(string cardTypeID, CashierItemDTO item)
        {
            // An item-specific rule matches by product ID through Base_Card_Zk_Pro for products,
            // and by the service's TYPE_CODE with ItemType 2 otherwise.
            string rule = item.ITEM_TYPE == CashierItemDTO.Product
                ? @"SELECT z.DiscountValue, z.DiscountType FROM Base_Card_Zk z
                    JOIN Base_Card_Zk_Pro p ON p.CardZkID=z.ID AND p.DeleteTag=0 AND p.ProID=@id
                    WHERE z.CardTypeID=@type AND z.DeleteTag=0 AND z.DiscountValue IS NOT NULL"
                : @"SELECT z.DiscountValue, z.DiscountType FROM Base_Card_Zk z
                    WHERE z.CardTypeID=@type AND z.DeleteTag=0 AND z.ItemType='2' AND z.ItemID=@code AND z.DiscountValue IS NOT NULL";
            object args = new { type = cardTypeID, id = item.ITEM_ID, code = item.TYPE_CODE ?? "" };
            // Without an item-specific rule, a card-type-wide rule (ItemType 1) applies.
            CashierDiscountDTO dto = conn.Query<CashierDiscountDTO>(rule, args).FirstOrDefault()
                ?? conn.Query<CashierDiscountDTO>(@"SELECT z.DiscountValue, z.DiscountType FROM Base_Card_Zk z
                    WHERE z.CardTypeID=@type AND z.DeleteTag=0 AND z.ItemType='1' AND z.DiscountValue IS NOT NULL", args).FirstOrDefault();
            if (dto != null) return dto;
            decimal? rate = conn.Query<decimal?>(item.ITEM_TYPE == CashierItemDTO.Product
                ? "SELECT CPZK FROM Base_Card WHERE CardID=@type" : "SELECT FWZK FROM Base_Card WHERE CardID=@type", args).FirstOrDefault();
            // Last comes the card type's own CPZK or FWZK rate, returned as type D. A missing,
            // zero or negative rate gives null, meaning no discount.
            return rate.HasValue && rate.Value > 0 ? new CashierDiscountDTO { DiscountValue = rate.Value, DiscountType = "D" } : null;
        }

        public IList<CashierPromotionDTO> GetPromotions(DateTime day, string ufd)
        {
            // Active means STDATE and EDDATE both include day. An empty CXFD applies to every
            // store; otherwise the comma-wrapped list must hold ufd as a whole entry, so A1,B2
            // matches B2 but not B.
            return conn.Query<CashierPromotionDTO>(@"SELECT NAME, CXDX, FWZK, CPZK FROM Base_Cx
                WHERE DeleteTag=0 AND STDATE <= @day AND EDDATE >= @day AND (ISNULL(CXFD, '')='' OR ','+CXFD+',' LIKE '%,'+@ufd+',%')",
                new { day, ufd }).ToList();
        }

        public IDataForPage<CashierSaleListDTO> GetSales(DateTime begin, DateTime end, string key, bool showVoid, string cardID, int pageNum, int pageSize)
        {
            // The period is half-open on whole days, and voided documents (flag T) appear only
            // with showVoid. An empty key skips the LIKE tests. PAY_MONEY sums only payments with
            // STATE 1, and DALQuery.Page returns the requested page.
            return DALQuery.Page<CashierSaleListDTO>(conn, @"SELECT d.dno AS DNO, d.date AS DATE, d.cus_code AS CUS_CODE, d.card_id AS CARD_ID,
                    d.shipping_no AS HAND_NO, d.user_id AS USER_ID, ISNULL(d.qty, 0) AS ITEM_NUM, d.sum_money AS SUM_MONEY,
                    d.free_money AS FREE_MONEY, d.flag AS FLAG, d.memo AS MEMO,
                    (SELECT ISNULL(SUM(p.AMOUNT), 0) FROM Xs_Pay p WHERE p.DNO=d.dno AND p.STATE=1) AS PAY_MONEY
                FROM jxc_dan d
                WHERE d.type='TLT' AND d.date >= @begin AND d.date < @end AND (@showVoid=1 OR d.flag<>'T')
                    AND (@key='' OR d.dno LIKE @like OR d.cus_code LIKE @like OR d.shipping_no LIKE @like)
                    AND (@cardID='' OR d.card_id=@cardID)
                ORDER BY d.date DESC, d.dno DESC",
                new { begin = begin.Date, end = end.Date.AddDays(1), showVoid = showVoid ? 1 : 0, key = key ?? "", like = "%" + key + "%", cardID = cardID ?? "" },
                pageNum, pageSize);
        }
        #endregion
    }
}
