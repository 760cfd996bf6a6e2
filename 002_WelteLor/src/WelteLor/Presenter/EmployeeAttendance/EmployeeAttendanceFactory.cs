/*
 * What the attendance presenters (absence, attendance, appraisal, clock-in) are built on: the
 * factory their one-argument constructors use, which hands out the business object of the
 * settings' unit from BLLFactory; the settings' unit; and the delegate types of the view members
 * the presenters bind to the business objects.
 */
using System.Collections.Generic;
using WelteLor.BLL.EmployeeAttendance;
using WelteLor.DAL.Factory;
using WelteLor.DTO;
using WelteLor.DTO.EmployeeAttendance;

namespace WelteLor.Presenter.EmployeeAttendance
{
    public class EmployeeAttendanceFactory
    {
        public IAbsenceListBLL CreateAbsenceListBLL(GlobalSettings settings)
        {
            return BLLFactory<IAbsenceListBLL>.GetBLLInstance(settings.UnitName);
        }

        public IAbsenceSetBLL CreateAbsenceSetBLL(GlobalSettings settings)
        {
            return BLLFactory<IAbsenceSetBLL>.GetBLLInstance(settings.UnitName);
        }

        public IAttendanceListBLL CreateAttendanceListBLL(GlobalSettings settings)
        {
            return BLLFactory<IAttendanceListBLL>.GetBLLInstance(settings.UnitName);
        }

        public IAttendanceSetBLL CreateAttendanceSetBLL(GlobalSettings settings)
        {
            return BLLFactory<IAttendanceSetBLL>.GetBLLInstance(settings.UnitName);
        }

        public IEmployeeAppraiseListBLL CreateEmployeeAppraiseListBLL(GlobalSettings settings)
        {
            return BLLFactory<IEmployeeAppraiseListBLL>.GetBLLInstance(settings.UnitName);
        }

        public IEmployeeAppraiseSetBLL CreateEmployeeAppraiseSetBLL(GlobalSettings settings)
        {
            return BLLFactory<IEmployeeAppraiseSetBLL>.GetBLLInstance(settings.UnitName);
        }

        public IClockInSetBLL CreateClockInSetBLL(GlobalSettings settings)
        {
            return BLLFactory<IClockInSetBLL>.GetBLLInstance(settings.UnitName);
        }
    }

    /// <summary>
    /// 员工考勤的单元设置
    /// </summary>
    public class GlobalSettings
    {
        public static readonly GlobalSettings Item = new GlobalSettings("EmployeeAttendance");

        public GlobalSettings(string unitName)
        {
            UnitName = unitName;
        }

        public string UnitName { get; private set; }
    }

    public delegate IList<ILookupDTO> delegateGetAllEmployee();
    public delegate IList<ILookupDTO> delegateGetEmployeeTypeCode();

    public delegate List<AbsenceDTO> delegateAbsenceListForm_LoadData(AttendanceQry qry);
    public delegate List<AbsenceDTO> delegateAbsenceSetForm_LoadData(AttendanceQry qry);
    public delegate AbsenceDTO delegateAbsenceInfo(int id);
    public delegate bool delegateAddAbsence(AbsenceDTO dto, out string strError);
    public delegate bool delegateDeleteAbsence(int id);

    public delegate List<AttendanceDTO> delegateAttendanceListForm_LoadData(AttendanceQry qry);
    public delegate List<AttendanceDTO> delegateAttendanceSetForm_LoadData(AttendanceQry qry);
    public delegate AttendanceDTO delegateAttendanceInfo(int id);
    public delegate bool delegateAlterAttendance(AttendanceDTO dto, out string strError);
    public delegate List<AttendanceSumDTO> delegateAttendanceStatistics(AttendanceQry qry);

    public delegate List<EmployeeAppraiseDTO> delegateEmployeeAppraiseListForm_LoadData(AttendanceQry qry);
    public delegate List<EmployeeAppraiseDTO> delegateEmployeeAppraiseSetForm_LoadData(AttendanceQry qry);
    public delegate EmployeeAppraiseDTO delegateEmployeeAppraiseInfo(int id);
    public delegate bool delegateAddEmployeeAppraise(EmployeeAppraiseDTO dto, out string strError);
    public delegate bool delegateDeleteEmployeeAppraise(int id);

    public delegate ClockInTimeDTO delegateClockInSetForm_Load();
    public delegate bool delegateClockIntimeSet(ClockInTimeDTO dto);
}
