namespace WelteLor.BLL.EmployeeAttendance
{
    /// <summary>
    /// 日志列表
    /// </summary>
    public class LogListBLL : ILogListBLL
    {
    }
}
