/*
 * The "DB" wrapper of the data-access classes: runs a query on a connection from the settings'
 * provider (or on the caller's connection) and gives back a DataTable, one page of rows, or
 * lookup items. Parameters come as name/value pairs; a name without '@' gets one. In
 * SelectForPage the token %v1% stands for a LIKE operand and is bound as @v1 = '%value%'.
 * Paging reads the result once: every row is counted and only the rows of the page are kept,
 * so the SQL text needs no dialect-specific paging clause.
 */
using System;
using System.Collections.Generic;
using System.Data;
using WelteLor.Common;
using WelteLor.DAL;
using WelteLor.DTO;

namespace WelteLor.DataAccess
{
    /// <summary>
    /// 数据库查询封装
    /// </summary>
    public class DBPacking
    {
        private readonly DALHelper m_helper;

        public DBPacking(DALHelper helper)
        {
            m_helper = helper;
        }

        /// <summary>
        /// 查询
        /// </summary>
        public DataTable Select(string sql)
        {
            // The cast binds this call to the connection overload with no parameters, so Run opens
            // a new connection and disposes it afterwards.
            return Select(sql, (IDbConnection)null);
        }

        /// <summary>
        /// 查询，参数为 名称,值,名称,值...
        /// </summary>
        public DataTable Select(string sql, params object[] nameValuePairs)
        {
            return Select(sql, null, nameValuePairs);
        }

        /// <summary>
        /// 在指定连接上查询，conn 为 null 时打开新连接
        /// </summary>
        public DataTable Select(string sql, IDbConnection conn, params object[] nameValuePairs)
        {
            int total;
            // pageNum -1 makes ReadRows keep every row; the row count it reports is not needed
            // here and is dropped.
            return Run(conn, sql, nameValuePairs, -1, 0, out total);
        }

        /// <summary>
        /// 分页查询：sql 中的 %v1% 以 '%v1%' 模糊匹配，order 为排序
        /// </summary>
        public DataForPageResult SelectForPage(string sql, string v1, string order, int pageNum, int pageSize)
        {
            List<object> pars = new List<object>();
            // Only the literal token %v1% is replaced and the value is bound as a parameter: v1
            // "ab" gives @v1 = '%ab%', and a null v1 gives '%%', which LIKE matches against any
            // non-null text.
            if (sql.Contains("%v1%"))
            {
                sql = sql.Replace("%v1%", "@v1");
                pars.Add("@v1");
                pars.Add("%" + (v1 ?? "") + "%");
            }
            // order is appended as text after the whole query, so the SQL passed in must not
            // already end in its own ORDER BY.
            if (!string.IsNullOrEmpty(order))
                sql += " ORDER BY " + order;
            int total;
            // total is the row count of the whole result, not of the page, which is what the page
            // result needs to work out the number of pages.
            DataTable dt = Run(null, sql, pars.ToArray(), pageNum, pageSize, out total);
            return new DataForPageResult(dt, total, pageNum, pageSize);
        }

        /// <summary>
        /// 分页查询，sql 自带排序
        /// </summary>
        public DataForPageResult SelectForPage(string sql, int pageNum, int pageSize)
        {
            int total;
            DataTable dt = Run(null, sql, new object[0], pageNum, pageSize, out total);
            return new DataForPageResult(dt, total, pageNum, pageSize);
        }

        /// <summary>
        /// 分页查询并转换为实体
        /// </summary>
        public IDataForPage<T> SelectForPage<T>(string sql, Func<DataRow, T> creator, int pageNum, int pageSize, params object[] nameValuePairs)
        {
            int total;
            // Pairs work as in Select: "name" and "@name" both bind as @name.
            DataTable dt = Run(null, sql, nameValuePairs, pageNum, pageSize, out total);
            List<T> list = new List<T>();
            foreach (DataRow row in dt.Rows)
                list.Add(creator(row));
            // Only the page's rows go through creator, but total still counts every row of the
            // result.
            return new DataForPage<T>(list, total, null, pageNum, pageSize);
        }

        /// <summary>
        /// 下拉列表：第一列为值，第二列为文本
        /// </summary>
        public IList<ILookupDTO> SelectForLookup(string sql)
        {
            return SelectForLookup(sql, null);
        }

        /// <summary>
        /// 在指定连接上取下拉列表
        /// </summary>
        public IList<ILookupDTO> SelectForLookup(string sql, IDbConnection conn)
        {
            IList<ILookupDTO> list = new List<ILookupDTO>();
            foreach (DataRow row in Select(sql, conn).Rows)
                list.Add(new LookupDTO(Convert.ToString(row[0]), Convert.ToString(row[1])));
            return list;
        }

        /// <summary>
        /// 执行查询；pageNum 小于 1 或 pageSize 小于 1 时取全部行
        /// </summary>
        private DataTable Run(IDbConnection conn, string sql, object[] nameValuePairs, int pageNum, int pageSize, out int total)
        {
            // own records whether Run opened the connection, so only a connection it opened is
            // disposed; a caller's connection is opened if closed but stays open afterwards.
            bool own = conn == null;
            if (own) conn = m_helper.OpenConnection();
            else if (conn.State != ConnectionState.Open) conn.Open();
            try
            {
                using (IDbCommand cmd = conn.CreateCommand())
                {
                    cmd.CommandText = sql;
                    DbParams.Add(cmd, nameValuePairs);
                    // The reader is disposed before the finally block runs, so an owned connection
                    // is never closed while still being read.
                    using (IDataReader reader = cmd.ExecuteReader())
                        return ReadRows(reader, pageNum, pageSize, out total);
                }
            }
            finally
            {
                if (own) conn.Dispose();
            }
        }

        private static DataTable ReadRows(IDataReader reader, int pageNum, int pageSize, out int total)
        {
            DataTable dt = new DataTable();
            for (int i = 0; i < reader.FieldCount; i++)
            {
                // DataTable rejects duplicate column names, so repeats from a join get suffixes:
                // ID, ID:1, ID:2.
                string name = reader.GetName(i);
                string unique = name;
                for (int n = 1; dt.Columns.Contains(unique); n++)
                    unique = name + ":" + n;
                dt.Columns.Add(unique, reader.GetFieldType(i));
            }
            // pageNum 3 with pageSize 20 gives first 40 and last 60, so rows 40 to 59 (counted
            // from 0) are kept; pageNum 0 keeps everything.
            bool all = pageNum < 1 || pageSize < 1;
            int first = all ? 0 : (pageNum - 1) * pageSize;
            int last = all ? int.MaxValue : first + pageSize;
            total = 0;
            object[] values = new object[reader.FieldCount];
            // Every row is read even after the page ends, so total is the full count and the cost
            // grows with the whole result rather than the page.
            while (reader.Read())
            {
                if (total >= first && total < last)
                {
                    // One values array is reused for every row because Rows.Add copies the values
                    // into a new DataRow.
                    reader.GetValues(values);
                    dt.Rows.Add(values);
                }
                total++;
            }
            return dt;
        }
    }

    /// <summary>
    /// 分页结果
    /// </summary>
    public class DataForPageResult : IDataForPageResult
    {
        public DataForPageResult(DataTable data, int rowCount, int pageNum = 0, int pageSize = 0)
        {
            Data = data;
            RowCount = rowCount;
            PageNum = pageNum;
            PageSize = pageSize;
            // SumList starts as an empty list, never null.
            SumList = new List<string>();
        }

        public DataTable Data { get; set; }

        public int RowCount { get; set; }

        /// <summary>
        /// 总行数
        /// </summary>
        public int Num
        {
            get { return RowCount; }
        }

        public List<string> SumList { get; set; }

        /// <summary>
        /// 总行数(同 RowCount)
        /// </summary>
        public int MaxPageIndex
        {
            // This returns the row count, not a page index, and setting it also changes RowCount
            // and Num.
            get { return RowCount; }
            set { RowCount = value; }
        }

        public int PageNum { get; set; }

        public int PageSize { get; set; }
    }

    /// <summary>
    /// 命令参数：名称,值 成对给出
    /// </summary>
    internal static class DbParams
    {
        public static void Add(IDbCommand cmd, object[] nameValuePairs)
        {
            if (nameValuePairs == null) return;
            // An odd number of items throws before any parameter is added to the command.
            if (nameValuePairs.Length % 2 != 0)
                throw new ArgumentException("参数须为 名称,值 成对给出");
            for (int i = 0; i < nameValuePairs.Length; i += 2)
            {
                string name = Convert.ToString(nameValuePairs[i]);
                IDbDataParameter p = cmd.CreateParameter();
                // A name without '@' gets one, so "v1" and "@v1" both become @v1.
                p.ParameterName = name.StartsWith("@") ? name : "@" + name;
                // A null value is sent as DBNull.Value so that the provider passes SQL NULL.
                p.Value = nameValuePairs[i + 1] ?? DBNull.Value;
                cmd.Parameters.Add(p);
            }
        }
    }

    /// <summary>
    /// 事务上的执行扩展
    /// </summary>
    public static class TransExtensions
    {
        /// <summary>
        /// 在事务中执行；trans 为 null 时在新连接的新事务中执行并提交
        /// </summary>
        /// <returns>影响行数</returns>
        public static int StartTranExecuteSql(this IDbTransaction trans, string sql, params object[] nameValuePairs)
        {
            // With the caller's transaction nothing is committed here; the caller decides to
            // commit or roll back.
            if (trans != null)
                return Execute(trans.Connection, trans, sql, nameValuePairs);
            // A new DALHelper supplies a connection and transaction just for this statement; if
            // Execute throws, Commit is skipped and the transaction is disposed without being
            // committed.
            using (IDbConnection conn = new DALHelper().OpenConnection())
            using (IDbTransaction own = conn.BeginTransaction())
            {
                int rows = Execute(conn, own, sql, nameValuePairs);
                own.Commit();
                return rows;
            }
        }

        /// <summary>
        /// 执行语句；trans 为 null 时在新连接上执行
        /// </summary>
        /// <returns>执行完成为true，出错时抛出异常</returns>
        public static bool ExecuteSql(this IDbTransaction trans, string sql, params object[] nameValuePairs)
        {
            if (trans != null)
            {
                Execute(trans.Connection, trans, sql, nameValuePairs);
                return true;
            }
            // Without a transaction the statement runs on its own new connection; the affected row
            // count is dropped, and errors are thrown rather than returned as false.
            using (IDbConnection conn = new DALHelper().OpenConnection())
                Execute(conn, null, sql, nameValuePairs);
            return true;
        }

        private static int Execute(IDbConnection conn, IDbTransaction trans, string sql, object[] nameValuePairs)
        {
            using (IDbCommand cmd = conn.CreateCommand())
            {
                // trans may be null here, in which case the command runs outside any transaction.
                cmd.Transaction = trans;
                cmd.CommandText = sql;
                DbParams.Add(cmd, nameValuePairs);
                return cmd.ExecuteNonQuery();
            }
        }
    }
}
