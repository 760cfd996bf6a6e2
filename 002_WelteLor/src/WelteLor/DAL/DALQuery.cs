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
    }
}
