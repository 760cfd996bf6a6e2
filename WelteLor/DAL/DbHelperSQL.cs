/*
 * Runs SQL for the data-access classes on connections from the settings' provider
 * (QualeTra.Base.SqlConnectionService), which copies the callers' SqlParameter objects into the
 * provider's parameters. Each call opens and closes its own connection, except ExecuteReader,
 * whose reader closes the connection when it is closed. ExecuteSql with a data row binds each
 * @name of the statement to the row's column of that name.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using QualeTra.Base;

namespace WelteLor.DAL
{
    /// <summary>
    /// SQL 执行帮助类
    /// </summary>
    public class DbHelperSQL
    {
        /// <summary>
        /// 执行语句，返回影响行数
        /// </summary>
        public int ExecuteSql(string sql, params SqlParameter[] paras)
        {
            using (SqlConnectionService svc = new SqlConnectionService())
            {
                DbConnection conn = svc.OpenSqlDbConnection();
                // The count is returned from inside both using blocks, so the command and then the
                // service are disposed only after ExecuteNonQuery has finished.
                using (DbCommand cmd = svc.CreateCommand(sql, conn, paras))
                    return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 执行语句，参数 @名称 取数据行同名列的值，返回影响行数
        /// </summary>
        public static int ExecuteSql(string sql, DataRow row)
        {
            // Parameters are bound by name, not by position. Each @name in the statement that is
            // also a column of the row's table gets one parameter with that column's value, DBNull
            // included, and names with no such column stay unbound. For "UPDATE T SET A = @A WHERE
            // ID = @ID OR PID = @ID" over columns A and ID, this gives @A and @ID once each.
            System.Collections.Generic.List<SqlParameter> paras = new System.Collections.Generic.List<SqlParameter>();
            // Any @ followed by word characters matches, even inside a quoted literal; in
            // @@ROWCOUNT the match is ROWCOUNT, found at the second @.
            foreach (System.Text.RegularExpressions.Match m in System.Text.RegularExpressions.Regex.Matches(sql, @"@(\w+)"))
            {
                string name = m.Groups[1].Value;
                // The duplicate check ignores case, so @ID followed later by @Id gives one
                // parameter, named with the first spelling.
                if (row.Table.Columns.Contains(name) && !paras.Exists(p => string.Equals(p.ParameterName, "@" + name, StringComparison.OrdinalIgnoreCase)))
                    paras.Add(new SqlParameter("@" + name, row[name]));
            }
            // The row form passes its parameters to the instance overload, so it also runs on a
            // new connection of its own; with no matches the statement runs with no parameters.
            return new DbHelperSQL().ExecuteSql(sql, paras.ToArray());
        }

        /// <summary>
        /// 在事务中执行语句，返回影响行数，失败时回滚并返回 -1
        /// </summary>
        public int ExecuteTransacSql(string sql, params SqlParameter[] paras)
        {
            using (SqlConnectionService svc = new SqlConnectionService())
            {
                DbConnection conn = svc.OpenSqlDbConnection();
                using (DbTransaction trans = conn.BeginTransaction())
                {
                    try
                    {
                        int rows;
                        using (DbCommand cmd = svc.CreateCommand(sql, conn, paras))
                        {
                            // Enlists the command in the transaction, so its changes are the ones
                            // the commit or rollback below decides.
                            cmd.Transaction = trans;
                            rows = cmd.ExecuteNonQuery();
                        }
                        trans.Commit();
                        return rows;
                    }
                    catch (DbException)
                    {
                        // Only a DbException is caught and rolled back here; any other exception
                        // leaves this block without this rollback and reaches the caller.
                        trans.Rollback();
                        return -1;
                    }
                }
            }
        }

        /// <summary>
        /// 返回第一行第一列
        /// </summary>
        public object GetSingle(string sql, params SqlParameter[] paras)
        {
            using (SqlConnectionService svc = new SqlConnectionService())
            {
                DbConnection conn = svc.OpenSqlDbConnection();
                using (DbCommand cmd = svc.CreateCommand(sql, conn, paras))
                {
                    object obj = cmd.ExecuteScalar();
                    // ExecuteScalar gives null for an empty result and DBNull for a NULL first
                    // column, so both reach the caller as null.
                    return obj == DBNull.Value ? null : obj;
                }
            }
        }

        /// <summary>
        /// 返回数据读取器，关闭读取器时关闭连接
        /// </summary>
        public IDataReader ExecuteReader(string sql, params SqlParameter[] paras)
        {
            SqlConnectionService svc = new SqlConnectionService();
            // The connection is opened before the try, so a failure to open reaches the caller
            // without the disposal in the catch.
            DbConnection conn = svc.OpenSqlDbConnection();
            try
            {
                DbCommand cmd = svc.CreateCommand(sql, conn, paras);
                // CloseConnection ties the connection's life to the reader, so the caller must
                // close or dispose the reader to release it.
                return cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch
            {
                svc.Dispose();
                // Rethrows with the original stack trace after the service is disposed.
                throw;
            }
        }

        /// <summary>
        /// 在调用方的连接上返回数据读取器(连接由调用方关闭)
        /// </summary>
        public IDataReader ExecuteReader(string sql, IDbConnection conn, params SqlParameter[] paras)
        {
            if (conn.State != ConnectionState.Open) conn.Open();
            // Closing this reader leaves the caller's connection open; the cast means conn must be
            // a DbConnection, or an InvalidCastException is thrown.
            using (SqlConnectionService svc = new SqlConnectionService())
                return svc.CreateCommand(sql, (DbConnection)conn, paras).ExecuteReader();
        }

        /// <summary>
        /// 查询，返回数据集
        /// </summary>
        public DataSet Query(string sql, params SqlParameter[] paras)
        {
            using (SqlConnectionService svc = new SqlConnectionService())
            {
                DbConnection conn = svc.OpenSqlDbConnection();
                DbDataAdapter da = svc.CreateDataAdapter();
                da.SelectCommand = svc.CreateCommand(sql, conn, paras);
                DataSet ds = new DataSet();
                // Fill makes one table for each result set of the statement, named Table, Table1
                // and so on.
                da.Fill(ds);
                return ds;
            }
        }

        /// <summary>
        /// 转为整数，空值或无法转换时为 def
        /// </summary>
        public int ToInt(object obj, int def = 0)
        {
            int result;
            // The value goes through its text, so only whole-number text parses: 12.0m becomes
            // "12.0" and returns def, as does any number outside the int range.
            if (obj == null || obj == DBNull.Value || !int.TryParse(Convert.ToString(obj), out result))
                return def;
            return result;
        }

        /// <summary>
        /// 转为小数，空值或无法转换时为 0
        /// </summary>
        public decimal ToDecimal(object obj)
        {
            decimal result;
            // Parsing uses the current culture, so which decimal and group separators are accepted
            // depends on the machine's settings.
            if (obj == null || obj == DBNull.Value || !decimal.TryParse(Convert.ToString(obj), out result))
                return 0m;
            return result;
        }

        /// <summary>
        /// 转为日期，空值或无法转换时为 DateTime.MinValue
        /// </summary>
        public DateTime ToDateTime(object obj)
        {
            // A DateTime is returned as it is, because the text round trip below would drop its
            // fractions of a second.
            if (obj is DateTime) return (DateTime)obj;
            DateTime result;
            if (obj == null || obj == DBNull.Value || !DateTime.TryParse(Convert.ToString(obj), out result))
                return DateTime.MinValue;
            return result;
        }
    }
}
