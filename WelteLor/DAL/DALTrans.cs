/*
 * Puts a database transaction behind IDALTrans: Commit, Rollback and Dispose go straight to the
 * wrapped transaction, and the wrapper adds no state or checks of its own.
 */
using System.Data;

namespace WelteLor.DAL
{
    /// <summary>
    /// 数据库事务(IDALTrans)
    /// </summary>
    public class DALTrans : IDALTrans
    {
        public DALTrans(IDbTransaction trans)
        {
            Trans = trans;
        }

        /// <summary>
        /// 事务
        /// </summary>
        public IDbTransaction Trans { get; private set; }

        public void Commit()
        {
            Trans.Commit();
        }

        public void Rollback()
        {
            Trans.Rollback();
        }

        public void Dispose()
        {
            Trans.Dispose();
        }
    }
}
