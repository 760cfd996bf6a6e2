/*
 * The employee records (员工基本资料) of the current store: the list (working employees, or all of
 * them with those who left), one employee, adding, changing and deleting one, and the group and
 * position lists the edit form chooses from. A number and a name are required; a number is never
 * given twice, even after its employee was deleted.
 */
using System.Collections.Generic;
using System.Linq;
using WelteLor.DAL;
using WelteLor.DTO;
using WelteLor.DTO.EmployeeAttendance;

namespace WelteLor.BLL.EmployeeAttendance
{
    public interface IEmployeeInfoBLL
    {
        List<EmployeeInfoDTO> GetEmployees(bool showLeft);
        EmployeeInfoDTO GetInfo(string id);
        bool Add(EmployeeInfoDTO dto, out string strError);
        bool Update(EmployeeInfoDTO dto, out string strError);
        bool Delete(string id);
        IList<ILookupDTO> GetGroups(EmployeeGroupKind kind);
    }

    /// <summary>
    /// 员工基本资料
    /// </summary>
    public class EmployeeInfoBLL : IEmployeeInfoBLL
    {
        private IBase_YgDAL m_dalBaseYg;
        private IBase_DepartmentDAL m_dalDepartment;

        public EmployeeInfoBLL(IBase_YgDAL dalBaseYg, IBase_DepartmentDAL dalDepartment)
        {
            m_dalBaseYg = dalBaseYg;
            m_dalDepartment = dalDepartment;
        }

        public List<EmployeeInfoDTO> GetEmployees(bool showLeft)
        {
            return m_dalBaseYg.GetEmployees(LoginUserInfo.Ufd, showLeft);
        }

        public EmployeeInfoDTO GetInfo(string id)
        {
            return m_dalBaseYg.GetEmployee(id);
        }

        public bool Add(EmployeeInfoDTO dto, out string strError)
        {
            if (!Check(dto, out strError)) return false;
            if (m_dalBaseYg.IdExists(dto.ID))
            {
                strError = "工号 " + dto.ID + " 已存在";
                return false;
            }
            return m_dalBaseYg.AddEmployee(dto);
        }

        public bool Update(EmployeeInfoDTO dto, out string strError)
        {
            if (!Check(dto, out strError)) return false;
            if (!m_dalBaseYg.UpdateEmployee(dto))
            {
                strError = "员工不存在";
                return false;
            }
            return true;
        }

        public bool Delete(string id)
        {
            return m_dalBaseYg.DeleteEmployee(id);
        }

        /// <summary>
        /// 业绩组或职位：值为编码，文本为名称
        /// </summary>
        public IList<ILookupDTO> GetGroups(EmployeeGroupKind kind)
        {
            return m_dalDepartment.GetItems(kind).Select(g => (ILookupDTO)new LookupDTO(g.ID, g.MC)).ToList();
        }

        private static bool Check(EmployeeInfoDTO dto, out string strError)
        {
            strError = "";
            if (string.IsNullOrEmpty(dto.ID))
                strError = "请填写工号";
            else if (string.IsNullOrEmpty(dto.NAME))
                strError = "请填写姓名";
            return strError.Length == 0;
        }
    }
}
