using System.Collections.Generic;
using System.Data;
namespace WelteLor.DataAccess
{
    /// <summary>
    /// 数据库执行语句
    /// </summary>
    public interface IDBExecSQL
    {
        /// <summary>
        /// 执行修改sql
        /// </summary>
        /// <param name="sql">修改sql</param>
        /// <returns>影响记录</returns>
        int ExecSQL(string sql);
        /// <summary>
        /// 执行修改sql
        /// </summary>
        /// <param name="sql">修改sql</param>
        /// <param name="trans">事务</param>
        /// <returns>影响记录</returns>
        int ExecSQL(string sql, IDbTransaction trans);
        /// <summary>
        /// 执行修改sql
        /// </summary>
        /// <param name="sql">修改sql</param>
        /// <param name="param">参数</param>
        /// <returns>影响记录</returns>
        int ExecSQL(string sql, IDataParameter param);
        /// <summary>
        /// 执行修改sql
        /// </summary>
        /// <param name="sql">修改sql</param>
        /// <param name="paramList">参数列表</param>
        /// <returns>影响记录</returns>
        int ExecSQL(string sql, List<IDataParameter> paramList);
        /// <summary>
        /// 执行修改sql
        /// </summary>
        /// <param name="sql">修改sql</param>
        /// <param name="param">参数</param>
        /// <param name="trans">事务</param>
        /// <returns>影响记录</returns>
        int ExecSQL(string sql, IDataParameter param, IDbTransaction trans);
        /// <summary>
        /// 执行修改sql
        /// </summary>
        /// <param name="sql">修改sql</param>
        /// <param name="paramList">参数列表</param>
        /// <param name="trans">事务</param>
        /// <returns>影响记录</returns>
        int ExecSQL(string sql, List<IDataParameter> paramList, IDbTransaction trans);
    }
}
