namespace WelteLor.BLL.EmployeeAttendance
{
    /// <summary>
    /// 门店单号规则设置
    /// </summary>
    public class StoreRluesSetBLL : IStoreRluesSetBLL
    {
        #region 无参构造
        /// <summary>
        /// 无参构造
        /// </summary>
        public StoreRluesSetBLL()
        { 
        
        }
        #endregion
    }
}
