/*
 * Service item list for one employee: the presenter reads EmployeeID and the selected item IDs,
 * pushes the rows, and both sets and reads the five permission flags.
 */
using System.Collections.Generic;
using WelteLor.DTO;
using WelteLor.DTO.EmployeeAttendance;

namespace WelteLor.Presenter.EmployeeAttendance
{
    public interface IEmployeeSrvItemListView
    {
        string EmployeeID { get; }
        bool CanPutDno { set; get; }
        bool CanClearDno { set; get; }
        bool CanRegister { set; get; }
        bool CanAddMoney { set; get; }
        bool CanEditPrice { set; get; }
        List<string> SelectedFwIDs { get; }
        List<EmployeeSrvItemListDgDTO> Datas { set; }
        /// <summary>
        /// 可选的服务项目(值为编号)
        /// </summary>
        IList<ILookupDTO> AllSrvItems { set; }
    }
}
