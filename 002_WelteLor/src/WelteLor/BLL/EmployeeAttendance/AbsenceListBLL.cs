using WelteLor.DAL;

namespace WelteLor.BLL.EmployeeAttendance
{
    /// <summary>
    /// 员工考勤-员工请假业务层
    /// </summary>
    public class AbsenceListBLL : IAbsenceListBLL
    {
       
    }
}
