/*
 * The performance groups (员工业绩组维护) and positions (员工职位维护) that employees are put in:
 * listing, adding, renaming and deleting. A name is required and not repeated within its list; a
 * group or position that still has employees is not deleted.
 */
using System.Collections.Generic;
using System.Linq;
using WelteLor.DAL;
using WelteLor.DTO.EmployeeAttendance;

namespace WelteLor.BLL.EmployeeAttendance
{
    public interface IEmployeeGroupListBLL
    {
        List<EmployeeGroupDTO> GetItems(EmployeeGroupKind kind);
        bool Add(EmployeeGroupKind kind, string name, out string strError);
        bool Rename(EmployeeGroupKind kind, string id, string name, out string strError);
        bool Delete(EmployeeGroupKind kind, string id, out string strError);
    }

    /// <summary>
    /// 员工业绩组和职位
    /// </summary>
    public class EmployeeGroupListBLL : IEmployeeGroupListBLL
    {
        /// <summary>
        /// One data object serves both performance groups and positions; every method passes kind
        /// through unchanged, so the two lists never mix.
        /// </summary>
        private IBase_DepartmentDAL m_dalDepartment;

        public EmployeeGroupListBLL(IBase_DepartmentDAL dalDepartment)
        {
            m_dalDepartment = dalDepartment;
        }

        public List<EmployeeGroupDTO> GetItems(EmployeeGroupKind kind)
        {
            return m_dalDepartment.GetItems(kind);
        }

        public bool Add(EmployeeGroupKind kind, string name, out string strError)
        {
            if (!CheckName(kind, name, "", out strError)) return false;
            // The data layer's result is ignored here, so Add returns true whenever CheckName
            // passes; Add passes an empty id to CheckName, Rename passes the edited item's id.
            m_dalDepartment.Add(kind, name);
            return true;
        }

        public bool Rename(EmployeeGroupKind kind, string id, string name, out string strError)
        {
            if (!CheckName(kind, name, id, out strError)) return false;
            return m_dalDepartment.Rename(kind, id, name);
        }

        public bool Delete(EmployeeGroupKind kind, string id, out string strError)
        {
            strError = "";
            // The whole list of the kind is read to find the item. If no item has this id, item is
            // null, the employee check is skipped and the data layer's Delete is still called.
            // Example: EmpCount 3 and MC 前台 give "还有 3 名员工属于“前台”，不能删除", and false is returned
            // without deleting.
            EmployeeGroupDTO item = m_dalDepartment.GetItems(kind).FirstOrDefault(g => g.ID == id);
            if (item != null && item.EmpCount > 0)
            {
                strError = "还有 " + item.EmpCount + " 名员工属于“" + item.MC + "”，不能删除";
                return false;
            }
            return m_dalDepartment.Delete(kind, id);
        }

        private bool CheckName(EmployeeGroupKind kind, string name, string id, out string strError)
        {
            strError = "";
            // Only null or empty names are rejected, so a name of spaces passes this test. The
            // repeat check runs only for a non-empty name; an empty strError afterwards means the
            // name is accepted.
            if (string.IsNullOrEmpty(name))
                strError = "请填写名称";
            else if (!m_dalDepartment.NameIsNotRepeat(kind, name, id))
                strError = "名称“" + name + "”已存在";
            return strError.Length == 0;
        }
    }
}
