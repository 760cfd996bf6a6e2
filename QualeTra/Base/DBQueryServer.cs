/*
 * Runs a report's header query (one per node of the report's header tree) on the program's
 * database. The first row of the last header query is kept as report parameters (HeaderPara:
 * one per column, its value as text), which the report shows above the data.
 */
using System.Collections.Generic;
using System.Data;
using Microsoft.Reporting.WinForms;

namespace QualeTra.Base
{
    public class DBQueryServer
    {
        private static readonly DBQueryServer m_instance = new DBQueryServer();
        private static List<ReportParameter> m_headerPara = new List<ReportParameter>();

        public static DBQueryServer Instance
        {
            get { return m_instance; }
        }

        /// <summary>
        /// 最后一次表头查询的参数
        /// </summary>
        public static List<ReportParameter> HeaderPara
        {
            get { return m_headerPara; }
        }

        /// <summary>
        /// 执行表头查询;查询失败时为 null
        /// </summary>
        public DataSet FillSingle(string strQuery)
        {
            wdb db = new wdb();
            DataSet ds = db.GetDataSet(strQuery, 0);
            if (db.StrLastWdbMessage != string.Empty || ds.Tables.Count == 0)
            {
                return null;
            }
            List<ReportParameter> paras = new List<ReportParameter>();
            if (ds.Tables[0].Rows.Count > 0)
            {
                foreach (DataColumn column in ds.Tables[0].Columns)
                {
                    paras.Add(new ReportParameter(column.ColumnName, JYChangeHelper.strDBNull(ds.Tables[0].Rows[0][column])));
                }
            }
            m_headerPara = paras;
            return ds;
        }
    }
}
