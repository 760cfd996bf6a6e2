using System;
using System.Data;
namespace WelteLor.DataAccess
{
    /// <summary>
    /// 数据库获取数据
    /// </summary>
    public interface IDBGetData
    {
        /// <summary>
        /// 带数据库连接池检索多数据数据
        /// </summary>
        /// <param name="sql">sql语句</param>
        /// <returns>DataTable</returns>
        DataTable GetDataTable(string sql);
        /// <summary>
        /// 带数据库连接池检索多数据数据
        /// </summary>
        /// <param name="sql">sql语句</param>
        /// <param name="trans">事务</param>
        /// <returns>DataTable</returns>
        DataTable GetDataTable(string sql, IDbTransaction trans);
        /// <summary>
        /// 带数据库连接池检索多数据数据
        /// </summary>
        /// <param name="sql">SQL语句</param>
        /// <param name="conn">链接</param>
        /// <returns>DataTable</returns>
        DataTable GetDataTable(string sql, IDbConnection conn);

        /// <summary>
        /// 带数据库连接池检索数据
        /// </summary>
        /// <param name="sql">sql语句</param>
        /// <returns>DataRow</returns>
        DataRow GetDataRow(string sql);
        /// <summary>
        /// 带数据库连接池检索数据
        /// </summary>
        /// <param name="sql">sql语句</param>
        /// <param name="trans">事务</param>
        /// <returns>DataRow</returns>
        DataRow GetDataRow(string sql, IDbTransaction trans);
        /// <summary>
        /// 带数据库连接池检索数据
        /// </summary>
        /// <param name="sql">SQL语句</param>
        /// <param name="conn">链接</param>
        /// <returns>DataRow</returns>
        DataRow GetDataRow(string sql, IDbConnection conn);

        /// <summary>
        /// 带数据库连接池检索单列数据
        /// </summary>
        /// <param name="sql">sql语句</param>
        /// <returns>一个值/null</returns>
        Object GetSingle(string sql);
        /// <summary>
        /// 带数据库连接池检索单列数据
        /// </summary>
        /// <param name="sql">SQL语句</param>
        /// <param name="trans">事务</param>
        /// <returns>一个值/null</returns>
        Object GetSingle(string sql, IDbTransaction trans);
        /// <summary>
        /// 带数据库连接池检索单列数据
        /// </summary>
        /// <param name="sql">SQL语句</param>
        /// <param name="conn">链接</param>
        /// <returns>一个值/null</returns>
        Object GetSingle(string sql, IDbConnection conn);
        /// <summary>
        /// 检索数据用于分页
        /// </summary>
        /// <param name="arg">参数</param>
        /// <returns></returns>
        IDataForPageResult GetDataTableForPage(IDataForPageArg arg);
        /// <summary>
        /// 创建DataPage参数
        /// </summary>
        /// <returns>IDataForPageArg</returns>
        IDataForPageArg CreatDataForPageArg();
    }
}
