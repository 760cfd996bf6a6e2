/*
 * The database side RegimenSetForm is written on, over the program's data access (DbHelperSQL on
 * the settings' provider) and its logged-in user: the user's ID and name, the last error, and
 * g_dbEntity, which reads a row and saves an entity: ParseInsertValue takes the entity whose
 * properties give the statement's values (and, for an update, the select of the row it changes,
 * whose key column the entity takes from the key given when it has no value of its own),
 * ParseSqlParameter makes the statement with one parameter for each @Name in it (the given ones,
 * such as the pictures, keep their type), and Run executes it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using WelteLor.DAL;

namespace QualeTra
{
    /// <summary>
    /// 数据库公共参数
    /// </summary>
    public static class clsDBPulicParam
    {
        /// <summary>
        /// 数据库操作
        /// </summary>
        public static readonly clsDBEntity g_dbEntity = new clsDBEntity();

        /// <summary>
        /// 最近一次数据库操作的错误
        /// </summary>
        public static string g_strLastError = "";

        /// <summary>
        /// 当前用户ID(BASE_USER.UGUID)
        /// </summary>
        public static string UserID
        {
            get { return LoginUserInfo.UserID; }
        }

        /// <summary>
        /// 当前用户登录名
        /// </summary>
        public static string UserName
        {
            get { return LoginUserInfo.UserName; }
        }
    }

    /// <summary>
    /// 一条带参数的语句
    /// </summary>
    public class clsDBCommand
    {
        public string Sql;
        public SqlParameter[] Parameters;
        /// <summary>
        /// 修改语句要改的行是否存在(插入语句为 true)
        /// </summary>
        public bool RowExists = true;
    }

    /// <summary>
    /// 实体的读取与保存
    /// </summary>
    public class clsDBEntity
    {
        private object m_entity;
        private bool m_bRowExists = true;

        /// <summary>
        /// 第一行,没有时为 null
        /// </summary>
        public DataRow GetDataRow(string strSql)
        {
            DataSet ds = new DbHelperSQL().Query(strSql);
            return ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 ? ds.Tables[0].Rows[0] : null;
        }

        /// <summary>
        /// 记下下一条语句取值的实体;strSelectSql 不为空时是修改语句所改的行(where 键列='值'),
        /// 实体的键列未赋值时取 strID
        /// </summary>
        public void ParseInsertValue(ref string strSelectSql, string strID, object entity)
        {
            m_entity = entity;
            m_bRowExists = string.IsNullOrEmpty(strSelectSql) || GetDataRow(strSelectSql) != null;
            Match key = Regex.Match(strSelectSql ?? "", @"where\s+(\w+)\s*=", RegexOptions.IgnoreCase);
            PropertyInfo pi = key.Success && entity != null ? entity.GetType().GetProperty(key.Groups[1].Value) : null;
            if (pi != null && pi.GetValue(entity, null) == null) pi.SetValue(entity, strID, null);
        }

        /// <summary>
        /// 语句及其参数:语句中的每个 @名称 取实体同名属性的值;paras 中已有的参数保留其类型
        /// </summary>
        public clsDBCommand ParseSqlParameter(string strSql, List<SqlParameter> paras)
        {
            List<SqlParameter> list = new List<SqlParameter>();
            foreach (string strName in Regex.Matches(strSql, @"@\w+").Cast<Match>().Select(m => m.Value).Distinct(StringComparer.OrdinalIgnoreCase))
            {
                SqlParameter p = paras.FirstOrDefault(x => string.Equals(x.ParameterName, strName, StringComparison.OrdinalIgnoreCase))
                    ?? new SqlParameter { ParameterName = strName };
                PropertyInfo pi = m_entity == null ? null : m_entity.GetType().GetProperty(strName.Substring(1));
                object value = pi == null ? null : pi.GetValue(m_entity, null);
                p.Value = value ?? DBNull.Value;
                list.Add(p);
            }
            return new clsDBCommand { Sql = strSql, Parameters = list.ToArray(), RowExists = m_bRowExists };
        }

        /// <summary>
        /// 执行语句;失败时错误在 clsDBPulicParam.g_strLastError
        /// </summary>
        public bool Run(clsDBCommand command, string strID)
        {
            clsDBPulicParam.g_strLastError = "";
            if (!command.RowExists)
            {
                clsDBPulicParam.g_strLastError = "没有找到要修改的记录(" + strID + ")";
                return false;
            }
            try
            {
                if (new DbHelperSQL().ExecuteSql(command.Sql, command.Parameters) > 0) return true;
                clsDBPulicParam.g_strLastError = "没有保存任何记录";
            }
            catch (Exception ex)
            {
                clsDBPulicParam.g_strLastError = ex.Message;
            }
            return false;
        }
    }
}
