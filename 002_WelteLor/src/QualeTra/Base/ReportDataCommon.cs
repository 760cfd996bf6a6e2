/*
 * Carries any DataTable, together with a title, query description, date text and operator, as data
 * for a general-purpose printed report.
 */
using Microsoft.Reporting.WinForms;
using System.Collections.Generic;
using System.Data;
using System.Net.NetworkInformation;
using System.Management;


namespace QualeTra.Base
{
    /// <summary>
    /// 公共报表
    /// </summary>
    public class ReportDataCommon : ReportDataBase
    {
        public string StrTitle;//标题
        public string StrQryInfo;//查询条件
        public string StrDateTime;//数据时间
        public string StrOpt;//操作人
        /// <summary>
        /// Number of lines the query-condition text takes in the footer.
        /// </summary>
        public int IFootLines;//查询条件行数

        /// <summary>
        /// Must be set before GetDataSource is called, because that method wraps whatever this
        /// field holds at call time.
        /// </summary>
        public DataTable DtData;//报表数据表

        #region 获取参数
        /// <summary>
        /// 获取该报表参数名值对集合
        /// </summary>
        public List<ReportParameter> GetParametersList()
        {
            // Returns a new empty list; the text fields above are not turned into parameters here.
            List<ReportParameter> paramList = new List<ReportParameter>();
            return paramList;
        }
        #endregion

        public ReportDataCommon()
            : base()
        {
        }

        /// <summary>
        /// 获取该报表数据源
        /// </summary>
        public ReportDataSource GetDataSource()
        {
            // The name "ReportDataCommon" must match the dataset name in the report definition,
            // because ReportViewer binds data sources by name.
            return new ReportDataSource("ReportDataCommon", DtData);
        }
    }

}
