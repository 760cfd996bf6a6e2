/*
 * The views of the attendance jobs: each request the form raises is a member of a delegate type
 * that the presenter fills with the business object's method (absence, attendance and appraisal
 * lists and their edit forms, and the clock-in times).
 */
namespace WelteLor.Presenter.EmployeeAttendance
{
    /// <summary>
    /// 缺勤列表
    /// </summary>
    public interface IAbsenceListView
    {
        /// <summary>
        /// Every vevent_ member is a get/set delegate property. Whoever wires the view assigns a
        /// method, and the form invokes the property to load, read, save or delete. Invoking one
        /// before it is assigned throws a NullReferenceException.
        /// </summary>
        delegateAbsenceListForm_LoadData vevent_AbsenceListForm_LoadData { get; set; }
        delegateAbsenceInfo vevent_GetAbsenceInfo { get; set; }
        /// <summary>
        /// The set member uses the add delegate, so it reports failure through strError; the delete
        /// member returns only whether it succeeded.
        /// </summary>
        delegateAddAbsence vevent_SetAbsenceInfo { get; set; }
        delegateDeleteAbsence vevent_DeleteAbsenceInfo { get; set; }
        delegateGetAllEmployee vevent_GetAllEmployee { get; set; }
        delegateGetEmployeeTypeCode vevent_GetEmployeeTypeCode { get; set; }
    }

    /// <summary>
    /// 缺勤登记
    /// </summary>
    public interface IAbsenceSetView
    {
        /// <summary>
        /// The edit form has the same members as the list form, except that its load delegate is
        /// the edit form's own type.
        /// </summary>
        delegateAbsenceSetForm_LoadData vevent_AbsenceSetForm_LoadData { get; set; }
        delegateAbsenceInfo vevent_GetAbsenceInfo { get; set; }
        delegateAddAbsence vevent_SetAbsenceInfo { get; set; }
        delegateDeleteAbsence vevent_DeleteAbsenceInfo { get; set; }
        delegateGetAllEmployee vevent_GetAllEmployee { get; set; }
        delegateGetEmployeeTypeCode vevent_GetEmployeeTypeCode { get; set; }
    }

    /// <summary>
    /// 考勤列表
    /// </summary>
    public interface IAttendanceListView
    {
        delegateAttendanceListForm_LoadData vevent_AttendanceListForm_LoadData { get; set; }
        delegateAttendanceInfo vevent_GetAttendanceInfo { get; set; }
        /// <summary>
        /// Attendance has no delete member, and its set member uses the alter delegate. Only the
        /// list view carries the statistics delegate, which returns AttendanceSumDTO rows for a
        /// query.
        /// </summary>
        delegateAlterAttendance vevent_SetAttendanceInfo { get; set; }
        delegateGetAllEmployee vevent_GetAllEmployee { get; set; }
        delegateGetEmployeeTypeCode vevent_GetEmployeeTypeCode { get; set; }
        delegateAttendanceStatistics vevent_GetAttendanceStatistics { get; set; }
    }

    /// <summary>
    /// 考勤登记
    /// </summary>
    public interface IAttendanceSetView
    {
        delegateAttendanceSetForm_LoadData vevent_AttendanceSetForm_LoadData { get; set; }
        delegateAttendanceInfo vevent_GetAttendanceInfo { get; set; }
        delegateAlterAttendance vevent_SetAttendanceInfo { get; set; }
        delegateGetAllEmployee vevent_GetAllEmployee { get; set; }
        delegateGetEmployeeTypeCode vevent_GetEmployeeTypeCode { get; set; }
    }

    /// <summary>
    /// 员工评分列表
    /// </summary>
    public interface IEmployeeAppraiseListView
    {
        /// <summary>
        /// The appraisal views repeat the absence members with appraisal types, including add with
        /// strError and delete by int ID.
        /// </summary>
        delegateEmployeeAppraiseListForm_LoadData vevent_EmployeeAppraiseListForm_LoadData { get; set; }
        delegateEmployeeAppraiseInfo vevent_GetEmployeeAppraiseInfo { get; set; }
        delegateAddEmployeeAppraise vevent_SetEmployeeAppraiseInfo { get; set; }
        delegateDeleteEmployeeAppraise vevent_DeleteEmployeeAppraiseInfo { get; set; }
        delegateGetAllEmployee vevent_GetAllEmployee { get; set; }
        delegateGetEmployeeTypeCode vevent_GetEmployeeTypeCode { get; set; }
    }

    /// <summary>
    /// 员工评分登记
    /// </summary>
    public interface IEmployeeAppraiseSetView
    {
        delegateEmployeeAppraiseSetForm_LoadData vevent_EmployeeAppraiseSetForm_LoadData { get; set; }
        delegateEmployeeAppraiseInfo vevent_GetEmployeeAppraiseInfo { get; set; }
        delegateAddEmployeeAppraise vevent_SetEmployeeAppraiseInfo { get; set; }
        delegateDeleteEmployeeAppraise vevent_DeleteEmployeeAppraiseInfo { get; set; }
        delegateGetAllEmployee vevent_GetAllEmployee { get; set; }
        delegateGetEmployeeTypeCode vevent_GetEmployeeTypeCode { get; set; }
    }

    /// <summary>
    /// 签到管理：门店上下班时间，工号和密码签到
    /// </summary>
    public interface IClockInSetView
    {
        /// <summary>
        /// Clock-in mixes both styles. Two delegates load and save the store's times, while
        /// EmployeeID and Password are plain values read from the form and TodayList receives the
        /// day's attendance list.
        /// </summary>
        delegateClockInSetForm_Load vevent_ClockInSetForm_Load { get; set; }
        delegateClockIntimeSet vevent_ClockIntimeSet { get; set; }
        string EmployeeID { get; }
        string Password { get; }
        System.Collections.Generic.List<WelteLor.DTO.EmployeeAttendance.AttendanceDTO> TodayList { set; }
    }
}

namespace WelteLor.Presenter.EmployeeAttendance
{
    /// <summary>
    /// 门店规制列表
    /// </summary>
    public interface IStoreRluesListView
    {
        /// <summary>
        /// Rules can only be set, so the list form receives records and gives nothing back.
        /// </summary>
        System.Collections.Generic.List<WelteLor.DTO.EmployeeAttendance.StoreRuleDTO> Rules { set; }
    }

    /// <summary>
    /// 门店规制编辑
    /// </summary>
    public interface IStoreRluesSetView
    {
        /// <summary>
        /// RuleID can only be read, while the other fields can be both filled and read back, so one
        /// form serves for showing and for editing a rule.
        /// </summary>
        int RuleID { get; }
        string RuleName { get; set; }
        bool IsPunishment { get; set; }
        decimal Money { get; set; }
        string Des { get; set; }
    }
}

namespace WelteLor.Presenter.EmployeeAttendance
{
    /// <summary>
    /// 员工排班和状态
    /// </summary>
    public interface IEmployeeStatusView
    {
        /// <summary>
        /// Day can only be read. Schedule can be both set and read, so changes made on the form can
        /// be read back from the same list.
        /// </summary>
        System.DateTime Day { get; }
        System.Collections.Generic.IList<WelteLor.DTO.ILookupDTO> Shifts { set; }
        System.Collections.Generic.List<WelteLor.DTO.EmployeeAttendance.EmployeeScheduleDTO> Schedule { get; set; }
    }

    /// <summary>
    /// 操作日志列表
    /// </summary>
    public interface ILogListView
    {
        /// <summary>
        /// The period and the type code are read-only inputs, while the type choices and the logs
        /// found are output only.
        /// </summary>
        System.DateTime BeginDate { get; }
        System.DateTime EndDate { get; }
        /// <summary>
        /// 日志类型，空为全部
        /// </summary>
        string TypeCode { get; }
        System.Collections.Generic.IList<WelteLor.DTO.ILookupDTO> LogTypes { set; }
        System.Collections.Generic.List<WelteLor.DTO.EmployeeAttendance.OptLogDTO> Logs { set; }
    }

    /// <summary>
    /// 操作日志登记
    /// </summary>
    public interface ILogSetView
    {
        /// <summary>
        /// LogID can only be read. The remaining fields can be filled from a log and read back, and
        /// the two lookup lists feed the type and employee choices.
        /// </summary>
        int LogID { get; }
        System.DateTime LogDate { get; set; }
        string TypeCode { get; set; }
        string EmployeeID { get; set; }
        string Content { get; set; }
        System.Collections.Generic.IList<WelteLor.DTO.ILookupDTO> LogTypes { set; }
        System.Collections.Generic.IList<WelteLor.DTO.ILookupDTO> Employees { set; }
    }
}
