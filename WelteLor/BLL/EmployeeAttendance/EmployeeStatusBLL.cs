/*
 * Shifts and status (员工排班和状态) of the store's working employees: the shifts one can be put on
 * (dictionary ShiftType), everyone's shift on a day and current status, and saving a day's shifts
 * and the statuses (an empty shift takes the employee off that day).
 */
using System;
using System.Collections.Generic;
using WelteLor.DAL;
using WelteLor.DTO;
using WelteLor.DTO.EmployeeAttendance;

namespace WelteLor.BLL.EmployeeAttendance
{
    /// <summary>
    /// 员工状态
    /// </summary>
    public class EmployeeStatusBLL : IEmployeeStatusBLL
    {
        private IYg_ScheduleDAL m_dalSchedule;
        private IBase_DictDAL m_dalDict;

        public EmployeeStatusBLL(IYg_ScheduleDAL dalSchedule, IBase_DictDAL dalDict)
        {
            m_dalSchedule = dalSchedule;
            m_dalDict = dalDict;
        }

        public IList<ILookupDTO> GetShifts()
        {
            return m_dalDict.GetItemsByType(new List<string> { "ShiftType" });
        }

        public List<EmployeeScheduleDTO> GetSchedule(DateTime day)
        {
            return m_dalSchedule.GetSchedule(LoginUserInfo.Ufd, day);
        }

        public bool SaveSchedule(DateTime day, List<EmployeeScheduleDTO> rows)
        {
            foreach (EmployeeScheduleDTO row in rows)
            {
                m_dalSchedule.SaveShift(row.EMPLOYEE_ID, day, row.SHIFT_CODE);
                m_dalSchedule.SetWorkStatus(row.EMPLOYEE_ID, row.WORK_STATUS);
            }
            return true;
        }
    }
}
