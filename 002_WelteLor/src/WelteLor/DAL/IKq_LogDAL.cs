namespace WelteLor.DAL
{
    /// <summary>
    /// 考勤记录接口
    /// </summary>
    public interface IKq_LogDAL
    {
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
