namespace WelteLor.BLL.EmployeeAttendance
{
    /// <summary>
    /// 员工状态
    /// </summary>
    public class EmployeeStatusBLL : IEmployeeStatusBLL
    {
    }
}
