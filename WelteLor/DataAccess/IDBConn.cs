using System;
using System.Data;
using System.Data.Common;

namespace WelteLor.DataAccess
{
    /// <summary>
    /// 数据库连接接口
    /// </summary>
    public interface IDBConn : IDisposable
    {
        /// <summary>
        /// 确保连接(打开并移除事务)
        /// </summary>
        void Open();
        /// <summary>
        /// 关闭连接
        /// </summary>
        void Close();
        /// <summary>
        /// 单列
        /// </summary>
        IDbConnection Connection { get; }
        /// <summary>
        /// 创建参数
        /// </summary>
        /// <returns>参数</returns>
        DbParameter CreatParam();
        /// <summary>
        /// 创建参数
        /// </summary>
        /// <param name="paramName">参数名称</param>
        /// <param name="type">参数类型</param>
        /// <returns>参数</returns>
        DbParameter CreatParam(string paramName, DbType type);
        /// <summary>
        /// 创建参数
        /// </summary>
        /// <param name="paramName">参数名称</param>
        /// <param name="type">参数类型</param>
        /// <param name="size">大小</param>
        /// <returns>参数</returns>
        DbParameter CreatParam(string paramName, DbType type, int size);
    }
}
