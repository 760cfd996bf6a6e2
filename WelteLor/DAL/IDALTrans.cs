using System;
using System.Data;
namespace WelteLor.DAL
{
    /// <summary>
    /// 数据库事务接口
    /// </summary>
    public interface IDALTrans:IDisposable
    {
        /// <summary>
        /// 事务
        /// </summary>
        IDbTransaction Trans { get; }
        /// <summary>
        /// 回退
        /// </summary>
        void Rollback();
        /// <summary>
        /// 提交
        /// </summary>
        void Commit();
    }
}
