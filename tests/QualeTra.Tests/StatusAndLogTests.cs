/*
 * These tests drive the attendance presenters through in-memory view classes. A presenter reads
 * the view's inputs, such as Day, dates, type codes and content, and writes lookups and result
 * lists back into the same properties. DataInit must run before Save or GetSchedule, because it
 * fills the lookups and the schedule rows that are edited afterwards. The login details are static
 * and set before each test; they become the writer recorded on a log entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WelteLor.DAL;
using WelteLor.DTO;
using WelteLor.DTO.EmployeeAttendance;
using WelteLor.Presenter.EmployeeAttendance;
using Xunit;

namespace QualeTra.Tests
{
    [Collection("Database")]
    public class StatusAndLogTests : IClassFixture<DatabaseFixture>
    {
        /// <summary>
        /// The presenter reads Day and fills Shifts and Schedule; editing a Schedule row and
        /// calling Save is how a change is made.
        /// </summary>
        class StatusView : IEmployeeStatusView
        {
            public DateTime Day { get; set; }
            public IList<ILookupDTO> Shifts { get; set; }
            public List<EmployeeScheduleDTO> Schedule { get; set; }
        }

        /// <summary>
        /// One class serves as both the list view and the set view, and is used for three separate
        /// presenter instances. An empty TypeCode lists entries of every kind, as the first listing
        /// shows.
        /// </summary>
        class LogView : ILogListView, ILogSetView
        {
            public DateTime BeginDate { get; set; }
            public DateTime EndDate { get; set; }
            public string TypeCode { get; set; } = "";
            public IList<ILookupDTO> LogTypes { get; set; }
            public List<OptLogDTO> Logs { get; set; }
            public int LogID { get; set; }
            public DateTime LogDate { get; set; }
            public string EmployeeID { get; set; } = "";
            public string Content { get; set; }
            public IList<ILookupDTO> Employees { get; set; }
        }

        /// <summary>
        /// xUnit builds a new instance for every test, so this static login state is set before
        /// each one; "admin" reappears as the log entry's USER_NAME.
        /// </summary>
        public StatusAndLogTests()
        {
            LoginUserInfo.Ufd = "001";
            LoginUserInfo.UserName = "admin";
        }

        // A day's shifts and the statuses are saved for the working employees and shown again; an
        // empty shift takes the employee off the day, and another day has its own shifts.
        [Fact]
        public void ShiftsAndStatusSavedPerDay()
        {
            new Base_YgDAL().AddEmployee(new EmployeeInfoDTO { ID = "sc1", NAME = "早班员工" });
            // An employee with state 0 gets no row in the schedule, as asserted below.
            new Base_YgDAL().AddEmployee(new EmployeeInfoDTO { ID = "sc2", NAME = "离职员工", state = 0 });
            var view = new StatusView { Day = new DateTime(2024, 8, 1) };
            var p = new EmployeeStatusPresenter(view);
            p.DataInit();
            Assert.Contains(view.Shifts, s => s.Value == "1" && s.Text == "早班");
            Assert.DoesNotContain(view.Schedule, r => r.EMPLOYEE_ID == "sc2");
            EmployeeScheduleDTO row = view.Schedule.Single(r => r.EMPLOYEE_ID == "sc1");
            row.SHIFT_CODE = "1";
            row.WORK_STATUS = 2;
            Assert.True(p.Save());
            p.GetSchedule();
            // Joining both fields lets one assertion check the shift code and the work status
            // together.
            Assert.Equal("1|2", string.Join("|", view.Schedule.Single(r => r.EMPLOYEE_ID == "sc1").SHIFT_CODE, view.Schedule.Single(r => r.EMPLOYEE_ID == "sc1").WORK_STATUS));
            view.Day = new DateTime(2024, 8, 2);
            // 2 August has nothing saved, so the same employee's shift reads as empty there.
            p.GetSchedule();
            Assert.Equal("", view.Schedule.Single(r => r.EMPLOYEE_ID == "sc1").SHIFT_CODE);
            view.Day = new DateTime(2024, 8, 1);
            p.GetSchedule();
            // Clearing the shift and saving removes the employee from 1 August; re-reading that
            // day shows an empty shift again.
            view.Schedule.Single(r => r.EMPLOYEE_ID == "sc1").SHIFT_CODE = "";
            p.Save();
            p.GetSchedule();
            Assert.Equal("", view.Schedule.Single(r => r.EMPLOYEE_ID == "sc1").SHIFT_CODE);
        }

        // An entry needs its content; a written entry is listed with its kind, employee and writer,
        // filtered by kind, changed and deleted.
        [Fact]
        public void LogWrittenListedAndDeleted()
        {
            new Base_YgDAL().AddEmployee(new EmployeeInfoDTO { ID = "lg1", NAME = "日志员工" });
            string err;
            // Content is empty at first, so the first Save must fail before a valid text is
            // entered.
            var set = new LogView { LogDate = new DateTime(2024, 9, 3, 10, 30, 0), TypeCode = "3", EmployeeID = "lg1", Content = "" };
            var sp = new LogSetPresenter(set);
            sp.DataInit();
            Assert.Contains(set.LogTypes, t => t.Text == "设备");
            Assert.False(sp.Save(out err));
            set.Content = "吹风机坏了，已报修";
            Assert.True(sp.Save(out err), err);

            var list = new LogView { BeginDate = new DateTime(2024, 9, 1), EndDate = new DateTime(2024, 9, 30) };
            var lp = new LogListPresenter(list);
            lp.GetLogs();
            OptLogDTO log = Assert.Single(list.Logs);
            // The date is compared to the minute, alongside the looked-up kind, employee and
            // writer names.
            Assert.Equal("2024-09-03 10:30|设备|日志员工|admin|吹风机坏了，已报修", string.Join("|", log.LOG_DATE.ToString("yyyy-MM-dd HH:mm"), log.TYPE_NAME, log.EMPLOYEE_NAME, log.USER_NAME, log.CONTENT));
            // Kind "1" differs from the entry's kind "3", so the filtered list is empty.
            list.TypeCode = "1";
            lp.GetLogs();
            Assert.Empty(list.Logs);

            // When LogID is set, DataInit loads that existing entry into the view, and Save then
            // changes it instead of adding a new one.
            var edit = new LogView { LogID = log.ID };
            var ep = new LogSetPresenter(edit);
            ep.DataInit();
            Assert.Equal("3|lg1", edit.TypeCode + "|" + edit.EmployeeID);
            edit.Content = "吹风机已修好";
            Assert.True(ep.Save(out err), err);
            Assert.True(lp.Delete(log.ID));
            list.TypeCode = "";
            lp.GetLogs();
            Assert.Empty(list.Logs);
        }
    }
}
