/*
 * Employee absences (缺勤管理) of the current store: the list of a period, one absence, saving one
 * (a new one when its ID is 0) and deleting one, and the working employees and absence types the
 * forms choose from. An absence needs an employee and a last day not before its first; with no
 * days given it counts every day from the first to the last.
 */
using System.Collections.Generic;
using WelteLor.DAL;
using WelteLor.DTO;
using WelteLor.DTO.EmployeeAttendance;

namespace WelteLor.BLL.EmployeeAttendance
{
    /// <summary>
    /// 员工考勤-员工请假业务层
    /// </summary>
    public class AbsenceListBLL : IAbsenceListBLL
    {
        private IYg_AbsenceDAL m_dalAbsence;
        private IBase_YgDAL m_dalBaseYg;
        private IBase_DictDAL m_dalDict;

        public AbsenceListBLL(IYg_AbsenceDAL dalAbsence, IBase_YgDAL dalBaseYg, IBase_DictDAL dalDict)
        {
            m_dalAbsence = dalAbsence;
            m_dalBaseYg = dalBaseYg;
            m_dalDict = dalDict;
        }

        public List<AbsenceDTO> GetAbsenceList(AttendanceQry qry)
        {
            return m_dalAbsence.GetList(qry, LoginUserInfo.Ufd);
        }

        public AbsenceDTO GetAbsenceInfo(int id)
        {
            return m_dalAbsence.Get(id);
        }

        public bool SetAbsenceInfo(AbsenceDTO dto, out string strError)
        {
            strError = "";
            if (string.IsNullOrEmpty(dto.EMPLOYEE_ID))
                strError = "请选择员工";
            else if (dto.END_DATE.Date < dto.BEGIN_DATE.Date)
                strError = "结束日期不能早于开始日期";
            if (strError.Length > 0) return false;
            if (dto.DAYS <= 0)
                dto.DAYS = (decimal)(dto.END_DATE.Date - dto.BEGIN_DATE.Date).TotalDays + 1;
            return dto.ID == 0 ? m_dalAbsence.Add(dto) : m_dalAbsence.Update(dto);
        }

        public bool DeleteAbsenceInfo(int id)
        {
            return m_dalAbsence.Delete(id);
        }

        /// <summary>
        /// 门店在职员工：值为工号
        /// </summary>
        public IList<ILookupDTO> GetAllEmployee()
        {
            return m_dalBaseYg.GetYGWithIdAndBmName(LoginUserInfo.Ufd);
        }

        /// <summary>
        /// 缺勤类型：值为字典项编码
        /// </summary>
        public IList<ILookupDTO> GetEmployeeTypeCode()
        {
            return m_dalDict.GetItemsByType(new List<string> { "AbsenceType" });
        }
    }

    /// <summary>
    /// 员工缺勤登记
    /// </summary>
    public class AbsenceSetBLL : AbsenceListBLL, IAbsenceSetBLL
    {
        public AbsenceSetBLL(IYg_AbsenceDAL dalAbsence, IBase_YgDAL dalBaseYg, IBase_DictDAL dalDict)
            : base(dalAbsence, dalBaseYg, dalDict)
        {
        }
    }
}
