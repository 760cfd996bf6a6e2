namespace WelteLor.BLL.EmployeeAttendance
{
    /// <summary>
    /// 日志设置
    /// </summary>
    public class LogSetBLL : ILogSetBLL
    {
    }
}
