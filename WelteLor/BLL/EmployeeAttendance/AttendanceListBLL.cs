/*
 * Attendance (员工考勤) of the current store's employees. Each row is one employee's day in KQ_DAY;
 * it is late when clocked in after the store's clock-in time, early when clocked out before the
 * clock-out time, and absent when the day is before today and not both clocked in and out (the rows
 * Kq_LogDAL counts as invalid). The list carries these marks, a row can be read and altered (a
 * manual entry, 补签, for a day that has none), and the totals of a period count, per employee,
 * the days worked, late, early and absent and the days of leave registered in 缺勤管理.
 * ClockInSetBLL keeps the store's two times and clocks an employee in and out by number and
 * password.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using WelteLor.DAL;
using WelteLor.DTO;
using WelteLor.DTO.EmployeeAttendance;

namespace WelteLor.BLL.EmployeeAttendance
{
    /// <summary>
    /// AttendanceSetBLL inherits every member from AttendanceListBLL, and IAttendanceSetBLL adds
    /// none, so a change here changes both forms.
    /// </summary>
    public interface IAttendanceListBLL
    {
        List<AttendanceDTO> GetAttendanceList(AttendanceQry qry);
        AttendanceDTO GetAttendanceInfo(int id);
        bool SetAttendanceInfo(AttendanceDTO dto, out string strError);
        IList<ILookupDTO> GetAllEmployee();
        IList<ILookupDTO> GetEmployeeTypeCode();
        /// <summary>
        /// The totals are built from the same marked rows that GetAttendanceList returns, plus the
        /// leave records of the same query.
        /// </summary>
        List<AttendanceSumDTO> GetAttendanceStatistics(AttendanceQry qry);
    }

    /// <summary>
    /// 考勤登记：与考勤列表相同的操作
    /// </summary>
    public interface IAttendanceSetBLL : IAttendanceListBLL
    {
    }

    public interface IClockInSetBLL
    {
        ClockInTimeDTO GetClockInTime();
        bool SetClockInTime(ClockInTimeDTO dto);
        /// <summary>
        /// A password sign-in records type code "1", while SignInByFinger skips the password and
        /// records "2".
        /// </summary>
        bool SignIn(string employeeID, string password, DateTime time, out string strMessage);
        bool SignInByFinger(string employeeID, DateTime time, out string strMessage);
        bool SignOut(string employeeID, string password, DateTime time, out string strMessage);
        List<AttendanceDTO> GetDayList(DateTime day);
    }

    /// <summary>
    /// 员工考勤
    /// </summary>
    public class AttendanceListBLL : IAttendanceListBLL
    {
        /// <summary>
        /// These fields are protected so that AttendanceSetBLL, which only passes them to this
        /// base, shares them.
        /// </summary>
        protected IKq_LogDAL m_dalKq;
        protected IBase_YgDAL m_dalBaseYg;
        private IBase_DictDAL m_dalDict;
        private IYg_AbsenceDAL m_dalAbsence;

        public AttendanceListBLL(IKq_LogDAL dalKq, IBase_YgDAL dalBaseYg, IBase_DictDAL dalDict, IYg_AbsenceDAL dalAbsence)
        {
            m_dalKq = dalKq;
            m_dalBaseYg = dalBaseYg;
            m_dalDict = dalDict;
            m_dalAbsence = dalAbsence;
        }

        /// <summary>
        /// 按门店上下班时间标出迟到、早退
        /// </summary>
        internal static List<AttendanceDTO> Mark(List<AttendanceDTO> rows, ClockInTimeDTO times)
        {
            // ParseTime throws FormatException on a missing or malformed store time, so the list
            // fails rather than coming back unmarked.
            TimeSpan tsIn = ParseTime(times.ClockInTime), tsOut = ParseTime(times.ClockOutTime);
            foreach (AttendanceDTO row in rows)
            {
                // Only the time of day is compared, and only when a sign-in is recorded. With a
                // clock-in time of 09:00, a sign-in at 09:00:30 is late, while one at exactly
                // 09:00:00 is not.
                row.IsLate = row.DAY_OPEN == 1 && row.OPEN_TIME.HasValue && row.OPEN_TIME.Value.TimeOfDay > tsIn;
                // With a clock-out time of 18:00, a sign-out at 17:59 is early, while one at 18:00
                // is not. A row without DAY_CLOSE set to 1 is never early.
                row.IsEarly = row.DAY_CLOSE == 1 && row.CLOSE_TIME.HasValue && row.CLOSE_TIME.Value.TimeOfDay < tsOut;
            }
            // The rows are changed in place, so the argument and the result are the same list.
            return rows;
        }

        internal static TimeSpan ParseTime(string strTime)
        {
            DateTime dt;
            // Accepts "9:00" or "09:00" with hours 0 to 23. Minutes need two digits, seconds are
            // refused, and null is treated as an empty string, which fails.
            if (!DateTime.TryParseExact((strTime ?? "").Trim(), new[] { "H:mm", "HH:mm" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out dt))
                throw new FormatException("时间应为 时:分，如 09:00");
            return dt.TimeOfDay;
        }

        public List<AttendanceDTO> GetAttendanceList(AttendanceQry qry)
        {
            // Both the rows and the times are taken for the logged-in store.
            return Mark(m_dalKq.GetAttendanceList(qry, LoginUserInfo.Ufd), m_dalKq.GetClockInTime(LoginUserInfo.Ufd));
        }

        public AttendanceDTO GetAttendanceInfo(int id)
        {
            AttendanceDTO dto = m_dalKq.GetAttendance(id);
            // Returns null when there is no row; the single row is wrapped in a list so that Mark
            // can be reused.
            return dto == null ? null : Mark(new List<AttendanceDTO> { dto }, m_dalKq.GetClockInTime(LoginUserInfo.Ufd))[0];
        }

        /// <summary>
        /// 修改或补登一天的考勤：签到、签退时间取当天的时刻；这一天已有考勤时改它
        /// </summary>
        public bool SetAttendanceInfo(AttendanceDTO dto, out string strError)
        {
            strError = "";
            if (string.IsNullOrEmpty(dto.USER_ID))
                strError = "请选择员工";
            else if (dto.OPEN_TIME.HasValue && dto.CLOSE_TIME.HasValue && dto.CLOSE_TIME.Value.TimeOfDay < dto.OPEN_TIME.Value.TimeOfDay)
                strError = "签退时间不能早于签到时间";
            if (strError.Length > 0) return false;
            dto.RQ = dto.RQ.Date;
            // Whatever date the picker carried, only the time is kept. For example, 08:55 becomes
            // RQ at 08:55.
            if (dto.OPEN_TIME.HasValue) dto.OPEN_TIME = dto.RQ + dto.OPEN_TIME.Value.TimeOfDay;
            if (dto.CLOSE_TIME.HasValue) dto.CLOSE_TIME = dto.RQ + dto.CLOSE_TIME.Value.TimeOfDay;
            // The flags follow the times, so clearing a time clears its flag as well.
            dto.DAY_OPEN = dto.OPEN_TIME.HasValue ? 1 : 0;
            dto.DAY_CLOSE = dto.CLOSE_TIME.HasValue ? 1 : 0;
            // ID 0 means the form is adding a row. If the employee already has a row for that day,
            // it is updated instead of adding a second row for the same day.
            if (dto.ID == 0)
            {
                AttendanceDTO day = m_dalKq.GetDay(dto.USER_ID, dto.RQ);
                if (day == null)
                {
                    dto.ID = m_dalKq.AddAttendance(dto);
                    // AddAttendance returns the new row's id, and any id above zero counts as
                    // success.
                    return dto.ID > 0;
                }
                dto.ID = day.ID;
            }
            return m_dalKq.UpdateAttendance(dto);
        }

        public IList<ILookupDTO> GetAllEmployee()
        {
            return m_dalBaseYg.GetYGWithIdAndBmName(LoginUserInfo.Ufd);
        }

        /// <summary>
        /// 考勤类型：值为字典项编码
        /// </summary>
        public IList<ILookupDTO> GetEmployeeTypeCode()
        {
            // Only the dictionary type "AttendanceType" is read.
            return m_dalDict.GetItemsByType(new List<string> { "AttendanceType" });
        }

        /// <summary>
        /// 一段时间的考勤合计：门店在职员工和这段时间有考勤或请假的员工，按工号排列
        /// </summary>
        public List<AttendanceSumDTO> GetAttendanceStatistics(AttendanceQry qry)
        {
            // These rows are already marked, so IsLate and IsEarly below are set.
            List<AttendanceDTO> rows = GetAttendanceList(qry);
            List<AbsenceDTO> absences = m_dalAbsence.GetList(qry, LoginUserInfo.Ufd);
            Dictionary<string, string> names = new Dictionary<string, string>();
            // With no employee filter, every store employee gets a line, even one with no rows
            // (all counts zero). With a filter, only employees seen in the rows or absences
            // appear.
            if (string.IsNullOrEmpty(qry.EmployeeID))
                foreach (ILookupDTO emp in GetAllEmployee()) names[emp.Value] = emp.Text;
            // Later assignments overwrite earlier ones, so the name on the attendance rows, then
            // on the absences, wins over the lookup text.
            foreach (AttendanceDTO row in rows) names[row.USER_ID] = row.EMPLOYEE_NAME;
            foreach (AbsenceDTO absence in absences) names[absence.EMPLOYEE_ID] = absence.EMPLOYEE_NAME;
            // Today is read once, so every row is judged against the same date.
            DateTime today = DateTime.Today;
            // The sort is ordinal on the id text, so "10" comes before "9".
            return names.OrderBy(n => n.Key, StringComparer.Ordinal).Select(n =>
            {
                List<AttendanceDTO> days = rows.Where(r => r.USER_ID == n.Key).ToList();
                // WorkDays needs both flags. AbsentDays counts days before today missing either
                // flag, so today is never absent. One day can count as both late and early.
                // LeaveDays sums the DAYS of the employee's absences.
                return new AttendanceSumDTO
                {
                    EMPLOYEE_ID = n.Key,
                    EMPLOYEE_NAME = n.Value,
                    WorkDays = days.Count(d => d.DAY_OPEN == 1 && d.DAY_CLOSE == 1),
                    LateDays = days.Count(d => d.IsLate),
                    EarlyDays = days.Count(d => d.IsEarly),
                    AbsentDays = days.Count(d => d.RQ.Date < today && (d.DAY_OPEN != 1 || d.DAY_CLOSE != 1)),
                    LeaveDays = absences.Where(a => a.EMPLOYEE_ID == n.Key).Sum(a => a.DAYS)
                };
            }).ToList();
        }
    }

    /// <summary>
    /// 考勤登记
    /// </summary>
    public class AttendanceSetBLL : AttendanceListBLL, IAttendanceSetBLL
    {
        public AttendanceSetBLL(IKq_LogDAL dalKq, IBase_YgDAL dalBaseYg, IBase_DictDAL dalDict, IYg_AbsenceDAL dalAbsence)
            : base(dalKq, dalBaseYg, dalDict, dalAbsence)
        {
        }
    }

    /// <summary>
    /// 签到管理：门店上下班时间，员工以工号和密码签到、签退
    /// </summary>
    public class ClockInSetBLL : IClockInSetBLL
    {
        private IKq_LogDAL m_dalKq;
        private IBase_YgDAL m_dalBaseYg;

        public ClockInSetBLL(IKq_LogDAL dalKq, IBase_YgDAL dalBaseYg)
        {
            m_dalKq = dalKq;
            m_dalBaseYg = dalBaseYg;
        }

        public ClockInTimeDTO GetClockInTime()
        {
            return m_dalKq.GetClockInTime(LoginUserInfo.Ufd);
        }

        /// <summary>
        /// 保存上下班时间(时:分)，下班须晚于上班
        /// </summary>
        public bool SetClockInTime(ClockInTimeDTO dto)
        {
            TimeSpan tsIn, tsOut;
            try
            {
                tsIn = AttendanceListBLL.ParseTime(dto.ClockInTime);
                tsOut = AttendanceListBLL.ParseTime(dto.ClockOutTime);
            }
            catch (FormatException)
            {
                return false;
            }
            if (tsOut <= tsIn) return false;
            // Returns false when a time fails to parse or the clock-out is not later; equal times
            // are refused too. The times are stored normalised, so "9:00" is saved as "09:00".
            return m_dalKq.SetClockInTime(LoginUserInfo.Ufd, new ClockInTimeDTO { ClockInTime = tsIn.ToString(@"hh\:mm"), ClockOutTime = tsOut.ToString(@"hh\:mm") });
        }

        /// <summary>
        /// 工号和密码对上、在职的本店员工，否则 strMessage 为原因
        /// </summary>
        private EmployeeInfoDTO CheckEmployee(string employeeID, string password, out string strMessage)
        {
            strMessage = "";
            // The number is trimmed. A null password equals an empty one, and the comparison is
            // otherwise exact.
            EmployeeInfoDTO emp = m_dalBaseYg.GetEmployee((employeeID ?? "").Trim());
            // Only state 1 passes. An unknown number, another state and a wrong password all get
            // the same message.
            if (emp == null || emp.state != 1 || (password ?? "") != (emp.PWD ?? ""))
            {
                strMessage = "工号或密码不对";
                return null;
            }
            return emp;
        }

        public bool SignIn(string employeeID, string password, DateTime time, out string strMessage)
        {
            EmployeeInfoDTO emp = CheckEmployee(employeeID, password, out strMessage);
            return emp != null && SignIn(emp, time, "1", out strMessage);
        }

        /// <summary>
        /// 指纹认出的员工签到(在职的本店员工)
        /// </summary>
        public bool SignInByFinger(string employeeID, DateTime time, out string strMessage)
        {
            strMessage = "";
            // Unlike CheckEmployee, the id is used as given, without trimming.
            EmployeeInfoDTO emp = m_dalBaseYg.GetEmployee(employeeID);
            if (emp == null || emp.state != 1)
            {
                strMessage = "没有这个员工";
                return false;
            }
            return SignIn(emp, time, "2", out strMessage);
        }

        private bool SignIn(EmployeeInfoDTO emp, DateTime time, string strTypeCode, out string strMessage)
        {
            // The day is found by the date part of time, so one row holds the whole day.
            AttendanceDTO day = m_dalKq.GetDay(emp.ID, time.Date);
            // A second sign-in on the same day is refused, and the message repeats the first
            // sign-in time.
            if (day != null && day.DAY_OPEN == 1)
            {
                strMessage = emp.NAME + " 今天已于 " + day.OPEN_TIME.Value.ToString("HH:mm") + " 签到";
                return false;
            }
            // A row already present without a sign-in, such as a manual entry, is completed rather
            // than doubled.
            AttendanceDTO dto = day ?? new AttendanceDTO { USER_ID = emp.ID, RQ = time.Date };
            dto.DAY_OPEN = 1;
            dto.OPEN_TIME = time;
            dto.TYPE_CODE = strTypeCode;
            bool blResult = day == null ? m_dalKq.AddAttendance(dto) > 0 : m_dalKq.UpdateAttendance(dto);
            // The late mark only changes the message; the row stores none, and lists recompute it
            // through Mark.
            bool blLate = time.TimeOfDay > AttendanceListBLL.ParseTime(GetClockInTime().ClockInTime);
            strMessage = emp.NAME + " 签到成功 " + time.ToString("HH:mm") + (blLate ? "(迟到)" : "");
            return blResult;
        }

        public bool SignOut(string employeeID, string password, DateTime time, out string strMessage)
        {
            EmployeeInfoDTO emp = CheckEmployee(employeeID, password, out strMessage);
            if (emp == null) return false;
            AttendanceDTO day = m_dalKq.GetDay(emp.ID, time.Date);
            // Signing out needs a row for that date with a sign-in recorded.
            if (day == null || day.DAY_OPEN != 1)
            {
                strMessage = emp.NAME + " 今天还没有签到";
                return false;
            }
            // DAY_CLOSE is not checked, so a later sign-out replaces an earlier one's time.
            day.DAY_CLOSE = 1;
            day.CLOSE_TIME = time;
            // The early test matches Mark's: a time of day before the store's clock-out time.
            bool blEarly = time.TimeOfDay < AttendanceListBLL.ParseTime(GetClockInTime().ClockOutTime);
            strMessage = emp.NAME + " 签退成功 " + time.ToString("HH:mm") + (blEarly ? "(早退)" : "");
            return m_dalKq.UpdateAttendance(day);
        }

        public List<AttendanceDTO> GetDayList(DateTime day)
        {
            // Both bounds are the same day. The empty EmployeeID is the value
            // GetAttendanceStatistics treats as no employee filter.
            return AttendanceListBLL.Mark(m_dalKq.GetAttendanceList(new AttendanceQry { BeginDate = day, EndDate = day, EmployeeID = "" }, LoginUserInfo.Ufd), GetClockInTime());
        }
    }
}
