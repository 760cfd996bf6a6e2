/*
 * Edits an employee's service-item list. DataInit loads the employee's current state, GetSrvList
 * turns chosen ids into grid rows, and Update saves the dto for that employee.
 */
using WelteLor.DTO.EmployeeAttendance;
using System.Collections.Generic;

namespace WelteLor.BLL.EmployeeAttendance
{
    public interface IEmployeeSrvItemListBLL
    {
        List<EmployeeSrvItemListDgDTO> GetSrvList(List<string> srvIds);
        EmployeeSrvItemListDTO DataInit(string employeeID);
        bool Update(string employeeID, EmployeeSrvItemListDTO dto);
        System.Collections.Generic.IList<WelteLor.DTO.ILookupDTO> GetAllSrvItems();
    }
}
