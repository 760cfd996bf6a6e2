/*
 * What the attendance presenters (absence, attendance, appraisal, clock-in) are built on: the
 * factory their one-argument constructors use, which hands out the business object of the
 * unit GlobalSettings.Item names from BLLFactory; and the delegate types of the view members
 * the presenters bind to the business objects.
 */
using System.Collections.Generic;
using WelteLor.BLL.EmployeeAttendance;
using WelteLor.DAL.Factory;
using WelteLor.DTO;
using WelteLor.DTO.EmployeeAttendance;

namespace WelteLor.Presenter.EmployeeAttendance
{
    /// <summary>
    /// Each method passes the unit name unchanged to BLLFactory, with its own interface as the type
    /// argument, and returns whatever that call gives. The class keeps no state, so one instance
    /// can serve any number of calls.
    /// </summary>
    public class EmployeeAttendanceFactory
    {
        /// <summary>
        /// The absence list and absence edit methods differ only in the interface they ask for, so
        /// the two forms can get separate implementations for the same unit name.
        /// </summary>
        public IAbsenceListBLL CreateAbsenceListBLL(string unitName)
        {
            return BLLFactory<IAbsenceListBLL>.GetBLLInstance(unitName);
        }

        public IAbsenceSetBLL CreateAbsenceSetBLL(string unitName)
        {
            return BLLFactory<IAbsenceSetBLL>.GetBLLInstance(unitName);
        }

        public IAttendanceListBLL CreateAttendanceListBLL(string unitName)
        {
            return BLLFactory<IAttendanceListBLL>.GetBLLInstance(unitName);
        }

        public IAttendanceSetBLL CreateAttendanceSetBLL(string unitName)
        {
            return BLLFactory<IAttendanceSetBLL>.GetBLLInstance(unitName);
        }

        public IEmployeeAppraiseListBLL CreateEmployeeAppraiseListBLL(string unitName)
        {
            return BLLFactory<IEmployeeAppraiseListBLL>.GetBLLInstance(unitName);
        }

        public IEmployeeAppraiseSetBLL CreateEmployeeAppraiseSetBLL(string unitName)
        {
            return BLLFactory<IEmployeeAppraiseSetBLL>.GetBLLInstance(unitName);
        }

        /// <summary>
        /// Clock-in has only a set interface, so no list business object is made for it here.
        /// </summary>
        public IClockInSetBLL CreateClockInSetBLL(string unitName)
        {
            return BLLFactory<IClockInSetBLL>.GetBLLInstance(unitName);
        }
    }

    /// <summary>
    /// These two take no argument and return lookup lists, so a view can refill its employee and
    /// type choices at any time.
    /// </summary>
    public delegate IList<ILookupDTO> delegateGetAllEmployee();
    public delegate IList<ILookupDTO> delegateGetEmployeeTypeCode();

    /// <summary>
    /// A list form's load delegate and its edit form's load delegate have the same shape: both take
    /// an AttendanceQry and return a List. They stay separate types, so each view property accepts
    /// only its own.
    /// </summary>
    public delegate List<AbsenceDTO> delegateAbsenceListForm_LoadData(AttendanceQry qry);
    public delegate List<AbsenceDTO> delegateAbsenceSetForm_LoadData(AttendanceQry qry);
    public delegate AbsenceDTO delegateAbsenceInfo(int id);
    /// <summary>
    /// The add and alter delegates return false on failure and put the reason in strError, while
    /// the delete delegates return only a bool.
    /// </summary>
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
    /// <summary>
    /// Unlike the other save delegates, the clock-in save gives back no error text, only a bool.
    /// </summary>
    public delegate bool delegateClockIntimeSet(ClockInTimeDTO dto);
}
