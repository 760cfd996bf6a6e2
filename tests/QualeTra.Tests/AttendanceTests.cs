/*
 * Drives the employee-attendance presenters the way the forms do: each test builds a bare view
 * object, hands it to a presenter, and then calls the view's delegate properties, relying on the
 * presenter's constructor to have filled them. Employees are written straight into the database
 * first through Base_YgDAL. The tests then save absences, appraisals and attendance days through
 * those delegates and read them back, checking the derived values. The totals test also checks
 * that two attendance reports return the same figures as the presenter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WelteLor.BLL.EmployeeAttendance;
using WelteLor.Common;
using WelteLor.DAL;
using WelteLor.DAL.Factory;
using WelteLor.DTO.EmployeeAttendance;
using WelteLor.Presenter.EmployeeAttendance;
using Xunit;

namespace QualeTra.Tests
{
    /// <summary>
    /// xUnit does not run classes in the same collection in parallel, so these tests never
    /// interleave with other database tests; IClassFixture gives the class one shared
    /// DatabaseFixture instance.
    /// </summary>
    [Collection("Database")]
    public class AttendanceTests : IClassFixture<DatabaseFixture>
    {
        /// <summary>
        /// Has only auto-properties: AbsenceListPresenter assigns the delegates, and the test
        /// invokes them.
        /// </summary>
        class AbsenceView : IAbsenceListView
        {
            public delegateAbsenceListForm_LoadData vevent_AbsenceListForm_LoadData { get; set; }
            public delegateAbsenceInfo vevent_GetAbsenceInfo { get; set; }
            public delegateAddAbsence vevent_SetAbsenceInfo { get; set; }
            public delegateDeleteAbsence vevent_DeleteAbsenceInfo { get; set; }
            public delegateGetAllEmployee vevent_GetAllEmployee { get; set; }
            public delegateGetEmployeeTypeCode vevent_GetEmployeeTypeCode { get; set; }
        }

        class AppraiseView : IEmployeeAppraiseSetView
        {
            public delegateEmployeeAppraiseSetForm_LoadData vevent_EmployeeAppraiseSetForm_LoadData { get; set; }
            public delegateEmployeeAppraiseInfo vevent_GetEmployeeAppraiseInfo { get; set; }
            public delegateAddEmployeeAppraise vevent_SetEmployeeAppraiseInfo { get; set; }
            public delegateDeleteEmployeeAppraise vevent_DeleteEmployeeAppraiseInfo { get; set; }
            public delegateGetAllEmployee vevent_GetAllEmployee { get; set; }
            public delegateGetEmployeeTypeCode vevent_GetEmployeeTypeCode { get; set; }
        }

        /// <summary>
        /// Implements both interfaces so AttendanceListPresenter and AttendanceSetPresenter can
        /// attach to one object, letting the test save days and read lists and totals through the
        /// same view.
        /// </summary>
        class AttendanceView : IAttendanceListView, IAttendanceSetView
        {
            public delegateAttendanceListForm_LoadData vevent_AttendanceListForm_LoadData { get; set; }
            public delegateAttendanceSetForm_LoadData vevent_AttendanceSetForm_LoadData { get; set; }
            public delegateAttendanceInfo vevent_GetAttendanceInfo { get; set; }
            public delegateAlterAttendance vevent_SetAttendanceInfo { get; set; }
            public delegateGetAllEmployee vevent_GetAllEmployee { get; set; }
            public delegateGetEmployeeTypeCode vevent_GetEmployeeTypeCode { get; set; }
            public delegateAttendanceStatistics vevent_GetAttendanceStatistics { get; set; }
        }

        /// <summary>
        /// EmployeeID and Password are the inputs the test sets before each SignIn or SignOut;
        /// TodayList is read afterwards to see today's rows.
        /// </summary>
        class ClockView : IClockInSetView
        {
            public delegateClockInSetForm_Load vevent_ClockInSetForm_Load { get; set; }
            public delegateClockIntimeSet vevent_ClockIntimeSet { get; set; }
            public string EmployeeID { get; set; }
            public string Password { get; set; }
            public List<AttendanceDTO> TodayList { get; set; }
        }

        /// <summary>
        /// xUnit creates a new instance for every test, so each test starts with the static
        /// LoginUserInfo.Ufd set to "001".
        /// </summary>
        public AttendanceTests()
        {
            LoginUserInfo.Ufd = "001";
        }

        /// <summary>
        /// state defaults to 1; a test passes 0 for an employee who has left, who must then be
        /// refused at clock-in.
        /// </summary>
        private static void Employee(string id, string name, string pwd, int state = 1)
        {
            new Base_YgDAL().AddEmployee(new EmployeeInfoDTO { ID = id, NAME = name, PWD = pwd, state = state });
        }

        /// <summary>
        /// An empty employee selects every employee; the totals test uses this and then keeps only
        /// IDs starting with "kq".
        /// </summary>
        private static AttendanceQry Qry(DateTime begin, DateTime end, string employee = "")
        {
            return new AttendanceQry { BeginDate = begin, EndDate = end, EmployeeID = employee };
        }

        // An absence counts its days from the first to the last when none are given, a last day
        // before the first is refused, and the list finds it by its first day; delete removes it.
        [Fact]
        public void AbsenceRegisteredListedAndDeleted()
        {
            Employee("ab1", "请假员工", "");
            var view = new AbsenceView();
            new AbsenceListPresenter(view);
            Assert.Contains(view.vevent_GetEmployeeTypeCode(), t => t.Text == "病假");
            Assert.Contains(view.vevent_GetAllEmployee(), e => e.Value == "ab1");
            string err;
            // The last day, 3 May, comes before the first, 2 May, so the save is refused.
            Assert.False(view.vevent_SetAbsenceInfo(new AbsenceDTO { EMPLOYEE_ID = "ab1", BEGIN_DATE = new DateTime(2024, 5, 3), END_DATE = new DateTime(2024, 5, 2) }, out err));
            // No DAYS is given, so the days are counted from the first to the last inclusive: 2 to
            // 4 May gives 3.
            Assert.True(view.vevent_SetAbsenceInfo(new AbsenceDTO { EMPLOYEE_ID = "ab1", TYPE_CODE = "2", BEGIN_DATE = new DateTime(2024, 5, 2), END_DATE = new DateTime(2024, 5, 4), REASON = "感冒" }, out err), err);
            AbsenceDTO row = Assert.Single(view.vevent_AbsenceListForm_LoadData(Qry(new DateTime(2024, 5, 1), new DateTime(2024, 5, 31), "ab1")));
            // "0.#" prints 3 as "3" and 92.5 as "92.5". Type code "2" must read back with the name
            // 病假.
            Assert.Equal("请假员工|病假|3|感冒", string.Join("|", row.EMPLOYEE_NAME, row.TYPE_NAME, row.DAYS.ToString("0.#"), row.REASON));
            Assert.True(view.vevent_DeleteAbsenceInfo(row.ID));
            Assert.Empty(view.vevent_AbsenceListForm_LoadData(Qry(new DateTime(2024, 5, 1), new DateTime(2024, 5, 31), "ab1")));
        }

        // A score above 100 is refused; a saved appraisal reads back with its item's name.
        [Fact]
        public void AppraisalScoredAndReadBack()
        {
            Employee("ap1", "评分员工", "");
            var view = new AppraiseView();
            new EmployeeAppraiseSetPresenter(view);
            string err;
            // A score of 120 is above 100, so the save is refused.
            Assert.False(view.vevent_SetEmployeeAppraiseInfo(new EmployeeAppraiseDTO { EMPLOYEE_ID = "ap1", RQ = new DateTime(2024, 6, 1), SCORE = 120 }, out err));
            Assert.True(view.vevent_SetEmployeeAppraiseInfo(new EmployeeAppraiseDTO { EMPLOYEE_ID = "ap1", RQ = new DateTime(2024, 6, 1), TYPE_CODE = "1", SCORE = 92.5m, CONTENT = "热情" }, out err), err);
            EmployeeAppraiseDTO row = Assert.Single(view.vevent_EmployeeAppraiseSetForm_LoadData(Qry(new DateTime(2024, 6, 1), new DateTime(2024, 6, 30), "ap1")));
            // The item name for type code "1" is fetched by the row's ID through the single-record
            // delegate, not taken from the list row.
            Assert.Equal("服务态度|92.5|热情", string.Join("|", view.vevent_GetEmployeeAppraiseInfo(row.ID).TYPE_NAME, row.SCORE.ToString("0.#"), row.CONTENT));
        }

        // The store's times are kept as HH:mm and a wrong one is refused; an employee clocks in by
        // number and password (a wrong password, a second clock-in or an employee who left is
        // refused) and out, and today's list shows the day.
        [Fact]
        public void ClockInByNumberAndPassword()
        {
            Employee("ck1", "签到员工", "pw");
            Employee("ck2", "离职员工", "pw", 0);
            var view = new ClockView();
            var p = new ClockInSetPresenter(view);
            // "8:30" is accepted and kept as "08:30"; "25:00" is not a valid time and is refused.
            Assert.True(view.vevent_ClockIntimeSet(new ClockInTimeDTO { ClockInTime = "8:30", ClockOutTime = "17:30" }));
            Assert.False(view.vevent_ClockIntimeSet(new ClockInTimeDTO { ClockInTime = "25:00", ClockOutTime = "17:30" }));
            Assert.Equal("08:30-17:30", view.vevent_ClockInSetForm_Load().ClockInTime + "-" + view.vevent_ClockInSetForm_Load().ClockOutTime);

            string msg;
            view.EmployeeID = "ck1"; view.Password = "no";
            // The password is wrong, so clock-in is refused.
            Assert.False(p.SignIn(out msg));
            view.Password = "pw";
            Assert.True(p.SignIn(out msg), msg);
            // A second clock-in on the same day is refused, and the message says when the first
            // one happened.
            Assert.False(p.SignIn(out msg));
            Assert.Contains("已于", msg);
            Assert.True(p.SignOut(out msg), msg);
            view.EmployeeID = "ck2";
            // The password is still "pw", so ck2 is refused only because its state is 0.
            Assert.False(p.SignIn(out msg));
            // Only ck1 clocked in today, so one row is expected; DAY_OPEN and DAY_CLOSE are 1
            // after clocking both in and out.
            AttendanceDTO today = Assert.Single(view.TodayList);
            Assert.Equal("ck1|1|1|1", string.Join("|", today.USER_ID, today.DAY_OPEN, today.DAY_CLOSE, today.TYPE_CODE));
        }

        // The totals of a period: a day clocked in after the clock-in time is late, one clocked out
        // before the clock-out time early, a past day not both clocked in and out absent (the rows
        // Kq_LogDAL counts as invalid), and leave comes from the absences; a manual entry for a day
        // that has one changes it. The attendance reports count the same way.
        [Fact]
        public void AttendanceTotalsCountLateEarlyAndAbsentDays()
        {
            Employee("kq1", "甲", "");
            Employee("kq2", "乙", "");
            // Sets the times straight through the BLL; the late and early checks below compare
            // against 09:00 and 18:00.
            BLLCreator.Create<IClockInSetBLL>().SetClockInTime(new ClockInTimeDTO { ClockInTime = "09:00", ClockOutTime = "18:00" });
            var view = new AttendanceView();
            new AttendanceListPresenter(view);
            new AttendanceSetPresenter(view);
            DateTime d = new DateTime(2024, 3, 4);
            string err;
            // Saves a manual entry with type "3"; a null time leaves that side unset, and err
            // keeps only the last call's message.
            Func<string, DateTime, string, string, bool> day = (emp, date, open, close) => view.vevent_SetAttendanceInfo(new AttendanceDTO
            {
                USER_ID = emp, RQ = date, TYPE_CODE = "3",
                OPEN_TIME = open == null ? (DateTime?)null : date + TimeSpan.Parse(open),
                CLOSE_TIME = close == null ? (DateTime?)null : date + TimeSpan.Parse(close)
            }, out err);
            // kq1: 4 March, 08:55–18:05, is normal; 5 March, 09:10, is late; 6 March has no
            // clock-out, so it is absent. That gives 2 work days, 1 late, 0 early and 1 absent.
            Assert.True(day("kq1", d, "08:55", "18:05"));
            Assert.True(day("kq1", d.AddDays(1), "09:10", "18:00"));
            Assert.True(day("kq1", d.AddDays(2), "08:50", null));
            // kq2: 4 March leaves at 17:30 (early); 09:00 is not late. 5 March is saved twice, and
            // the second entry replaces the 12:00 one, so only late remains. 6 March closes before
            // it opens and is refused.
            Assert.True(day("kq2", d, "09:00", "17:30"));
            Assert.True(day("kq2", d.AddDays(1), "09:30", "12:00"));
            Assert.True(day("kq2", d.AddDays(1), "09:30", "18:30"));
            Assert.False(day("kq2", d.AddDays(2), "10:00", "09:00"));
            // Added through the DAL with DAYS given as 2, so kq2's leave is 2 days.
            new Yg_AbsenceDAL().Add(new AbsenceDTO { EMPLOYEE_ID = "kq2", BEGIN_DATE = d.AddDays(3), END_DATE = d.AddDays(4), DAYS = 2 });

            // kq2 has rows only for 4 and 5 March: the replaced entry is not doubled, the refused
            // day is missing, and the absence adds no row.
            Assert.Equal(2, view.vevent_AttendanceListForm_LoadData(Qry(d, d.AddDays(6), "kq2")).Count);
            Assert.Equal(new[] { "正常", "迟到", "缺勤" }, view.vevent_AttendanceListForm_LoadData(Qry(d, d.AddDays(6), "kq1")).Select(r => r.StateName));
            // Takes all employees, then keeps only the "kq" IDs so that employees from other tests
            // do not change the expected lines.
            var sums = view.vevent_GetAttendanceStatistics(Qry(d, d.AddDays(6))).Where(s => s.EMPLOYEE_ID.StartsWith("kq"))
                .Select(s => string.Join("|", s.EMPLOYEE_ID, s.WorkDays, s.LateDays, s.EarlyDays, s.AbsentDays, s.LeaveDays.ToString("0.#")));
            Assert.Equal(new[] { "kq1|2|1|0|1|0", "kq2|2|1|1|0|2" }, sums);

            // 考勤统计报表 and 考勤明细报表 count the same way.
            var report = new QualeTra.Forms.Reports.ReportForm_Query(ReportTypeEnum.EmployeeAttendance_AttendanceStatistics);
            // Given "kq", the statistics report must return the same two lines in the same order.
            report.SetConditions(d, d.AddDays(6), "kq");
            Assert.Equal(sums, report.Query().Rows.Cast<System.Data.DataRow>()
                .Select(r => string.Join("|", r["ID"], r["WorkDays"], r["LateDays"], r["EarlyDays"], r["AbsentDays"], Convert.ToDecimal(r["LeaveDays"]).ToString("0.#"))));
            var detail = new QualeTra.Forms.Reports.ReportForm_Query(ReportTypeEnum.EmployeeAttendance_AttendanceDetail);
            detail.SetConditions(d, d.AddDays(6), "kq1");
            // The detail report must give kq1 the same three states as the presenter's list.
            Assert.Equal(new[] { "正常", "迟到", "缺勤" }, detail.Query().Rows.Cast<System.Data.DataRow>().Select(r => (string)r["State"]));
        }
    }
}
