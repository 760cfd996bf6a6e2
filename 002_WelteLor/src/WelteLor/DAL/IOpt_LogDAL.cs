using System.Data;

namespace WelteLor.DAL
{
    /// <summary>
    /// 操作日志
    /// </summary>
    public interface IOpt_LogDAL
    {
        /// <summary>
        /// 添加本地库日志
        /// </summary>
        /// <param name="des">描述</param>
        /// <param name="ufd">UFD</param>
        /// <param name="trans">事务</param>
        /// <returns>成功为true 失败为false</returns>
        bool DBClear(string des, string ufd, IDbTransaction trans = null);
    }
}
