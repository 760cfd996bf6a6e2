/*
 * Small Dapper helpers shared by the DAL classes: one page of a query as IDataForPage (all rows are
 * read and counted, as DBPacking's paging does), and the connection a statement runs on (the
 * transaction's when one is given, else the DAL's own).
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;
using WelteLor.Common;

namespace WelteLor.DAL
{
    internal static class DALQuery
    {
        /// <summary>
        /// 分页查询；pageNum 或 pageSize 小于 1 时取全部行
        /// </summary>
        public static IDataForPage<T> Page<T>(IDbConnection conn, string sql, object param, int pageNum, int pageSize)
        {
            List<T> all = conn.Query<T>(sql, param).ToList();
            List<T> page = pageNum < 1 || pageSize < 1 ? all : all.Skip((pageNum - 1) * pageSize).Take(pageSize).ToList();
            return new DataForPage<T>(page, all.Count, null, pageNum, pageSize);
        }

        /// <summary>
        /// 事务的连接，无事务时为 conn
        /// </summary>
        public static IDbConnection On(this IDbTransaction trans, IDbConnection conn)
        {
            return trans == null ? conn : trans.Connection;
        }

        /// <summary>
        /// 在事务中执行：trans 为 null 时在 conn 上开启事务，完成后提交
        /// </summary>
        public static T InTrans<T>(IDbConnection conn, IDbTransaction trans, System.Func<IDbTransaction, T> work)
        {
            if (trans != null) return work(trans);
            using (IDbTransaction own = conn.BeginTransaction())
            {
                T result = work(own);
                own.Commit();
                return result;
            }
        }

        /// <summary>
        /// 文本金额、数量转为数值，空或非数字为 0
        /// </summary>
        public static decimal Dec(string s)
        {
            decimal d;
            return decimal.TryParse(s, out d) ? d : 0m;
        }
    }
}
