/*
 * The older query helpers that Base_RegDAL and Base_LbDAL are written against: SQLDB builds
 * "select {columns} from {tables} [where ..] [order by ..]" and runs it, SqlHelper runs a
 * statement on a connection the caller holds (or, given the text alone, on a new one), and
 * RecordStatus marks a row's status column for a logical delete (LR tells whether a status leaves the record read-only).
 * SqlHelper.GetQryTable gives a report one page of its query through the report's pager. Every connection and
 * command comes from the settings' provider through DALHelper / SqlConnectionService, which copy
 * the callers' SqlParameter objects into the provider's parameters.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using QualeTra.Base;
using WelteLor.DAL;

namespace WelteLor.DAS.FrameWork
{
    /// <summary>
    /// 按列、表、条件查询的数据库帮助类
    /// </summary>
    public class SQLDB
    {
        /// <summary>
        /// 打开新连接，由调用方释放
        /// </summary>
        public IDbConnection GetSqlConnection()
        {
            return new DALHelper().OpenConnection();
        }

        /// <summary>
        /// select {columns} from {tables}
        /// </summary>
        public DataTable Query(string columns, string tables)
        {
            return Query(columns, tables, null, null, CommandType.Text);
        }

        /// <summary>
        /// select {columns} from {tables} where {where} order by {orderBy}
        /// </summary>
        public DataTable Query(string columns, string tables, string where, string orderBy)
        {
            return Query(columns, tables, where, orderBy, CommandType.Text);
        }

        /// <summary>
        /// 同上，带命令类型与参数
        /// </summary>
        public DataTable Query(string columns, string tables, string where, string orderBy, CommandType type, params SqlParameter[] paras)
        {
            using (IDbConnection conn = GetSqlConnection())
                return Fill(conn, BuildSelect(columns, tables, where, orderBy), paras);
        }

        /// <summary>
        /// 取第一行，无数据时为 null
        /// </summary>
        public DataRow QuerySingle(string columns, string tables)
        {
            return QuerySingle(columns, tables, null, null, null);
        }

        /// <summary>
        /// 按条件取第一行，无数据时为 null
        /// </summary>
        public DataRow QuerySingle(string columns, string tables, string where, SqlParameter[] paras)
        {
            return QuerySingle(columns, tables, where, paras, null);
        }

        /// <summary>
        /// 在指定连接上按条件取第一行(conn 为 null 时打开新连接)，无数据时为 null
        /// </summary>
        public DataRow QuerySingle(string columns, string tables, string where, SqlParameter[] paras, IDbConnection conn)
        {
            string sql = BuildSelect(columns, tables, where, null);
            DataTable table;
            if (conn != null)
                table = Fill(conn, sql, paras);
            else
                using (IDbConnection own = GetSqlConnection())
                    table = Fill(own, sql, paras);
            return table.Rows.Count > 0 ? table.Rows[0] : null;
        }

        /// <summary>
        /// 在新连接上执行，返回影响行数
        /// </summary>
        public int ExecuteNonQuery(CommandType type, string sql, params SqlParameter[] paras)
        {
            using (IDbConnection conn = GetSqlConnection())
            using (IDbCommand cmd = Command(conn, null, type, sql, paras))
                return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// 在指定连接上返回第一行第一列
        /// </summary>
        public object ExecuteScalar(IDbConnection conn, CommandType type, string sql, params SqlParameter[] paras)
        {
            using (IDbCommand cmd = Command(conn, null, type, sql, paras))
                return cmd.ExecuteScalar();
        }

        internal static IDbCommand Command(IDbConnection conn, IDbTransaction trans, CommandType type, string sql, SqlParameter[] paras)
        {
            if (conn.State != ConnectionState.Open) conn.Open();
            using (SqlConnectionService svc = new SqlConnectionService())
            {
                DbCommand cmd = svc.CreateCommand(type == CommandType.StoredProcedure ? sql.Trim() : sql, (DbConnection)conn, paras ?? new SqlParameter[0]);
                cmd.CommandType = type;
                cmd.Transaction = (DbTransaction)trans;
                return cmd;
            }
        }

        internal static DataTable Fill(IDbConnection conn, string sql, SqlParameter[] paras)
        {
            DataTable table = new DataTable();
            using (IDbCommand cmd = Command(conn, null, CommandType.Text, sql, paras))
            using (IDataReader reader = cmd.ExecuteReader())
                table.Load(reader);
            return table;
        }

        private static string BuildSelect(string columns, string tables, string where, string orderBy)
        {
            string sql = "select " + columns + " from " + tables;
            if (!string.IsNullOrWhiteSpace(where)) sql += " where " + where;
            if (!string.IsNullOrWhiteSpace(orderBy)) sql += " order by " + orderBy;
            return sql;
        }
    }

    /// <summary>
    /// 在调用方的连接上执行语句
    /// </summary>
    public class SqlHelper
    {
        /// <summary>
        /// 在新连接上查询
        /// </summary>
        public static DataTable ExecuteDataTable(string sql)
        {
            using (IDbConnection conn = new SQLDB().GetSqlConnection())
                return SQLDB.Fill(conn, sql, null);
        }

        /// <summary>
        /// 在新连接上执行，返回影响行数
        /// </summary>
        public static int ExecuteNonQuery(string sql)
        {
            return new SQLDB().ExecuteNonQuery(CommandType.Text, sql);
        }

        /// <summary>
        /// 执行，返回影响行数(连接由调用方关闭)
        /// </summary>
        public int ExecuteNonQuery(IDbConnection conn, CommandType type, string sql, params SqlParameter[] paras)
        {
            return ExecuteNonQuery(conn, null, type, sql, paras);
        }

        /// <summary>
        /// 在事务中执行，返回影响行数
        /// </summary>
        public int ExecuteNonQuery(IDbConnection conn, IDbTransaction trans, CommandType type, string sql, params SqlParameter[] paras)
        {
            using (IDbCommand cmd = SQLDB.Command(conn, trans, type, sql, paras))
                return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// 报表分页查询:select strSelectList1 from strTableName strSearch strOrder 的一页(QryType.Normal 为
        /// 新的查询,从第1页起;ClickLink 为翻到第 iPageNum 页),每页为分页控件的条数,分页控件随之显示页数。
        /// strTableName 以 where 条件结尾,strSearch 为以 and 开始的条件。返回 QryTable(该页的行)和
        /// Msg(记录数,及 strHJList 所列的合计:逗号分隔的列名,取自 select strSelectList2 的合计行)。
        /// iReportID 为报表的编号。
        /// </summary>
        public static System.Collections.Hashtable GetQryTable(QualeTra.PageTurn pt, WelteLor.Common.QryType emQryType, string strSelectList1,
            string strSelectList2, string strTableName, string strSearch, string strHJList, string strOrder, int iReportID, int iPageNum)
        {
            int iTotal;
            DataTable dt = pt.DataInit("select " + strSelectList1 + " from " + strTableName + strSearch + strOrder, null, null,
                emQryType == WelteLor.Common.QryType.ClickLink ? iPageNum : 1, out iTotal);
            pt.Initialized = true;
            string strMsg = "共 " + iTotal + " 条记录";
            if (!string.IsNullOrWhiteSpace(strHJList))
            {
                DataRow drSum = LocalData.GetDataTable("select " + strSelectList2 + " from " + strTableName + strSearch).Rows[0];
                foreach (string strName in strHJList.Split(','))
                    strMsg += "  " + strName.Trim() + ":" + drSum[strName.Trim()];
            }
            System.Collections.Hashtable hashtable = new System.Collections.Hashtable();
            hashtable["QryTable"] = dt;
            hashtable["Msg"] = strMsg;
            return hashtable;
        }
    }

    /// <summary>
    /// 记录状态
    /// </summary>
    public enum RecordStatusValue
    {
        Normal,
        Deleted
    }

    /// <summary>
    /// 设置记录状态(逻辑删除)
    /// </summary>
    public class RecordStatus
    {
        private readonly SQLDB m_db;
        private readonly SqlHelper m_helper;

        public RecordStatus(SQLDB db, SqlHelper helper)
        {
            m_db = db;
            m_helper = helper;
        }

        /// <summary>
        /// 执行所用的连接；为 null 时打开新连接
        /// </summary>
        public IDbConnection ByteConn { get; set; }

        /// <summary>
        /// update {table} set {statusColumn}=状态 where {keyColumn}=keyValue
        /// </summary>
        /// <returns>影响行数</returns>
        public int SetRecordStatus(string table, string keyColumn, string keyValue, string statusColumn, RecordStatusValue status, CommandType type, IDbTransaction trans = null)
        {
            string sql = "update " + table + " set " + statusColumn + " = @status where " + keyColumn + " = @key";
            SqlParameter[] paras = { new SqlParameter("@status", status.ToString()), new SqlParameter("@key", keyValue) };
            IDbConnection conn = ByteConn ?? (trans != null ? trans.Connection : null);
            if (conn != null)
                return m_helper.ExecuteNonQuery(conn, trans, type, sql, paras);
            using (IDbConnection own = m_db.GetSqlConnection())
                return m_helper.ExecuteNonQuery(own, null, type, sql, paras);
        }
    }

    /// <summary>
    /// 记录状态判断
    /// </summary>
    public static class LR
    {
        /// <summary>
        /// 已删除的记录只读
        /// </summary>
        public static bool IsReadonly(string recordStatus)
        {
            return string.Equals((recordStatus ?? "").Trim(), RecordStatusValue.Deleted.ToString(), StringComparison.OrdinalIgnoreCase);
        }
    }
}
