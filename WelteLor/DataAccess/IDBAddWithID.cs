using System.Data;
namespace WelteLor.DataAccess
{
    /// <summary>
    /// 带ID增加数据
    /// </summary>
    public interface IDBAddWithID
    {
        /// <summary>
        /// 增加数据,返回ID值
        /// </summary>
        /// <param name="insertSQL">增加sql</param>
        /// <param name="trans">事务</param>
        /// <returns></returns>
        string AddWithID(string insertSQL, IDbTransaction trans = null);
        /// <summary>
        /// 增加数据,返回ID值
        /// </summary>
        /// <param name="insertSQL">增加sql</param>
        /// <param name="param">参数</param>
        /// <param name="trans">事务</param>
        /// <returns></returns>
        string AddWithID(string insertSQL, IDataParameter param, IDbTransaction trans = null);
    }
}
