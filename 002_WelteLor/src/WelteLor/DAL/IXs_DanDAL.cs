namespace WelteLor.DAL
{
    /// <summary>
    /// 销售单接口
    /// </summary>
    public interface IXs_DanDAL:IDALOpenConn
    {
        /// <summary>
        /// 获取提醒未结单数
        /// </summary>
        /// <returns></returns>
        int GetRemindCountUnClear();
        /// <summary>
        /// 获取手单号最近时间内是否使用过
        /// </summary>
        /// <param name="conn">连接</param>
        /// <returns>手单号，空字符为没有超过设定时间</returns>
        string GetHandDnoNoNearest(System.Data.IDbConnection conn = null);
        /// <summary>
        /// 提醒未结单列表:GetRemindCountUnClear 所数的单据,每单一行
        /// </summary>
        System.Data.DataTable GetRemindListUnClear();
    }
}
