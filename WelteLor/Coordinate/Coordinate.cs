/*
 * The settings helper the commission-sum form (EmployeeRewardSumSetForm) calls: Dwsoft runs its
 * statements on the program's database (DbHelperSQL) and gives the choices of a setting list from
 * the dictionary (Base_SystemDictionary, FieldCode "<group>_<list>", e.g. SalarySetEnum_Arith),
 * reporting a failure in its out text instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using WelteLor.Coordinate.Items;
using WelteLor.DAL;

namespace WelteLor.Coordinate.Items
{
    /// <summary>
    /// 设置列表的分组
    /// </summary>
    public enum CoordinateEnum
    {
        SalarySetEnum
    }
}

namespace WelteLor.Coordinate
{
    /// <summary>
    /// 设置协调
    /// </summary>
    public class Coordinate
    {
        private readonly DwsoftDb m_dwsoft = new DwsoftDb();

        /// <summary>
        /// 数据库操作
        /// </summary>
        public DwsoftDb Dwsoft
        {
            get { return m_dwsoft; }
        }
    }

    /// <summary>
    /// 数据库操作，错误放在 Error 中
    /// </summary>
    public class DwsoftDb
    {
        private readonly DbHelperSQL m_db = new DbHelperSQL();

        /// <summary>
        /// 设置列表的选项：编码 -> 名称
        /// </summary>
        public Dictionary<string, string> GetComboItems(string strList, CoordinateEnum eGroup)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            DataSet ds = m_db.Query("SELECT FieldContentCode, FieldContentName FROM Base_SystemDictionary WHERE FieldCode = @code AND DeleteTag = 0 ORDER BY FieldContentCode",
                new SqlParameter("@code", eGroup + "_" + strList));
            foreach (DataRow dr in ds.Tables[0].Rows)
                dic.Add(Convert.ToString(dr["FieldContentCode"]), Convert.ToString(dr["FieldContentName"]));
            return dic;
        }

        /// <summary>
        /// 查询
        /// </summary>
        public DataSet GetDataSet(string sql, out string Error)
        {
            Error = "";
            try
            {
                return m_db.Query(sql);
            }
            catch (DbException ex)
            {
                Error = ex.Message;
                return null;
            }
        }

        /// <summary>
        /// 执行
        /// </summary>
        public int ExecuteNonQuery(string sql, out string Error)
        {
            Error = "";
            try
            {
                return m_db.ExecuteSql(sql);
            }
            catch (DbException ex)
            {
                Error = ex.Message;
                return -1;
            }
        }
    }
}
