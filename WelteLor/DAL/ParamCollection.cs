/*
 * Collects named SQL parameters and hands them out as fresh arrays, so one set of values can feed
 * several commands.
 */
using System.Collections.Generic;
using System.Data.SqlClient;

namespace WelteLor.DAL
{
    /// <summary>
    /// SQL 参数集合
    /// </summary>
    public class ParamCollection
    {
        private readonly List<SqlParameter> m_list = new List<SqlParameter>();

        /// <summary>
        /// 增加参数
        /// </summary>
        public void AddParam(string name, object value)
        {
            // A name without a leading @ gets one ("ufd" becomes "@ufd"), and a null value is
            // stored as DBNull.
            m_list.Add(new SqlParameter(name.StartsWith("@") ? name : "@" + name, value ?? System.DBNull.Value));
        }

        /// <summary>
        /// 清空
        /// </summary>
        public void Clear()
        {
            m_list.Clear();
        }

        /// <summary>
        /// 转为参数数组(每次新建，可在多个命令中使用)
        /// </summary>
        public SqlParameter[] ToSqlParams()
        {
            SqlParameter[] result = new SqlParameter[m_list.Count];
            for (int i = 0; i < m_list.Count; i++)
                result[i] = new SqlParameter(m_list[i].ParameterName, m_list[i].Value);
            return result;
        }
    }
}
