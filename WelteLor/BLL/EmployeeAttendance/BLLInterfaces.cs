/*
 * Business interfaces of the classes beside this file. Each carries the members its presenter
 * binds to the view.
 */
using System.Collections.Generic;
using WelteLor.DTO;
using WelteLor.DTO.EmployeeAttendance;

namespace WelteLor.BLL.EmployeeAttendance
{
    /// <summary>
    /// IAbsenceSetBLL below derives from this interface and adds nothing, so any class implementing
    /// the set interface must supply all six of these members, and a set object can be passed
    /// wherever a list object is expected.
    /// </summary>
    public interface IAbsenceListBLL
    {
        List<AbsenceDTO> GetAbsenceList(AttendanceQry qry);
        AbsenceDTO GetAbsenceInfo(int id);
        bool SetAbsenceInfo(AbsenceDTO dto, out string strError);
        bool DeleteAbsenceInfo(int id);
        IList<ILookupDTO> GetAllEmployee();
        IList<ILookupDTO> GetEmployeeTypeCode();
    }

    /// <summary>
    /// 缺勤登记：与缺勤列表相同的操作
    /// </summary>
    public interface IAbsenceSetBLL : IAbsenceListBLL
    {
    }

    public interface IEmployeeStatusBLL
    {
        IList<ILookupDTO> GetShifts();
        List<EmployeeScheduleDTO> GetSchedule(System.DateTime day);
        bool SaveSchedule(System.DateTime day, List<EmployeeScheduleDTO> rows);
    }

    public interface ILogListBLL
    {
        List<OptLogDTO> GetLogs(System.DateTime begin, System.DateTime end, string typeCode);
        IList<ILookupDTO> GetLogTypes();
        bool Delete(int id);
    }

    public interface ILogSetBLL
    {
        OptLogDTO GetInfo(int id);
        bool Save(OptLogDTO dto, out string strError);
        /// <summary>
        /// ILogListBLL also declares GetLogTypes with the same signature, so one class implementing
        /// both log interfaces can meet both declarations with a single public method.
        /// </summary>
        IList<ILookupDTO> GetLogTypes();
        IList<ILookupDTO> GetAllEmployee();
    }

    public interface IStoreRluesListBLL
    {
        List<StoreRuleDTO> GetRules();
        bool Delete(int id);
    }

    public interface IStoreRluesSetBLL
    {
        StoreRuleDTO GetInfo(int id);
        /// <summary>
        /// Save takes the whole rule and reports why it failed through strError, while the list
        /// interface's Delete and GetInfo both work by the int id.
        /// </summary>
        bool Save(StoreRuleDTO dto, out string strError);
    }
}
