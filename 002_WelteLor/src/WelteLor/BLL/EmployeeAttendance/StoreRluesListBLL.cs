namespace WelteLor.BLL.EmployeeAttendance
{
    /// <summary>
    /// 门店单号规则列表
    /// </summary>
    public class StoreRluesListBLL : IStoreRluesListBLL
    {
    }
}
