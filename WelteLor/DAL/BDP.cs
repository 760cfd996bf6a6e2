/*
 * Paging of the data-access classes that build their own SQL (Base_FwDAL): PageSql counts the
 * rows with the caller's count query and gives back the list query cut to one page with
 * ORDER BY .. OFFSET .. ROWS FETCH NEXT .. ROWS ONLY (ordered by the key column when the query has
 * no ORDER BY of its own). A page number below 1 gives the whole list.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Text.RegularExpressions;
using QualeTra.Base;

namespace WelteLor.DAL
{
    /// <summary>
    /// 分页语句
    /// </summary>
    public class BDP
    {
        /// <summary>
        /// 计算总行数并生成分页语句
        /// </summary>
        /// <param name="listSql">列表语句</param>
        /// <param name="pageNum">页号，从1开始；小于1时取全部</param>
        /// <param name="pageSize">页大小</param>
        /// <param name="pc">两个语句共用的参数</param>
        /// <param name="countSql">计数语句</param>
        /// <param name="keyCol">列表语句无排序时的排序列</param>
        /// <param name="timeout">计数语句的超时(秒)</param>
        public PageSqlResult PageSql(string listSql, int pageNum, int pageSize, ParamCollection pc, string countSql, string keyCol, int timeout)
        {
            int count;
            using (SqlConnectionService svc = new SqlConnectionService())
            using (DbCommand cmd = svc.CreateCommand(countSql, svc.OpenSqlDbConnection(), pc == null ? new IDataParameter[0] : pc.ToSqlParams()))
            {
                cmd.CommandTimeout = timeout;
                count = Convert.ToInt32(cmd.ExecuteScalar());
            }
            if (pageNum < 1 || pageSize < 1)
                return new PageSqlResult(listSql, count);
            string sql = listSql.TrimEnd().TrimEnd(';');
            if (!HasOuterOrderBy(sql))
                sql += " ORDER BY " + keyCol;
            sql += string.Format(" OFFSET {0} ROWS FETCH NEXT {1} ROWS ONLY", (pageNum - 1) * pageSize, pageSize);
            return new PageSqlResult(sql, count);
        }

        /// <summary>
        /// 最后一个 ORDER BY 之后没有右括号，即为最外层的排序
        /// </summary>
        private static bool HasOuterOrderBy(string sql)
        {
            Match m = Regex.Match(sql, @"\border\s+by\b", RegexOptions.IgnoreCase | RegexOptions.RightToLeft);
            return m.Success && sql.IndexOf(')', m.Index) < 0;
        }
    }

    /// <summary>
    /// 分页语句与总行数
    /// </summary>
    public class PageSqlResult
    {
        public PageSqlResult(string pageSql, int allDataCount)
        {
            PageSql = pageSql;
            AllDataCount = allDataCount;
        }

        /// <summary>
        /// 一页的查询语句
        /// </summary>
        public string PageSql { get; private set; }

        /// <summary>
        /// 总行数
        /// </summary>
        public int AllDataCount { get; private set; }
    }
}
