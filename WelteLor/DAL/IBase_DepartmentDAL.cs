using System.Collections.Generic;
using WelteLor.DTO.EmployeeAttendance;

namespace WelteLor.DAL
{
    /// <summary>
    /// 员工业绩组(base_department)和员工职位(Base_Post)接口
    /// </summary>
    public interface IBase_DepartmentDAL
    {
        /// <summary>
        /// 全部业绩组或职位，带各自的员工数，按编码排列
        /// </summary>
        List<EmployeeGroupDTO> GetItems(EmployeeGroupKind kind);
        /// <summary>
        /// 新增：编码为三位数字，取最大编码加一；返回编码
        /// </summary>
        string Add(EmployeeGroupKind kind, string name);
        /// <summary>
        /// 改名
        /// </summary>
        bool Rename(EmployeeGroupKind kind, string id, string name);
        /// <summary>
        /// 删除
        /// </summary>
        bool Delete(EmployeeGroupKind kind, string id);
        /// <summary>
        /// 没有别的一项用这个名称
        /// </summary>
        bool NameIsNotRepeat(EmployeeGroupKind kind, string name, string id);
    }
}
