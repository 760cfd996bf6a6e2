/*
 * The employee list (员工基本资料): the presenter reads the search word, the switch that shows the
 * employees who left and the page wanted, and pushes one page of employees.
 */
using WelteLor.Common;
using WelteLor.DTO.EmployeeAttendance;

namespace WelteLor.Presenter.EmployeeAttendance
{
    public interface IEmployeeInfoListView
    {
        string KeyWord { get; }
        bool ShowLeft { get; }
        int PageNum { get; }
        int PageSize { get; }
        IDataForPage<EmployeeInfoDTO> Employees { set; }
    }

    /// <summary>
    /// 员工资料编辑界面
    /// </summary>
    public interface IEmployeeInfoSetView
    {
        string EmployeeID { get; set; }
        string EmployeeName { get; set; }
        string Sex { get; set; }
        string Tel { get; set; }
        string GroupID { get; set; }
        string PostID { get; set; }
        bool IsWorking { get; set; }
        System.DateTime? InDate { get; set; }
        string IDCard { get; set; }
        string Addr { get; set; }
        string Des { get; set; }
        decimal BaseSalary { get; set; }
        string Password { get; set; }
        System.Collections.Generic.IList<WelteLor.DTO.ILookupDTO> Groups { set; }
        System.Collections.Generic.IList<WelteLor.DTO.ILookupDTO> Posts { set; }
    }

    /// <summary>
    /// 员工业绩组或职位维护界面
    /// </summary>
    public interface IEmployeeGroupListView
    {
        EmployeeGroupKind Kind { get; }
        System.Collections.Generic.List<EmployeeGroupDTO> Items { set; }
    }
}
