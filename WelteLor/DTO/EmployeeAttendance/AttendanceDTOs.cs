/*
 * The rows of the attendance jobs: one working day of an employee (KQ_DAY: clocked in and out,
 * the times, the way it was recorded and a note), one absence (缺勤: type, from and to, days,
 * reason), one appraisal (员工评分: date, item, score, content), the store's clock-in and clock-out
 * times, the filter the lists take (dates and an employee) and one employee's totals of a period.
 */
using System;

namespace WelteLor.DTO.EmployeeAttendance
{
    /// <summary>
    /// 考勤、缺勤、评分列表的查询条件
    /// </summary>
    public class AttendanceQry
    {
        public DateTime BeginDate { get; set; }
        public DateTime EndDate { get; set; }
        /// <summary>
        /// 员工工号，空为全部
        /// </summary>
        public string EmployeeID { get; set; }
    }

    /// <summary>
    /// 员工一天的考勤(KQ_DAY)
    /// </summary>
    public class AttendanceDTO
    {
        public int ID { get; set; }
        public DateTime RQ { get; set; }
        /// <summary>
        /// 员工工号
        /// </summary>
        public string USER_ID { get; set; }
        public string EMPLOYEE_NAME { get; set; }
        /// <summary>
        /// 1 已签到
        /// </summary>
        public int DAY_OPEN { get; set; }
        /// <summary>
        /// 1 已签退
        /// </summary>
        public int DAY_CLOSE { get; set; }
        public DateTime? OPEN_TIME { get; set; }
        public DateTime? CLOSE_TIME { get; set; }
        /// <summary>
        /// 考勤类型(字典 AttendanceType)
        /// </summary>
        public string TYPE_CODE { get; set; }
        public string TYPE_NAME { get; set; }
        public string BZ { get; set; }
        /// <summary>
        /// 迟到(签到晚于门店上班时间)
        /// </summary>
        public bool IsLate { get; set; }
        /// <summary>
        /// 早退(签退早于门店下班时间)
        /// </summary>
        public bool IsEarly { get; set; }
        public string StateName
        {
            get
            {
                if (DAY_OPEN != 1 || DAY_CLOSE != 1)
                    return RQ.Date < DateTime.Today ? "缺勤" : (DAY_OPEN == 1 ? "已签到" : "未签到");
                return IsLate ? (IsEarly ? "迟到,早退" : "迟到") : (IsEarly ? "早退" : "正常");
            }
        }
    }

    /// <summary>
    /// 员工缺勤(请假)
    /// </summary>
    public class AbsenceDTO
    {
        public int ID { get; set; }
        public string EMPLOYEE_ID { get; set; }
        public string EMPLOYEE_NAME { get; set; }
        /// <summary>
        /// 缺勤类型(字典 AbsenceType)
        /// </summary>
        public string TYPE_CODE { get; set; }
        public string TYPE_NAME { get; set; }
        public DateTime BEGIN_DATE { get; set; }
        public DateTime END_DATE { get; set; }
        public decimal DAYS { get; set; }
        public string REASON { get; set; }
        public string OPERATOR { get; set; }
    }

    /// <summary>
    /// 员工评分
    /// </summary>
    public class EmployeeAppraiseDTO
    {
        public int ID { get; set; }
        public string EMPLOYEE_ID { get; set; }
        public string EMPLOYEE_NAME { get; set; }
        public DateTime RQ { get; set; }
        /// <summary>
        /// 评分项目(字典 AppraiseType)
        /// </summary>
        public string TYPE_CODE { get; set; }
        public string TYPE_NAME { get; set; }
        public decimal SCORE { get; set; }
        public string CONTENT { get; set; }
        public string OPERATOR { get; set; }
    }

    /// <summary>
    /// 门店上下班时间(HH:mm)
    /// </summary>
    public class ClockInTimeDTO
    {
        public string ClockInTime { get; set; }
        public string ClockOutTime { get; set; }
    }

    /// <summary>
    /// 员工一段时间的考勤合计
    /// </summary>
    public class AttendanceSumDTO
    {
        public string EMPLOYEE_ID { get; set; }
        public string EMPLOYEE_NAME { get; set; }
        /// <summary>
        /// 出勤天数(签到且签退)
        /// </summary>
        public int WorkDays { get; set; }
        public int LateDays { get; set; }
        public int EarlyDays { get; set; }
        /// <summary>
        /// 缺勤天数：今天以前未签到或未签退的日子
        /// </summary>
        public int AbsentDays { get; set; }
        /// <summary>
        /// 请假天数(缺勤登记)
        /// </summary>
        public decimal LeaveDays { get; set; }
    }
}

namespace WelteLor.DTO.EmployeeAttendance
{
    /// <summary>
    /// 员工某天的班次和当前状态
    /// </summary>
    public class EmployeeScheduleDTO
    {
        public string EMPLOYEE_ID { get; set; }
        public string EMPLOYEE_NAME { get; set; }
        public string BMMC { get; set; }
        /// <summary>
        /// 班次(字典 ShiftType 的编码)，空为未排
        /// </summary>
        public string SHIFT_CODE { get; set; }
        public string SHIFT_NAME { get; set; }
        /// <summary>
        /// 0 空闲, 1 服务中, 2 休息
        /// </summary>
        public int WORK_STATUS { get; set; }
        public string StatusName
        {
            get { return WORK_STATUS == 1 ? "服务中" : WORK_STATUS == 2 ? "休息" : "空闲"; }
        }
    }

    /// <summary>
    /// 操作日志
    /// </summary>
    public class OptLogDTO
    {
        public int ID { get; set; }
        public DateTime LOG_DATE { get; set; }
        public string TYPE_CODE { get; set; }
        public string TYPE_NAME { get; set; }
        public string CONTENT { get; set; }
        public string EMPLOYEE_ID { get; set; }
        public string EMPLOYEE_NAME { get; set; }
        public string USER_NAME { get; set; }
    }
}
