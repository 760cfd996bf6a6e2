/*
 * The shifts of the store's working employees on a day (YG_SCHEDULE; a day with no row has no
 * shift) and their current status (base_yg.WORK_STATUS).
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dapper;
using WelteLor.DTO.EmployeeAttendance;

namespace WelteLor.DAL
{
    public interface IYg_ScheduleDAL
    {
        List<EmployeeScheduleDTO> GetSchedule(string ufd, DateTime day);
        bool SaveShift(string employeeID, DateTime day, string shiftCode);
        bool SetWorkStatus(string employeeID, int status);
    }

    /// <summary>
    /// 员工排班和状态
    /// </summary>
    public class Yg_ScheduleDAL : BaseDAL, IYg_ScheduleDAL
    {
        protected override string TableName
        {
            get { return "YG_SCHEDULE"; }
        }

        public List<EmployeeScheduleDTO> GetSchedule(string ufd, DateTime day)
        {
            // Gives one row per store employee with state 1 who is not marked Deleted; a null
            // RecordStatus counts as not deleted. The LEFT JOINs keep employees without a
            // department or a shift that day, with '' for those names and the code. s.RQ is
            // compared for equality with the date at midnight, which matches what SaveShift
            // writes.
            return conn.Query<EmployeeScheduleDTO>(@"SELECT y.ID AS EMPLOYEE_ID, y.NAME AS EMPLOYEE_NAME, ISNULL(d.mc,'') AS BMMC,
                ISNULL(s.SHIFT_CODE,'') AS SHIFT_CODE, ISNULL(t.FieldContentName,'') AS SHIFT_NAME, y.WORK_STATUS
                FROM base_yg y LEFT JOIN base_department d ON d.id = y.BMID LEFT JOIN YG_SCHEDULE s ON s.EMPLOYEE_ID = y.ID AND s.RQ = @day
                LEFT JOIN Base_SystemDictionary t ON t.FieldCode = 'ShiftType' AND t.FieldContentCode = s.SHIFT_CODE
                WHERE y.ufd = @ufd AND ISNULL(y.RecordStatus,'') <> 'Deleted' AND y.state = 1 ORDER BY y.ID", new { ufd, day = day.Date }).ToList();
        }

        /// <summary>
        /// 排班；班次为空时取消这天的排班
        /// </summary>
        public bool SaveShift(string employeeID, DateTime day, string shiftCode)
        {
            // Runs the delete and then the insert in one transaction, so this method leaves at
            // most one shift per employee and day, replacing any earlier one.
            return DALQuery.InTrans(conn, null, t =>
            {
                t.Connection.Execute("DELETE FROM YG_SCHEDULE WHERE EMPLOYEE_ID = @employeeID AND RQ = @day", new { employeeID, day = day.Date }, t);
                // An empty or null code only clears the day and counts as success, even if no
                // shift existed.
                if (string.IsNullOrEmpty(shiftCode)) return true;
                return t.Connection.Execute("INSERT INTO YG_SCHEDULE (EMPLOYEE_ID, RQ, SHIFT_CODE) VALUES (@employeeID, @day, @shiftCode)",
                    new { employeeID, day = day.Date, shiftCode }, t) > 0;
            });
        }

        public bool SetWorkStatus(string employeeID, int status)
        {
            // Matches on ID with no store filter; the result is false when no employee has that
            // ID.
            return conn.Execute("UPDATE base_yg SET WORK_STATUS = @status WHERE ID = @employeeID", new { employeeID, status }) > 0;
        }
    }
}
