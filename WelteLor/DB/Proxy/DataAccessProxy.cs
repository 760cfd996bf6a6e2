/*
 * The other program's data access proxy that HyCardTransferForm reads the cards with and runs its
 * procedure through, joined to this program's database: every call opens a connection of the one
 * settings source (QualeTra.Base.SqlConnectionService). ExecuteStoredProcedure runs the procedure once
 * for each row of the table, each column passed as the parameter of its name.
 */
using System;
using System.Data;
using System.Data.Common;
using QualeTra.Base;

namespace WelteLor.DB.Proxy
{
    /// <summary>
    /// 数据访问代理
    /// </summary>
    public class DataAccessProxy
    {
        /// <summary>
        /// 查询,结果为一个表的数据集
        /// </summary>
        public DataSet GetDataSet(string strSql)
        {
            return GetDataSet(strSql, "Table");
        }

        /// <summary>
        /// 查询,结果表取给出的表名
        /// </summary>
        public DataSet GetDataSet(string strSql, string strTableName)
        {
            DataSet ds = new WelteLor.DAL.DbHelperSQL().Query(strSql);
            ds.Tables[0].TableName = strTableName;
            return ds;
        }

        /// <summary>
        /// 执行存储过程:表的每一行执行一次,列名为参数名
        /// </summary>
        public void ExecuteStoredProcedure(string strProcName, DataTable dt)
        {
            using (SqlConnectionService service = new SqlConnectionService())
            {
                DbConnection conn = service.OpenSqlDbConnection();
                using (DbTransaction trans = conn.BeginTransaction())
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        using (DbCommand cmd = service.CreateCommand(strProcName, conn))
                        {
                            cmd.CommandType = CommandType.StoredProcedure;
                            cmd.Transaction = trans;
                            foreach (DataColumn col in dt.Columns)
                            {
                                DbParameter p = service.Factory.CreateParameter();
                                p.ParameterName = "@" + col.ColumnName;
                                p.Value = dr[col] ?? DBNull.Value;
                                cmd.Parameters.Add(p);
                            }
                            cmd.ExecuteNonQuery();
                        }
                    }
                    trans.Commit();
                }
            }
        }
    }
}
