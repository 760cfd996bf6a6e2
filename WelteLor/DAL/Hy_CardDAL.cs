/*
 * Members and their cards: a member and the card issued to him are one Base_kh row (CARDNO,
 * CARDTYPE a Base_Card card type, CARDSUM the stored balance, LDSUM the gift balance left, SYSR
 * the gifts given, CKCS/CKSUM the top-ups, LDCS the visit counts left, Debt what is owed). Each
 * card operation writes, in one transaction: the member row, one card record (KH_CARD_LOG: how it
 * was paid, the balances after it), its employees with their commissions (KH_CARD_LOG_YG), the
 * visit counts it adds (Base_ClientSrvCard), and the document the slips read (TemSale, its
 * TemSaleLog entry under the record's ID, its TemSaleItem lines: the visit counts, the package's
 * items, the products that came with it, recorded only: stock is not moved). A record's SaleNo is
 * HY + yyMMdd + a four-digit serial of the day.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;
using WelteLor.DTO.Hy;

namespace WelteLor.DAL
{
    /// <summary>
    /// Reads member cards, their card types, visit counts and gift rules into DTOs or DataTables,
    /// and writes the three card operations. Register, AddMoney and AddPackage each work inside the
    /// transaction DALQuery.InTrans hands them. Each first inserts or updates the Base_kh row and
    /// then calls WriteLog with that same transaction. WriteLog must come second because it copies
    /// CARDSUM, LDSUM and POINT from the row it has just changed, so the record and the slips show
    /// the balances after the operation. ModifyDate, Operator and Ufd come from the base class and
    /// stamp every row of one operation.
    /// </summary>
    public class Hy_CardDAL : BaseDAL, IHy_CardDAL
    {
        /// <summary>
        /// 卡记录(KH_CARD_LOG)的类型,也是计次项目的来源(Base_ClientSrvCard.SourceType)
        /// </summary>
        public const string TypeRegister = "开卡", TypeAddMoney = "充值", TypeAddPackage = "充次";

        /// <summary>
        /// 打印单据(TemSale.SaleType / TemSaleLog.LogType)的类型:开卡 Register、充值 SaveMoney、充次 Package
        /// </summary>
        private static string PrintType(string logType)
        {
            // Only 开卡 and 充值 are tested, so any other log type, 充次 included, prints as "Package".
            return logType == TypeRegister ? "Register" : logType == TypeAddMoney ? "SaveMoney" : "Package";
        }

        /// <summary>
        /// The text ends in "AND ", so a caller must append exactly one condition, as GetCard and
        /// GetCardByID do. Both joins are LEFT, so a card whose type or branch has no row is still
        /// returned, with a null type name and the discount and point rates read as 0.
        /// </summary>
        private const string CardSql = @"SELECT k.ID, k.CARDNO AS CardNo, k.NAME AS Name, k.SEX AS Sex, k.MOB AS Phone,
                k.CARDTYPE AS CardTypeID, c.Name AS CardTypeName, k.BEGINDATE AS BeginDate, k.ENDDATE AS EndDate,
                k.CARDSUM AS Balance, k.LDSUM AS DonateBalance, k.POINT AS Point, k.Debt, k.LDCS AS Counts,
                ISNULL(c.FWZK, 0) AS SrvDiscount, ISNULL(c.CPZK, 0) AS ProDiscount, ISNULL(c.CKJF, 0) AS AddMoneyPointRate,
                ISNULL(c.FWJF, 0) AS SrvPointRate, ISNULL(c.CPJF, 0) AS ProPointRate,
                b.DepName AS UfdName, k.NOTE AS Remark, k.ISDEL AS IsDel, k.CARDSTATE AS CardState
            FROM Base_kh k LEFT JOIN Base_Card c ON c.CardID = k.CARDTYPE LEFT JOIN Base_Branch b ON b.ufd = k.UFD
            WHERE k.DeleteTag = 0 AND ";

        protected override string TableName
        {
            get { return "Base_kh"; }
        }

        public bool CardNoExists(string cardNo)
        {
            // DeleteTag is not filtered here, so a number used by a deleted member still counts as
            // taken.
            return conn.ExecuteScalar<int>("SELECT COUNT(*) FROM Base_kh WHERE CARDNO = @cardNo", new { cardNo }) > 0;
        }

        public HyCardDTO GetCard(string cardNo)
        {
            // Returns null when no live row has that number.
            return conn.Query<HyCardDTO>(CardSql + "k.CARDNO = @cardNo", new { cardNo }).FirstOrDefault();
        }

        public HyCardDTO GetCardByID(string id)
        {
            // Same query keyed on the row ID, so a deleted member also yields null here.
            return conn.Query<HyCardDTO>(CardSql + "k.ID = @id", new { id }).FirstOrDefault();
        }

        public HyCardOptDTO GetMember(string id)
        {
            // SaveMoney is filled with the current CARDSUM, so the DTO shows the balance rather
            // than an amount to add.
            return conn.Query<HyCardOptDTO>(@"SELECT k.ID AS ClientID, k.CARDNO AS CardNo, k.NBBH AS CardInNo, k.CARDTYPE AS CardTypeID,
                    k.NAME AS Name, k.JS_MBM AS NameCode, k.SEX AS Sex, k.Birthday, k.MOB AS Phone, k.QQ, k.WX, k.IDCARD AS IDCard,
                    k.INVITER_CARDNO AS Referrer, k.HYFROM AS [From], k.NOTE AS Remark, k.ENDDATE AS EndDate, k.CARDSUM AS SaveMoney
                FROM Base_kh k WHERE k.ID = @id AND k.DeleteTag = 0", new { id }).FirstOrDefault();
        }

        public bool UpdateMember(HyCardOptDTO dto)
        {
            // Only profile fields are written; number, type, balances and counts stay as they are.
            // Returns true when the ID matched a row.
            return conn.Execute(@"UPDATE Base_kh SET NAME = @Name, JS_MBM = @NameCode, SEX = @Sex, Birthday = @Birthday, MOB = @Phone,
                    QQ = @QQ, WX = @WX, IDCARD = @IDCard, INVITER_CARDNO = @Referrer, HYFROM = @From, NOTE = @Remark,
                    EDITTIME = @Now, UPID = @Operator
                WHERE ID = @ClientID",
                new
                {
                    dto.Name, dto.NameCode, dto.Sex, dto.Birthday, dto.Phone, dto.QQ, dto.WX, dto.IDCard, dto.Referrer, dto.From,
                    dto.Remark, Now = ModifyDate, Operator, dto.ClientID
                }) > 0;
        }

        public bool UpdateCountPrice(string countID, decimal price)
        {
            // Changes only the unit price of one visit-count row; its times are left alone.
            return conn.Execute("UPDATE Base_ClientSrvCard SET Price = @price WHERE ID = @countID", new { price, countID }) > 0;
        }

        public DataTable GetCounts(string clientID)
        {
            // Unlimited is turned into 是 or 否 text for the grid; rows come in insertion order by
            // ID.
            return Table(@"SELECT s.ID, s.SrvCardID AS SrvID, s.SrvName, s.Price, s.Times, s.CurrentTimes,
                    CASE WHEN s.Unlimited = 1 THEN '是' ELSE '否' END AS Unlimited, s.SourceType
                FROM Base_ClientSrvCard s WHERE s.ClientID = @clientID AND s.DeleteTag = 0 ORDER BY s.ID", new { clientID });
        }

        public List<HyCountDTO> GetCardTypeCounts(string cardTypeID)
        {
            // The service name falls back to the rule's CardName when Base_Fw has no matching
            // service, null price and times become 0, and rules marked 是 in IsStop are left out.
            return conn.Query<HyCountDTO>(@"SELECT j.SrvID, ISNULL(f.MC, j.CardName) AS SrvName, ISNULL(j.Price, 0) AS Price,
                    ISNULL(j.Times, 0) AS Times, j.Unlimited
                FROM Base_Card_Jc j LEFT JOIN Base_Fw f ON f.ID = j.SrvID
                WHERE j.CardTypeID = @cardTypeID AND ISNULL(j.IsStop, '') <> '是' ORDER BY j.ID", new { cardTypeID }).ToList();
        }

        public DataTable GetCardTypeCountSet()
        {
            // The same rule set as GetCardTypeCounts but for every card type at once, so the
            // caller can group rows by CardTypeID.
            return Table(@"SELECT j.CardTypeID, j.SrvID, ISNULL(f.MC, j.CardName) AS SrvName, ISNULL(j.Price, 0) AS Price,
                    ISNULL(j.Times, 0) AS Times, j.Unlimited
                FROM Base_Card_Jc j LEFT JOIN Base_Fw f ON f.ID = j.SrvID WHERE ISNULL(j.IsStop, '') <> '是' ORDER BY j.ID", null);
        }

        public IList<WelteLor.DTO.ILookupDTO> GetCardTypes()
        {
            // Null rates and flags are read as 0, so the lookup never carries nulls for them.
            return LookupOptions.ToLookups(conn.Query(@"SELECT CardID AS lookup_value, Name AS name, ISNULL(KF, 0) AS KF, ISNULL(MZ, 0) AS MZ,
                    ISNULL(VM, 0) AS VM, ISNULL(NOFKNF, 0) AS NOFKNF, KLB, ISNULL(FWZK, 0) AS FWZK, ISNULL(CPZK, 0) AS CPZK,
                    ISNULL(ZSJF, 0) AS ZSJF, ISNULL(CKJF, 0) AS CKJF
                FROM Base_Card WHERE DeleteTag = 0 ORDER BY Name"));
        }

        public DataTable GetDonateRules(string cardTypeID)
        {
            // An empty or null card type becomes NULL, which lists the rules of all types.
            // DonateMoney falls back to ZSM and then 0, DonateType to ZSTYPE. Ascending SaveMoney
            // lets a caller walk the tiers from smallest to largest.
            return Table(@"SELECT CardTypeID, SaveMoney, ISNULL(DonateMoney, ISNULL(ZSM, 0)) AS DonateMoney,
                    ISNULL(DonateType, ZSTYPE) AS DonateType, EndDate
                FROM Base_Card_Zs WHERE DeleteTag = 0 AND (@cardTypeID IS NULL OR CardTypeID = @cardTypeID) ORDER BY SaveMoney",
                new { cardTypeID = string.IsNullOrEmpty(cardTypeID) ? null : cardTypeID });
        }

        public DataTable GetLogEmployees(string logID)
        {
            // PX is the order WriteLog stored the employees in.
            return Table("SELECT YgName AS 员工, Share AS 业绩 FROM KH_CARD_LOG_YG WHERE LogID = @logID ORDER BY PX", new { logID });
        }

        public DataTable GetTimesSrvs(string clientID)
        {
            // One row per service that still has visits left or is unlimited; services whose rows
            // are all used up disappear. The order follows the service's earliest row.
            return Table(@"SELECT MAX(s.SrvName) AS SRVNAME, s.SrvCardID AS SRVBM FROM Base_ClientSrvCard s
                WHERE s.ClientID = @clientID AND s.DeleteTag = 0 AND (s.CurrentTimes > 0 OR s.Unlimited = 1)
                GROUP BY s.SrvCardID ORDER BY MIN(s.ID)", new { clientID });
        }

        /// <summary>
        /// 不限次的次卡没有余次,以 999999 列出
        /// </summary>
        public DataTable GetTimesItems(string clientID, string srvBM)
        {
            // OUTTIMES is the visits already used. For Times 10 and CurrentTimes 3 it is 7, and
            // ALLTIMES is 3. The row ID is returned as text in PROCODE and the price in PROJGGUID.
            return Table(@"SELECT CONVERT(VARCHAR(20), s.ID) AS PROCODE, s.SrvName AS PRONAME, s.Price AS PROJGGUID, s.Times - s.CurrentTimes AS OUTTIMES,
                    s.SourceType AS SOURCETYPE, CASE WHEN s.Unlimited = 1 THEN 999999 ELSE s.CurrentTimes END AS ALLTIMES,
                    CASE WHEN s.Unlimited = 1 THEN '不限次' ELSE '' END AS REMARK, s.SourceType AS FYLYGUID
                FROM Base_ClientSrvCard s WHERE s.ClientID = @clientID AND s.SrvCardID = @srvBM AND s.DeleteTag = 0 ORDER BY s.ID",
                new { clientID, srvBM });
        }

        public IDictionary<string, string> GetSettings()
        {
            // Settings are read for the current store only, from its MEMBER section.
            return new Sys_RightDAL().GetStoreConfig(Ufd, "MEMBER");
        }

        private DataTable Table(string sql, object param)
        {
            DataTable result = new DataTable();
            // The using block disposes the reader once Load has consumed it.
            using (IDataReader reader = conn.ExecuteReader(sql, param))
            {
                result.Load(reader);
            }
            return result;
        }

        public HyCardLogDTO GetLog(string logID)
        {
            // Phone comes through a LEFT JOIN, so it is null when the member row is gone.
            return conn.Query<HyCardLogDTO>(@"SELECT l.*, k.MOB AS Phone FROM KH_CARD_LOG l LEFT JOIN Base_kh k ON k.ID = l.ClientID
                WHERE l.LogID = @logID", new { logID }).FirstOrDefault();
        }

        public string Register(HyCardOptDTO dto, decimal donate, decimal point, DateTime endDate)
        {
            return DALQuery.InTrans(conn, null, trans =>
            {
                // The same new ID fills both ID and GUID of the member row.
                string id = Guid.NewGuid().ToString();
                // Whatever is not paid becomes debt, and overpaying gives 0, not a negative debt.
                // For example SaveMoney 500 + CardCost 20 − Paid 400 = 120.
                decimal debt = Math.Max(0m, dto.SaveMoney + dto.CardCost - dto.Paid);
                // LDSUM and SYSR both start at the gift amount. CKCS is 1 only when money was
                // stored, and CKSUM starts at SaveMoney. REALNAME takes the first employee's YgID,
                // or null with no employees. LDCS is not set here; WriteLog computes it.
                trans.Connection.Execute(@"INSERT INTO Base_kh (ID, GUID, UFD, CARDNO, NBBH, PWD, CARDTYPE, REALNAME, NAME, JS_MBM, SEX, Birthday,
                        MOB, QQ, WX, IDCARD, INVITER_CARDNO, HYFROM, NOTE, BEGINDATE, ENDDATE, CARDSUM, LDSUM, SYSR, CKCS, CKSUM, POINT,
                        Debt, PHOTO, UPID, UPTIME, RQ, DeleteTag)
                    VALUES (@ID, @ID, @UFD, @CardNo, @CardInNo, @Pwd, @CardTypeID, @RealName, @Name, @NameCode, @Sex, @Birthday,
                        @Phone, @QQ, @WX, @IDCard, @Referrer, @From, @Remark, @BeginDate, @EndDate, @SaveMoney, @Donate, @Donate,
                        @Times, @SaveMoney, @Point, @Debt, @Photo, @Operator, @Now, @Now, 0)",
                    new
                    {
                        ID = id, UFD = Ufd, dto.CardNo, dto.CardInNo, dto.Pwd, dto.CardTypeID,
                        RealName = dto.Employees.Select(e => e.YgID).FirstOrDefault(), dto.Name, dto.NameCode, dto.Sex, dto.Birthday,
                        dto.Phone, dto.QQ, dto.WX, dto.IDCard, dto.Referrer, dto.From, dto.Remark, BeginDate = ModifyDate.Date,
                        EndDate = endDate, dto.SaveMoney, Donate = donate, Times = dto.SaveMoney > 0 ? 1 : 0, Point = point,
                        Debt = debt, dto.Photo, Operator, Now = ModifyDate
                    }, trans);
                // Cars are numbered 0, 1, 2… in list order.
                int px = 0;
                foreach (HyCarDTO car in dto.Cars)
                {
                    trans.Connection.Execute(@"INSERT INTO KH_CAR (ClientID, PX, CarNo, VIN, CarType, CarColor, CarBrand, Insurer, InsureDate)
                        VALUES (@id, @px, @CarNo, @VIN, @CarType, @CarColor, @CarBrand, @Insurer, @InsureDate)",
                        new { id, px = px++, car.CarNo, car.VIN, car.CarType, car.CarColor, car.CarBrand, car.Insurer, car.InsureDate }, trans);
                }
                // WriteLog keys every row on dto.ClientID, so the new ID must be set before the
                // call.
                dto.ClientID = id;
                // The record's ID from WriteLog is what Register returns.
                return WriteLog(trans, TypeRegister, dto, donate, debt);
            });
        }

        public string AddMoney(HyCardOptDTO dto, decimal donate, decimal point, DateTime? endDate)
        {
            return DALQuery.InTrans(conn, null, trans =>
            {
                // The card cost is not part of a top-up's due. For example SaveMoney 1000 − Paid
                // 800 adds 200 to Debt.
                decimal debt = Math.Max(0m, dto.SaveMoney - dto.Paid);
                // CKCS grows by one on every top-up, even one of 0. A null endDate keeps the
                // current ENDDATE.
                trans.Connection.Execute(@"UPDATE Base_kh SET CARDSUM = CARDSUM + @SaveMoney, LDSUM = LDSUM + @Donate, SYSR = SYSR + @Donate,
                        CKCS = CKCS + 1, CKSUM = CKSUM + @SaveMoney, POINT = POINT + @Point, Debt = Debt + @Debt,
                        ENDDATE = ISNULL(@EndDate, ENDDATE), EDITTIME = @Now WHERE ID = @ClientID",
                    new { dto.SaveMoney, Donate = donate, Point = point, Debt = debt, EndDate = endDate, Now = ModifyDate, dto.ClientID }, trans);
                return WriteLog(trans, TypeAddMoney, dto, donate, debt);
            });
        }

        public string AddPackage(HyCardOptDTO dto)
        {
            return DALQuery.InTrans(conn, null, trans =>
            {
                // Here the due is the package price. For example PackageMoney 300 − Paid 250 adds
                // 50 to Debt.
                decimal debt = Math.Max(0m, dto.PackageMoney - dto.Paid);
                // The part paid from the card comes off CARDSUM and counts as spending. XFCS grows
                // only when CardPay is above 0.
                trans.Connection.Execute(@"UPDATE Base_kh SET CARDSUM = CARDSUM - @CardPay, Debt = Debt + @Debt,
                        XFCS = XFCS + @Spent, XFSUM = XFSUM + @CardPay, EDITTIME = @Now WHERE ID = @ClientID",
                    new { dto.CardPay, Debt = debt, Spent = dto.CardPay > 0 ? 1 : 0, Now = ModifyDate, dto.ClientID }, trans);
                // A package gives no gift money, so 0 is recorded as the donation.
                return WriteLog(trans, TypeAddPackage, dto, 0m, debt);
            });
        }

        /// <summary>
        /// 写卡记录(KH_CARD_LOG)及其打印单据(TemSale、TemSaleLog、TemSaleItem:计次、套餐、产品,日志与卡记录同一 ID)、
        /// 业绩员工和计次项目,并把计次项目的次数计入会员的剩余次数;返回卡记录 ID
        /// </summary>
        private string WriteLog(IDbTransaction trans, string logType, HyCardOptDTO dto, decimal donate, decimal debt)
        {
            IDbConnection c = trans.Connection;
            DateTime now = ModifyDate;
            string logID = Guid.NewGuid().ToString();
            // Prefix is "HY" plus the six date digits, so the serial begins at character 8.
            string prefix = "HY" + now.ToString("yyMMdd");
            // Both tables are searched, so a number already in either is never reused. The
            // four-digit padding lets MAX on text find the highest serial.
            string last = c.ExecuteScalar<string>(@"SELECT MAX(n) FROM (SELECT MAX(SaleNo) AS n FROM KH_CARD_LOG WHERE SaleNo LIKE @p
                UNION ALL SELECT MAX(SaleNo) FROM TemSale WHERE SaleNo LIKE @p) x", new { p = prefix + "%" }, trans);
            // With no number yet the day starts at 0001. A last number ending in 0007 gives one
            // ending in 0008. After 9999 the format yields five digits.
            string saleNo = prefix + (last == null ? 1 : int.Parse(last.Substring(prefix.Length)) + 1).ToString("0000");
            // The slip's total is the package price for 充次, and stored money plus card cost
            // otherwise.
            decimal due = logType == TypeAddPackage ? dto.PackageMoney : dto.SaveMoney + dto.CardCost;
            // The user is matched by UGUID, or by USER_ID within this store. When none matches,
            // MAX gives NULL and the raw Operator value is printed instead.
            string opName = c.ExecuteScalar<string>(@"SELECT MAX(u.USER_NAME) FROM BASE_USER u
                WHERE u.UGUID = @Operator OR (u.USER_ID = @Operator AND u.UFD = @Ufd)", new { Operator, Ufd }, trans) ?? Operator;

            // Each count starts full, with CurrentTimes equal to Times. Its source is the package
            // for 充次 and the card type otherwise.
            foreach (HyCountDTO count in dto.Counts)
            {
                c.Execute(@"INSERT INTO Base_ClientSrvCard (SrvCardID, ClientID, CurrentTimes, SrvName, Price, Times, Unlimited,
                        SourceType, SourceID, LogID, CreateTime, DeleteTag)
                    VALUES (@SrvID, @ClientID, @Times, @SrvName, @Price, @Times, @Unlimited, @logType, @SourceID, @logID, @now, 0)",
                    new
                    {
                        count.SrvID, dto.ClientID, count.Times, count.SrvName, count.Price, Unlimited = count.Unlimited ? 1 : 0, logType,
                        SourceID = logType == TypeAddPackage ? dto.PackageID : dto.CardTypeID, logID, now
                    }, trans);
            }
            // This runs after the inserts, so LDCS includes the new counts. Unlimited rows are
            // left out of the sum, so 10 + 5 limited visits plus one unlimited service gives 15.
            c.Execute(@"UPDATE Base_kh SET LDCS = (SELECT ISNULL(SUM(s.CurrentTimes), 0) FROM Base_ClientSrvCard s
                    WHERE s.ClientID = @ClientID AND s.DeleteTag = 0 AND s.Unlimited = 0) WHERE ID = @ClientID", new { dto.ClientID }, trans);

            // Balance, DonateBalance and Point are read from the member row inside this
            // transaction, so they show the values after the caller's update. If no row has that
            // ClientID, nothing is inserted.
            c.Execute(@"INSERT INTO KH_CARD_LOG (LogID, SaleNo, LogType, ClientID, VIPCardNo, MembershipName, CardTypeID, UFD, StoreName,
                    SaveMoney, DonateMoney, CardCost, PackageID, PackageName, PackageMoney, CashPrice, BankPrice, WXPrice, ZFBPrice, TGPrice,
                    OtherPrice, CardPrice, Debt, Balance, DonateBalance, Point, DocNo, DnoDes, Operator, OperatorErpName, OptTime, IsCancel)
                SELECT @logID, @saleNo, @logType, k.ID, k.CARDNO, k.NAME, k.CARDTYPE, @Ufd, b.DepName,
                    @SaveMoney, @donate, @CardCost, @PackageID, @PackageName, @PackageMoney, @Cash, @Bank, @WX, @ZFB, @TG,
                    @Other, @CardPay, @debt, k.CARDSUM, k.LDSUM, k.POINT, @DocNo, @Des, @Operator, @opName, @now, 0
                FROM Base_kh k LEFT JOIN Base_Branch b ON b.ufd = @Ufd WHERE k.ID = @ClientID",
                new
                {
                    logID, saleNo, logType, Ufd, dto.SaveMoney, donate, dto.CardCost, dto.PackageID, dto.PackageName, dto.PackageMoney,
                    dto.Cash, dto.Bank, WX = dto.WX_Pay, dto.ZFB, dto.TG, dto.Other, dto.CardPay, debt, dto.DocNo, dto.Des, Operator, opName,
                    now, dto.ClientID
                }, trans);

            // The printed document of the record (the slips read it).
            c.Execute(@"INSERT INTO TemSale (SaleNo, SaleType, SaleDate, UFD, VIPCardNo, MembershipName, SumMoney, DebtPay, CardSave, DonateSave, Operator)
                SELECT @saleNo, @type, @now, @Ufd, k.CARDNO, k.NAME, @due, @debt, @SaveMoney, @donate, @Operator FROM Base_kh k WHERE k.ID = @ClientID",
                new { saleNo, type = PrintType(logType), now, Ufd, due, debt, dto.SaveMoney, donate, Operator, dto.ClientID }, trans);
            // Unlike KH_CARD_LOG, TG has no column of its own here and is added into OtherPrice.
            // HyDes carries the member's NOTE.
            c.Execute(@"INSERT INTO TemSaleLog (LogID, SaleNo, LogType, LogDate, UFD, IsCancel, VIPCardNo, CardTypeID, MembershipName, StoreName,
                    Balance, Debt, Point, CashPrice, BankPrice, WXPrice, ZFBPrice, OtherPrice, OperatorErpName, DnoDes, HyDes,
                    ClientID, SaveMoney, DonateMoney, PackageName, PackageMoney, CardCost, CardPrice, DonateBalance)
                SELECT @logID, @saleNo, @type, @now, @Ufd, '0', k.CARDNO, k.CARDTYPE, k.NAME, b.DepName,
                    k.CARDSUM, @debt, k.POINT, @Cash, @Bank, @WX, @ZFB, @Other, @opName, @Des, k.NOTE,
                    k.ID, @SaveMoney, @donate, @PackageName, @PackageMoney, @CardCost, @CardPay, k.LDSUM
                FROM Base_kh k LEFT JOIN Base_Branch b ON b.ufd = @Ufd WHERE k.ID = @ClientID",
                new
                {
                    logID, saleNo, type = PrintType(logType), now, Ufd, debt, dto.Cash, dto.Bank, WX = dto.WX_Pay, dto.ZFB,
                    Other = dto.Other + dto.TG, opName, dto.Des, dto.ClientID, dto.SaveMoney, donate, dto.PackageName, dto.PackageMoney,
                    dto.CardCost, dto.CardPay
                }, trans);
            // One statement text serves both count lines and product lines.
            const string item = @"INSERT INTO TemSaleItem (SaleNo, ItemType, ItemName, Price, Qty, Amount, Times, LeftTimes, Employee)
                VALUES (@saleNo, @type, @name, @price, @qty, @amount, @times, @left, @employee)";
            foreach (HyCountDTO count in dto.Counts)
            {
                // The remainder covers every live row of this service, the ones just inserted
                // included. With 3 visits left and 10 added, the line shows 13.
                int left = c.ExecuteScalar<int>(@"SELECT ISNULL(SUM(CurrentTimes), 0) FROM Base_ClientSrvCard
                    WHERE ClientID = @ClientID AND SrvCardID = @SrvID AND DeleteTag = 0", new { dto.ClientID, count.SrvID }, trans);
                // Each count is one line of quantity 1 whose amount is price × times. For example
                // 40 × 10 = 400.
                c.Execute(item, new
                {
                    saleNo, type = logType == TypeAddPackage ? "PACKAGE" : "COUNT", name = count.SrvName, price = count.Price, qty = 1,
                    amount = count.Price * count.Times, times = count.Times, left, employee = (string)null
                }, trans);
            }
            // Each product becomes a line of price × quantity. Its handler is the only employee
            // written on a slip line.
            foreach (HyProductDTO pro in dto.Products)
            {
                c.Execute(item, new
                {
                    saleNo, type = "PRODUCT", name = pro.ProName, price = pro.Price, qty = pro.Qty, amount = pro.Price * pro.Qty,
                    times = 0, left = 0, employee = pro.Handler
                }, trans);
            }

            int px = 0;
            // PX numbers the employees 0, 1, 2… in list order, the order GetLogEmployees returns
            // them in.
            foreach (HyShareDTO share in dto.Employees)
            {
                c.Execute("INSERT INTO KH_CARD_LOG_YG (LogID, PX, YgID, YgName, Share) VALUES (@logID, @px, @YgID, @YgName, @Share)",
                    new { logID, px = px++, share.YgID, share.YgName, share.Share }, trans);
            }
            // The employees' commissions by their positions' settings (Yg_Tc_Set).
            Yg_Tc_SetDAL.ComputeCardCommissions(logID, trans);
            // The commission step has run in this same transaction once the KH_CARD_LOG_YG rows
            // for this log exist. The new ID goes back to the caller.
            return logID;
        }
    }
}
