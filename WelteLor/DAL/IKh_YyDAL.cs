namespace WelteLor.DAL
{
    /// <summary>
    /// 预约接口
    /// </summary>
    public interface IKh_YyDAL
    {
        /// <summary>
        /// 获取提醒预约数
        /// </summary>
        /// <returns>提醒预约数</returns>
        int GetRemindCount();
        /// <summary>
        /// 获取无效数
        /// </summary>
        /// <returns>无效数</returns>
        int GetCountInvalidData();
        /// <summary>
        /// 删除无效数据
        /// </summary>
        /// <returns>记录的条数</returns>
        int DeleteInvalidData();
    }
}
