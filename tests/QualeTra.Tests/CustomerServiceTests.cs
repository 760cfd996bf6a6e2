/*
 * Exercises the customer service features: appointments, follow-up calls, hair and beauty records,
 * treatment plans, member reminders with their badges, and referrer reports. Each test writes its
 * fixture rows by raw SQL and drives presenters through small view classes that only hold
 * properties. It then checks what the presenters put back into the views, what the badge counts
 * from IMainSingleBLL return, or the DataTable a report form's Query gives. Form tests open
 * WinForms forms without showing them, reach private fields and handlers by reflection, and close
 * modal messages with a timer. Remind stores thresholds as a lasting setting, so tests that change
 * one set it back afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using QualeTra.Base;
using QualeTra.Forms.Reports;
using WelteLor.BLL.MainForm;
using WelteLor.Common;
using WelteLor.DAL;
using WelteLor.DAL.Factory;
using WelteLor.DTO;
using WelteLor.DTO.CustomerSrv;
using WelteLor.Model;
using WelteLor.Presenter.CustomerSrv;
using WelteLor.Presenter.IncomeManagement;
using Xunit;

namespace QualeTra.Tests
{
    [Collection("Database")]
    public class CustomerServiceTests : IClassFixture<DatabaseFixture>
    {
        /// <summary>
        /// One class implements both the list view and the edit view, so a single instance can feed
        /// either presenter; unset strings stay empty text, and State starts at -1.
        /// </summary>
        class OrderView : IOrderManagementListView, IOrderManagementSetView
        {
            public DateTime BeginDate { get; set; }
            public DateTime EndDate { get; set; }
            public string Key { get; set; } = "";
            public int State { get; set; } = -1;
            public List<OrderDTO> Orders { get; set; }
            public int OrderID { get; set; }
            public string KhID { get; set; }
            public string KhName { get; set; }
            public string OrderTel { get; set; }
            public DateTime OrderTime { get; set; }
            public string EmployeeID { get; set; } = "";
            public string SrvID { get; set; } = "";
            public string OrderItem { get; set; } = "";
            public string Memo { get; set; } = "";
            public IList<ILookupDTO> Employees { get; set; }
            public IList<ILookupDTO> SrvItems { get; set; }
        }

        /// <summary>
        /// Serves the follow-up list, the follow-up editor, the call editor and the call log
        /// presenters; a call saved with NextDate left null schedules nothing further.
        /// </summary>
        class ReVisitView : IReVisitListView, IReVisitSetView, IReVisitLogInfoSetView, IReVisitLogInfoListView
        {
            public DateTime BeginDate { get; set; }
            public DateTime EndDate { get; set; }
            public string Key { get; set; } = "";
            public List<ReVisitDTO> DueList { get; set; }
            public List<ReVisitDTO> DoneList { get; set; }
            public List<ReVisitLogDTO> Logs { get; set; }
            public string KhID { get; set; }
            public DateTime HfDate { get; set; }
            public string Content { get; set; }
            public string SrvName { get; set; } = "";
            public string EmployeeID { get; set; } = "";
            public IList<ILookupDTO> Employees { get; set; }
            public int ReVisitID { get; set; }
            public string KhName { get; set; }
            public DateTime LogTime { get; set; }
            public string Result { get; set; }
            public DateTime? NextDate { get; set; }
            public IList<string> Results { get; set; }
        }

        /// <summary>
        /// Serves the hairstyle list and the perm and colour editors; Dno ties a perm or colour
        /// record to its bill.
        /// </summary>
        class HairView : IHairstyleListView, IHairPermSetView, IHairColorSetView
        {
            public int PageSize { get; set; } = 10;
            public string Dno { get; set; }
            public string HairState { get; set; } = "";
            public string Product { get; set; } = "";
            public string Spec { get; set; } = "";
            public string Mix { get; set; } = "";
            public int Minutes { get; set; }
            public string EmployeeID { get; set; } = "";
            public string Memo { get; set; } = "";
            public IList<ILookupDTO> Employees { get; set; }
        }

        /// <summary>
        /// Serves both the list and the editor; a view with only KhID set lists one member's
        /// records.
        /// </summary>
        class CosmetologyView : ICosmetologyListView, ICosmetologySetView
        {
            public DateTime BeginDate { get; set; }
            public DateTime EndDate { get; set; }
            public string Key { get; set; } = "";
            public string KhID { get; set; } = "";
            public List<CosmetologyDTO> Records { get; set; }
            public int RecordID { get; set; }
            public string KhName { get; set; }
            public DateTime RecDate { get; set; }
            public string SkinType { get; set; } = "";
            public string SkinState { get; set; } = "";
            public string Care { get; set; } = "";
            public string Products { get; set; } = "";
            public string Advice { get; set; } = "";
            public string EmployeeID { get; set; } = "";
            public IList<ILookupDTO> Employees { get; set; }
        }

        class RegimenView : IRegimenListView
        {
            public string Key { get; set; } = "";
            public bool OnlyWithPlan { get; set; }
            public List<RegimenListDTO> Members { get; set; }
            public IList<ILookupDTO> Doctors { get; set; }
        }

        /// <summary>
        /// RemindDays and Cars are filled by CarsInfoPresenter.
        /// </summary>
        class CarsView : ICarsInfoView
        {
            public int RemindDays { get; set; }
            public bool ShowAll { get; set; }
            public List<RemindDTO> Cars { get; set; }
        }

        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts with store 001 and user
        /// admin logged in.
        /// </summary>
        public CustomerServiceTests()
        {
            LoginUserInfo.Ufd = "001";
            LoginUserInfo.UserName = "admin";
        }

        /// <summary>
        /// Opens a new connection for each statement.
        /// </summary>
        private static void Execute(string sql)
        {
            using (var service = new SqlConnectionService())
            {
                service.CreateCommand(sql, service.OpenSqlDbConnection()).ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Creates a new BLL through the factory on each read.
        /// </summary>
        private static IMainSingleBLL Badges
        {
            get { return BLLCreator.Create<IMainSingleBLL>(); }
        }

        /// <summary>
        /// Builds the reminder form through the factory. When a threshold is given, it is stored
        /// first, and that stored value stays in force for later calls and for the badge counts
        /// until it is changed again.
        /// </summary>
        private static List<RemindDTO> Remind(ReportTypeEnum type, decimal? threshold = null)
        {
            // The cast holds for the reminder report types these tests pass.
            ReportForm_Remind form = (ReportForm_Remind)ReportFormFactory.Create(type).ReportForm;
            if (threshold.HasValue)
            {
                form.Threshold = threshold.Value;
                form.SaveThreshold();
            }
            return form.Query();
        }

        // 预约管理: an appointment booked with its employee is listed with them, arrives once, and
        // then can no longer be cancelled.
        [Fact]
        public void AppointmentBookedListedAndArrived()
        {
            // Employee o1 of store 001, so the editor's employee list can offer it.
            Execute("INSERT INTO base_yg (ID, NAME, ufd) VALUES ('o1', '李师傅', '001')");
            Execute("INSERT INTO Base_kh (ID, NAME, MOB, CARDNO) VALUES ('K-o1', '张三', '13900000001', 'A001')");
            // Booked for tomorrow at 10:00.
            var set = new OrderView { KhID = "K-o1", KhName = "张三", OrderTel = "13900000001", OrderTime = DateTime.Today.AddDays(1).AddHours(10), EmployeeID = "o1" };
            var sp = new OrderManagementSetPresenter(set);
            // DataInit fills Employees, which must include o1.
            sp.DataInit();
            Assert.Contains(set.Employees, e => e.Value == "o1");
            string err;
            Assert.True(sp.Save(out err), err);

            // The list finds the booking within a week by the customer's card number A001.
            var list = new OrderView { BeginDate = DateTime.Today, EndDate = DateTime.Today.AddDays(7), Key = "A001" };
            var lp = new OrderManagementListPresenter(list);
            lp.GetOrders();
            OrderDTO order = Assert.Single(list.Orders);
            // The time prints as 10:00 because of AddHours(10); a new booking reads 预约中, and the
            // employee's name comes from base_yg.
            Assert.Equal("10:00|张三|李师傅|预约中", string.Join("|", order.ORDER_TIME.ToString("HH:mm"), order.KH_NAME, order.YG_NAME, order.STATE_NAME));
            Assert.True(lp.SetState(order.ID, OrderDTO.StateArrived, out err));
            // Once the customer has arrived, cancelling is refused.
            Assert.False(lp.SetState(order.ID, OrderDTO.StateCancelled, out err));
            lp.GetOrders();
            Assert.Equal("已到店", list.Orders.Single().STATE_NAME);
        }

        // The checks on an appointment: a customer, and an appointment no longer booked not changed.
        [Fact]
        public void AppointmentChecks()
        {
            Execute("INSERT INTO base_yg (ID, NAME, ufd) VALUES ('o2', '王师傅', '001')");
            DateTime time = DateTime.Today.AddDays(2).AddHours(15);
            string err;
            // With no customer name, saving is refused with this message.
            Assert.False(new OrderManagementSetPresenter(new OrderView { KhName = "", OrderTel = "1", OrderTime = time }).Save(out err));
            Assert.Equal("请选择预约的客户", err);
            // A customer given by name alone, without a KhID, is accepted.
            Assert.True(new OrderManagementSetPresenter(new OrderView { KhName = "赵六", OrderTel = "1", OrderTime = time, EmployeeID = "o2" }).Save(out err), err);

            // Searched by name on the booking's own day.
            var list = new OrderView { BeginDate = time.Date, EndDate = time.Date, Key = "赵六" };
            var lp = new OrderManagementListPresenter(list);
            lp.GetOrders();
            int id = list.Orders.Single().ID;
            Assert.True(lp.SetState(id, OrderDTO.StateCancelled, out err));
            // Editing the cancelled booking by its OrderID is refused.
            Assert.False(new OrderManagementSetPresenter(new OrderView { OrderID = id, KhName = "赵六", OrderTel = "1", OrderTime = time }).Save(out err));
            Assert.Equal("只有预约中的预约可以修改", err);
        }

        // 预约提醒 lists the store's appointments still booked within the days from today, and the
        // 预约 badge counts them: today's by default, tomorrow's too with two days.
        [Fact]
        public void AppointmentReminderAndBadge()
        {
            // 1439 minutes after midnight is 23:59 today, and 34 hours is 10:00 tomorrow; the
            // third booking is 20:00 today but in state 2, and must stay out.
            Execute("INSERT INTO KH_ORDER (UFD, KH_ID, KH_NAME, ORDER_TEL, ORDER_TIME, STATE) VALUES ('001', 'K-r1', '今天', '1', DATE_ADD(CURDATE(), INTERVAL 1439 MINUTE), 0),"
                + " ('001', 'K-r2', '明天', '1', DATE_ADD(CURDATE(), INTERVAL 34 HOUR), 0), ('001', 'K-r3', '已取消', '1', DATE_ADD(CURDATE(), INTERVAL 20 HOUR), 2)");
            // With no threshold passed, the stored one applies, so only today's bookings are
            // listed.
            List<RemindDTO> today = Remind(ReportTypeEnum.Customer_OrderRemind);
            Assert.Contains(today, r => r.KH_ID == "K-r1");
            Assert.DoesNotContain(today, r => r.KH_ID == "K-r2" || r.KH_ID == "K-r3");
            // The badge returns its count as text, and it must equal the list's count.
            Assert.Equal(today.Count.ToString(), Badges.GetRemindCountOrder());

            // Storing 2 takes in tomorrow's booking, and the badge follows.
            List<RemindDTO> twoDays = Remind(ReportTypeEnum.Customer_OrderRemind, 2);
            Assert.Contains(twoDays, r => r.KH_ID == "K-r2");
            Assert.Equal(twoDays.Count.ToString(), Badges.GetRemindCountOrder());
            // Stores 1 again, so the other tests see today only.
            Remind(ReportTypeEnum.Customer_OrderRemind, 1);
        }

        // 预约回访: a follow-up scheduled for today is due and counted by the 回访 badge; the call
        // recorded with a next date keeps it due on that day (not today), the next call without one
        // closes it; both calls show in the member's follow-up log and in the 回访日志 report.
        [Fact]
        public void FollowUpScheduledCalledAndLogged()
        {
            Execute("INSERT INTO Base_kh (ID, NAME, MOB, CARDNO) VALUES ('K-f1', '孙八', '13900000008', 'F001')");
            // Taken as a baseline, since other due follow-ups may already be counted.
            int before = int.Parse(Badges.GetRemindCountRevisit());
            string err;
            // Scheduled for today, so it is due at once and adds one to the badge.
            Assert.True(new ReVisitSetPresenter(new ReVisitView { KhID = "K-f1", HfDate = DateTime.Today, Content = "询问烫发效果" }).Save(out err), err);
            Assert.Equal(before + 1, int.Parse(Badges.GetRemindCountRevisit()));

            var list = new ReVisitView { BeginDate = DateTime.Today, EndDate = DateTime.Today, Key = "F001" };
            var lp = new ReVisitListPresenter(list);
            lp.GetDue();
            // Card number F001 finds only this member's follow-up.
            ReVisitDTO due = Assert.Single(list.DueList);

            // A call that did not get through, asking to call again in 3 days.
            var call = new ReVisitView { ReVisitID = due.ID, LogTime = DateTime.Now, Result = "未接通", NextDate = DateTime.Today.AddDays(3) };
            var cp = new ReVisitLogInfoSetPresenter(call);
            cp.DataInit();
            // DataInit fills the member and the content from the follow-up.
            Assert.Equal("K-f1|询问烫发效果", call.KhID + "|" + call.Content);
            Assert.True(cp.Save(out err), err);
            // The badge drops back, because the follow-up is now due in 3 days rather than today.
            Assert.Equal(before, int.Parse(Badges.GetRemindCountRevisit()));
            lp.GetDue();
            Assert.Empty(list.DueList);
            list.EndDate = DateTime.Today.AddDays(3);
            // Widening the range to 3 days finds it again, with one call made.
            lp.GetDue();
            Assert.Equal(1, list.DueList.Single().TIMES);

            // One second later, so the two calls have distinct times for the log's order.
            var second = new ReVisitView { ReVisitID = due.ID, LogTime = DateTime.Now.AddSeconds(1), Result = "满意" };
            var sp = new ReVisitLogInfoSetPresenter(second);
            sp.DataInit();
            // Set after DataInit, replacing the content that DataInit filled in.
            second.Content = "效果很好";
            // Without a NextDate, this call closes the follow-up.
            Assert.True(sp.Save(out err), err);
            lp.GetDone();
            Assert.Equal(due.ID, list.DoneList.Single().ID);

            var log = new ReVisitView { KhID = "K-f1" };
            new ReVisitLogInfoListPresenter(log).GetLogs();
            // The newest call comes first.
            Assert.Equal(new[] { "满意:效果很好", "未接通:询问烫发效果" }, log.Logs.Select(l => l.RESULT + ":" + l.CONTENT).ToArray());
            DataTable report = ((ReportForm_Query)ReportFormFactory.Create(ReportTypeEnum.Customer_ReVisitLogReport).ReportForm).Query();
            // Calls counts both calls, Good counts the 满意 one and NoAnswer counts the 未接通 one.
            Assert.Equal("2|1|1", string.Join("|", report.Rows[0]["Calls"], report.Rows[0]["Good"], report.Rows[0]["NoAnswer"]));
        }

        // 发型档案: a member's bill shows with its items and payments, by card and by the query
        // type's card number; its perm record needs the lotion and is read back.
        [Fact]
        public void HairstyleListAndPermRecord()
        {
            Execute("INSERT INTO Base_kh (ID, NAME, MOB, CARDNO) VALUES ('K-h1', '周九', '13900000009', 'H001')");
            // Bill D001 of member H001, with flag 'Y', two units and 180 in all.
            Execute("INSERT INTO jxc_dan (dno, date, type, card_id, cus_code, qty, sum_money, free_money, flag) VALUES ('D001', NOW(), 'TLT', 'K-h1', 'H001', 2, 180, 0, 'Y')");
            Execute("INSERT INTO Jxc_Cps (DNO, PX, ProID, QTY, PRICE, AMOUNT, ITEM_TYPE, ITEM_NAME) VALUES ('D001', 1, 'f1', 1, 30, 30, '1', '剪发'), ('D001', 2, 'f2', 1, 150, 150, '1', '烫发')");
            // 100 is paid as XJ and 80 as KY, which together cover the 180.
            Execute("INSERT INTO Xs_Pay (DNO, PAY_TYPE, AMOUNT) VALUES ('D001', 'XJ', 100), ('D001', 'KY', 80)");
            var view = new HairView();
            var p = new HairstyleListPresenter(view);
            // Page 1 of the bills for card H001.
            CResultInfo rslt = p.data_dnolist(new CMd_HairstyleDnoList { pagenum = 1, cardno = "H001" });
            Assert.Equal(JY_RESULT.OK, rslt.status);
            DataRow row = ((DataTable)rslt.result).Rows.Cast<DataRow>().Single();
            // Items are joined in line order; XJ lands in SXJ, KY lands in SCZ, and MONEY holds
            // the 180 total.
            Assert.Equal("D001|已结|剪发,烫发|100.00|80.00|180.00", string.Join("|", row["DNO"], row["DPOS_ACCOUNTS"], row["XS_CPS"], row["SXJ"], row["SCZ"], row["MONEY"]));
            string today = DateTime.Today.ToShortDateString();
            // With no card chosen, the CARD_CODE query type matches "H00", part of H001, within
            // today.
            Assert.Equal(1, p.data_dnolist(new CMd_HairstyleDnoList { pagenum = 1, cardno = "", qry_type = "CARD_CODE", qry_values = "H00", begindate = today, enddate = today }).rowsscount);
            // An unknown card gives NON rather than an OK with no rows.
            Assert.Equal(JY_RESULT.NON, p.data_dnolist(new CMd_HairstyleDnoList { pagenum = 1, cardno = "X999" }).status);

            string err;
            var perm = new HairView { Dno = "D001", Spec = "6号杠" };
            // Refused while no lotion (Product) is given.
            Assert.False(new HairPermSetPresenter(perm).Save(out err));
            perm.Product = "营养烫药水";
            perm.Minutes = 40;
            // With the lotion and 40 minutes, the perm record is kept.
            Assert.True(new HairPermSetPresenter(perm).Save(out err), err);
            var color = new HairView { Dno = "D001", Product = "栗棕染膏" };
            // A colour record on the same bill, which must leave the perm record as it was.
            Assert.True(new HairColorSetPresenter(color).Save(out err), err);
            var again = new HairView { Dno = "D001" };
            // A fresh view holding only the bill number; DataInit reads the perm record back into
            // it.
            new HairPermSetPresenter(again).DataInit();
            Assert.Equal("营养烫药水|6号杠|40", again.Product + "|" + again.Spec + "|" + again.Minutes);
        }

        // 美容档案: a record needs the member and the care; it is listed by period and card number,
        // and by member, and deleted.
        [Fact]
        public void CosmetologyRecordSavedListedAndDeleted()
        {
            Execute("INSERT INTO Base_kh (ID, NAME, CARDNO) VALUES ('K-c1', '吴十', 'C001')");
            string err;
            // The member and the skin type are set, but no care yet.
            var set = new CosmetologyView { KhID = "K-c1", RecDate = DateTime.Today, SkinType = "油性" };
            var sp = new CosmetologySetPresenter(set);
            sp.DataInit();
            // Refused until Care is filled.
            Assert.False(sp.Save(out err));
            set.Care = "深层清洁";
            Assert.True(sp.Save(out err), err);

            // Listed by today's period and card number C001.
            var list = new CosmetologyView { BeginDate = DateTime.Today, EndDate = DateTime.Today, Key = "C001" };
            var lp = new CosmetologyListPresenter(list);
            lp.GetRecords();
            CosmetologyDTO rec = Assert.Single(list.Records);
            Assert.Equal("吴十|油性|深层清洁", rec.KH_NAME + "|" + rec.SKIN_TYPE + "|" + rec.CARE);
            var member = new CosmetologyView { KhID = "K-c1" };
            // With only KhID set, the member's records are listed without a date range.
            new CosmetologyListPresenter(member).GetRecords();
            Assert.Single(member.Records);
            // Deleting by ID returns true, after which the dated list is empty.
            Assert.True(lp.Delete(rec.ID));
            lp.GetRecords();
            Assert.Empty(list.Records);
        }

        // 疗程档案: a member's plan is started with its doctor (once), then saved as RegimenSetForm
        // saves it (its update through clsDBPulicParam), and listed with the doctor and the plan.
        [Fact]
        public void RegimenPlanStartedSavedAndListed()
        {
            // The doctor is an employee of store 001.
            Execute("INSERT INTO base_yg (ID, NAME, ufd) VALUES ('d1', '郑医生', '001')");
            Execute("INSERT INTO Base_kh (ID, NAME, CARDNO, MOB) VALUES ('K-g1', '冯一', 'G001', '13900000010')");
            var view = new RegimenView { Key = "G001" };
            var p = new RegimenListPresenter(view);
            p.DataInit();
            // Before a plan is started, the member shows 未建.
            Assert.Equal("未建", view.Members.Single().PLAN_STATE);
            string err;
            Assert.True(p.StartPlan("K-g1", "d1", out err), err);
            // Starting a second plan for the same member is refused.
            Assert.False(p.StartPlan("K-g1", "d1", out err));

            string select = "select * from T_RegimenSetInfo where ClientID='K-g1'";
            // Fills in the form's save values for client K-g1 from a RegimenSetInfo, through the
            // shared g_dbEntity.
            clsDBPulicParam.g_dbEntity.ParseInsertValue(ref select, "K-g1", new RegimenSetInfo { Weight = "62", Height = "165", Plan = "每周两次理疗" });
            // Parses the update with @-named parameters into a clsDBCommand; the parameter list
            // starts out empty.
            clsDBCommand command = clsDBPulicParam.g_dbEntity.ParseSqlParameter("update T_RegimenSetInfo set Weight = @Weight, Height = @Height, Plan=@Plan where ClientID=@ClientID",
                new List<System.Data.SqlClient.SqlParameter>());
            // Runs the command for K-g1, and it must report Success.
            Assert.Equal(SaveResult.Success, clsBase.RunInsertOrUpdate(command, "K-g1"));

            p.GetMembers();
            RegimenListDTO member = view.Members.Single();
            // The list now shows 已建, the doctor's name, and the saved weight and plan.
            Assert.Equal("已建|郑医生|62|每周两次理疗", string.Join("|", member.PLAN_STATE, member.DOCTOR_NAME, member.WEIGHT, member.PLAN));
        }

        // RegimenSetForm fits a 1400x900 screen, and neither its panels and buttons nor the fields of its first panel
        // overlap (it was 1004 high, 保存 over 返回, the 氧饱和度 panel over the plan, a label over 体重).
        [Fact]
        public void RegimenFormFitsTheScreen()
        {
            // A plan row must exist for the form to open on K-g2.
            Execute("INSERT INTO T_RegimenSetInfo (ClientID, DoctorID) VALUES ('K-g2', 'd1')");
            using (var f = new QualeTra.Forms.RegimenSetForm("K-g2", "冯二", ""))
            {
                // The form's height must be between 1 and 900 pixels.
                Assert.InRange(f.Height, 1, 900);
                // Checks the form's own controls and those of groupBox1, which is searched for
                // through all levels.
                foreach (var box in new[] { f, f.Controls.Find("groupBox1", true).Single() })
                {
                    var parts = box.Controls.Cast<System.Windows.Forms.Control>().ToList();
                    // No control's bounds may intersect another's within the same container.
                    Assert.DoesNotContain(parts, a => parts.Any(b => a != b && a.Bounds.IntersectsWith(b.Bounds)));
                }
            }
        }

        // 疗程档案's 保存 with a height out of range is refused (its message closed as it opens), and
        // 保存 can be pressed again once the value is corrected.
        [Fact]
        public void RegimenSaveCanBePressedAgainAfterAValueOutOfRange()
        {
            Execute("INSERT INTO T_RegimenSetInfo (ClientID, DoctorID) VALUES ('K-g3', 'd1')");
            // The form's fields and handlers are private.
            var flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
            using (var f = new QualeTra.Forms.RegimenSetForm("K-g3", "冯三", ""))
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                // Closes the first modal form found, so the out-of-range message does not block
                // the handler.
                timer.Tick += (s, e) => { foreach (System.Windows.Forms.Form open in System.Windows.Forms.Application.OpenForms) if (open.Modal) { open.Close(); break; } };
                timer.Start();
                ((System.Windows.Forms.TextBox)f.GetType().GetField("tbWeight", flags).GetValue(f)).Text = "60";
                ((System.Windows.Forms.TextBox)f.GetType().GetField("tbHeight", flags).GetValue(f)).Text = "300";
                // The height of 300 entered above is out of range, so the handler refuses to save.
                f.GetType().GetMethod("gbtnOK_Click", flags).Invoke(f, new object[] { null, EventArgs.Empty });
                // After the refusal, OK must still be enabled so it can be pressed again.
                Assert.True(((System.Windows.Forms.Control)f.GetType().GetField("gbtnOK", flags).GetValue(f)).Enabled);
            }
        }

        // 疗程档案 opened on a plan whose front photo cannot be read (its stored bytes are no image):
        // the form says the plan could not be read and its 保存 is off, so the fields it left empty
        // are not saved over the plan.
        [Fact]
        public void RegimenPlanThatCannotBeReadIsNotSavedOver()
        {
            // Ahead holds text that is not an image, so reading the plan fails; Weight and Plan
            // hold values that must not be overwritten.
            Execute("INSERT INTO T_RegimenSetInfo (ClientID, DoctorID, Ahead, Weight, Plan) VALUES ('K-g4', 'd1', 'no image', '60', '每周一次')");
            var flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
            // Counts the modal messages the timer closes.
            int messages = 0;
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (s, e) => { foreach (System.Windows.Forms.Form open in System.Windows.Forms.Application.OpenForms) if (open.Modal) { open.Close(); messages++; break; } };
                // Started before the form is created, because the message appears while the form
                // loads, and the modal loop lets the tick run.
                timer.Start();
                using (var f = new QualeTra.Forms.RegimenSetForm("K-g4", "冯四", ""))
                {
                    // Exactly one message while opening.
                    Assert.Equal(1, messages);
                    // OK is disabled, so the fields left empty cannot be saved.
                    Assert.False(((System.Windows.Forms.Control)f.GetType().GetField("gbtnOK", flags).GetValue(f)).Enabled);
                }
            }
        }

        // The members' reminders list exactly the members past the store's threshold, and the
        // birthday and car badges count their lists: a birthday in 3 days but not in 10 (7 days),
        // a card ending in 10 days but not in 40 (30 days), a balance of 50 but not 500 (under 100),
        // 2 visits left but not 10 (at most 3), a car service in 3 days but not in 20 (7 days).
        [Fact]
        public void RemindersListTheMembersPastTheirThresholds()
        {
            // Formats the date d days from today as yyyy-MM-dd for the SQL.
            Func<int, string> day = d => DateTime.Today.AddDays(d).ToString("yyyy-MM-dd");
            // Birthdays fall 3 and 10 days ahead but in a past year; card ends fall 10 and 40 days
            // ahead, balances are 50 and 500, and car services fall 3 and 20 days ahead.
            Execute("INSERT INTO Base_kh (ID, NAME, CARDNO, Birthday, ENDDATE, CARDSUM, CarCheckDate) VALUES "
                + "('K-in', '近', 'R001', '" + DateTime.Today.AddDays(3).AddYears(-6).ToString("yyyy-MM-dd") + "', '" + day(10) + "', 50, '" + day(3) + "'),"
                + "('K-out', '远', 'R002', '" + DateTime.Today.AddDays(10).AddYears(-6).ToString("yyyy-MM-dd") + "', '" + day(40) + "', 500, '" + day(20) + "')");
            // CurrentTimes is 2 for K-in and 10 for K-out, each out of 10.
            Execute("INSERT INTO Base_ClientSrvCard (ClientID, SrvCardID, SrvName, Times, CurrentTimes) VALUES ('K-in', 'f1', '面部护理', 10, 2), ('K-out', 'f1', '面部护理', 10, 10)");

            // Each reminder is checked against its stored threshold.
            foreach (ReportTypeEnum type in new[] { ReportTypeEnum.Customer_BirthdayRemind, ReportTypeEnum.Customer_CardExpireRemind,
                ReportTypeEnum.Customer_CardNoMoneyRemind, ReportTypeEnum.Customer_CardNoCountRemind })
            {
                List<RemindDTO> list = Remind(type);
                // The type name in the message tells which reminder failed.
                Assert.True(list.Any(r => r.KH_ID == "K-in") && !list.Any(r => r.KH_ID == "K-out"), type.ToString());
            }
            Assert.Equal(Remind(ReportTypeEnum.Customer_BirthdayRemind).Count.ToString(), Badges.GetRemindCountKhBirthday());
            // VALUE holds the days until the birthday, here 3.
            Assert.Equal(3, Remind(ReportTypeEnum.Customer_BirthdayRemind).Single(r => r.KH_ID == "K-in").VALUE);
            // With 12 days stored, the birthday 10 days ahead is included.
            Assert.Contains(Remind(ReportTypeEnum.Customer_BirthdayRemind, 12), r => r.KH_ID == "K-out");
            // The badge follows the stored threshold of 12.
            Assert.Equal(Remind(ReportTypeEnum.Customer_BirthdayRemind).Count.ToString(), Badges.GetRemindCountKhBirthday());
            // Stores 7 again for the other tests.
            Remind(ReportTypeEnum.Customer_BirthdayRemind, 7);

            var cars = new CarsView();
            var cp = new CarsInfoPresenter(cars);
            // DataInit sets RemindDays from the stored setting and fills Cars.
            cp.DataInit();
            Assert.Equal(7, cars.RemindDays);
            Assert.True(cars.Cars.Any(r => r.KH_ID == "K-in") && !cars.Cars.Any(r => r.KH_ID == "K-out"));
            Assert.Equal(cars.Cars.Count.ToString(), Badges.GetRemindCar());
            string err;
            // Moving the next service three months on takes K-in out of the 7-day window.
            Assert.True(cp.SetNextDate("K-in", DateTime.Today.AddMonths(3), out err), err);
            cp.GetCars();
            Assert.DoesNotContain(cars.Cars, r => r.KH_ID == "K-in");
        }

        // The referrer reports: the members who joined in the period by who introduced them.
        [Fact]
        public void ReferrerReportsCountTheMembersIntroduced()
        {
            // The referrer joined long before the report's period, so only the two new members are
            // counted.
            Execute("INSERT INTO Base_kh (ID, NAME, CARDNO, RQ) VALUES ('K-ref', '介绍人甲', 'T001', '2020-01-01')");
            // Both join today, referred by card T001, adding 500 and 300.
            Execute("INSERT INTO Base_kh (ID, NAME, CARDNO, INVITER_CARDNO, RQ, CKSUM) VALUES ('K-n1', '新一', 'T002', 'T001', NOW(), 500), ('K-n2', '新二', 'T003', 'T001', NOW(), 300)");
            DataTable sum = ((ReportForm_Query)ReportFormFactory.Create(ReportTypeEnum.Customer_ReferrerReport).ReportForm).Query();
            // Two members, adding 500 + 300 = 800.
            Assert.Equal("T001|介绍人甲|2|800.00", string.Join("|", sum.Rows[0]["RefCardNo"], sum.Rows[0]["RefName"], sum.Rows[0]["Members"], sum.Rows[0]["AddMoney"]));
            DataTable detail = ((ReportForm_Query)ReportFormFactory.Create(ReportTypeEnum.Customer_ReferrerDetail).ReportForm).Query();
            // The card numbers are sorted before comparing, so the report's own order is not part
            // of the check.
            Assert.Equal(new[] { "T002", "T003" }, detail.Rows.Cast<DataRow>().Select(r => (string)r["CARDNO"]).OrderBy(s => s).ToArray());
        }
    }
}
