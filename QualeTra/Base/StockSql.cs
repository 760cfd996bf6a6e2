/*
 * The SQL runner under the stock forms' helpers (ProductInSetForm, ProductOutSetForm,
 * ProductCheckSetForm), which were written on the data layers of other code bases: each helper
 * runs its statements here, on connections from the program's one provider (DALHelper), with its
 * values as parameters given as name, value pairs.
 */
using System;
using System.Data;
using WelteLor.DAL;
using WelteLor.DataAccess;

namespace QualeTra.Base
{
    /// <summary>
    /// 进销存窗体的数据执行
    /// </summary>
    internal static class StockSql
    {
        /// <summary>
        /// 查询为表
        /// </summary>
        public static DataTable Table(string sql, params object[] nameValuePairs)
        {
            return new DBPacking(new DALHelper()).Select(sql, nameValuePairs);
        }

        /// <summary>
        /// 在事务中查询为表;trans 为 null 时在新连接上
        /// </summary>
        public static DataTable Table(IDbTransaction trans, string sql, params object[] nameValuePairs)
        {
            if (trans == null)
            {
                return Table(sql, nameValuePairs);
            }
            DataTable dt = new DataTable();
            using (IDbCommand cmd = trans.Connection.CreateCommand())
            {
                cmd.Transaction = trans;
                cmd.CommandText = sql;
                DbParams.Add(cmd, nameValuePairs);
                using (IDataReader reader = cmd.ExecuteReader())
                {
                    dt.Load(reader);
                }
            }
            return dt;
        }

        /// <summary>
        /// 第一行第一列;无行时为 null
        /// </summary>
        public static object Scalar(string sql, params object[] nameValuePairs)
        {
            return Scalar(null, sql, nameValuePairs);
        }

        /// <summary>
        /// 在事务中取第一行第一列;无行时为 null
        /// </summary>
        public static object Scalar(IDbTransaction trans, string sql, params object[] nameValuePairs)
        {
            DataTable dt = Table(trans, sql, nameValuePairs);
            return dt.Rows.Count == 0 || dt.Rows[0][0] == DBNull.Value ? null : dt.Rows[0][0];
        }

        /// <summary>
        /// 执行,返回影响行数;trans 为 null 时在新连接上执行
        /// </summary>
        public static int Execute(IDbTransaction trans, string sql, params object[] nameValuePairs)
        {
            IDbConnection conn = trans == null ? new DALHelper().OpenConnection() : trans.Connection;
            try
            {
                using (IDbCommand cmd = conn.CreateCommand())
                {
                    cmd.Transaction = trans;
                    cmd.CommandText = sql;
                    DbParams.Add(cmd, nameValuePairs);
                    return cmd.ExecuteNonQuery();
                }
            }
            finally
            {
                if (trans == null) conn.Dispose();
            }
        }
    }
}
