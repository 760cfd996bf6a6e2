/*
 * The member list's own SQL runs through LocalData: a result table, a single value or a count, each
 * on a new connection from the program's one connection source (SqlConnectionService and DALHelper,
 * the provider the settings name).
 */
using System;
using System.Data;
using Dapper;
using WelteLor.DAL;

namespace QualeTra.Base
{
    public static class LocalData
    {
        /// <summary>
        /// 查询结果表(由数据适配器填充:重名的列依次名为 name、name1 ...)
        /// </summary>
        public static DataTable GetDataTable(string strSql)
        {
            DataTable dt = new DataTable();
            using (SqlConnectionService service = new SqlConnectionService())
            using (System.Data.Common.DbConnection conn = service.OpenSqlDbConnection())
            using (System.Data.Common.DbDataAdapter adapter = service.CreateDataAdapter())
            {
                adapter.SelectCommand = service.CreateCommand(strSql, conn);
                adapter.Fill(dt);
            }
            return dt;
        }

        /// <summary>
        /// 查询结果的第一行第一列
        /// </summary>
        public static object GetSingleResult(string strSql)
        {
            using (IDbConnection conn = new DALHelper().OpenConnection())
            {
                return conn.ExecuteScalar(strSql);
            }
        }

        /// <summary>
        /// 计数查询的结果,无结果时为 0
        /// </summary>
        public static int GetDataCount(string strSql)
        {
            object objRes = GetSingleResult(strSql);
            return objRes == null || objRes == DBNull.Value ? 0 : Convert.ToInt32(objRes);
        }
    }

    /// <summary>
    /// 在数据库服务器上执行语句
    /// </summary>
    public class tfConnection
    {
        private static readonly tfConnection m_instance = new tfConnection();

        public static tfConnection Instance
        {
            get { return m_instance; }
        }

        /// <summary>
        /// 执行语句;strServerIP 为数据库服务器(PubVar.m_strOtherServerIP,即设置中的服务器),返回影响行数
        /// </summary>
        public int SqlExecute(string strSql, string strServerIP)
        {
            using (IDbConnection conn = new DALHelper().OpenConnection())
            {
                return conn.Execute(strSql);
            }
        }
    }

    /// <summary>
    /// 数据库相关的小工具
    /// </summary>
    public static class SqlClient
    {
        /// <summary>
        /// 新的 GUID 文本
        /// </summary>
        public static string CreateGuid()
        {
            return Guid.NewGuid().ToString();
        }
    }

    /// <summary>
    /// 会员资料查询结果的整理
    /// </summary>
    public static class SQLDecryption
    {
        /// <summary>
        /// 会员资料在本库中以明文保存,无需解密;导入的会员行未填的次数与金额列(空值)按 0 显示
        /// </summary>
        public static void HyDecryption(DataTable dt)
        {
            foreach (DataColumn dc in dt.Columns)
            {
                dc.ReadOnly = false;
            }
            foreach (DataRow dr in dt.Rows)
            {
                foreach (string strCol in new[] { "CKCS", "CKSUM", "XFCS", "XFSUM", "CARDSUM", "SYSR", "XDZHZKL", "LDCS", "LDSUM", "KJF" })
                {
                    if (dt.Columns.Contains(strCol) && dr[strCol] == DBNull.Value)
                    {
                        dr[strCol] = 0;
                    }
                }
            }
        }
    }
}
