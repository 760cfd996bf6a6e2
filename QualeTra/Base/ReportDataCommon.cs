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
            // The text fields and the footer line count, as they stand at call time.
            List<ReportParameter> paramList = new List<ReportParameter>();
            paramList.Add(new ReportParameter("StrTitle", StrTitle));
            paramList.Add(new ReportParameter("StrQryInfo", StrQryInfo));
            paramList.Add(new ReportParameter("StrDateTime", StrDateTime));
            paramList.Add(new ReportParameter("StrOpt", StrOpt));
            paramList.Add(new ReportParameter("IFootLines", IFootLines.ToString()));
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

        /// <summary>
        /// 报表窗口(ReportViewForm)显示的数据源
        /// </summary>
        protected override IList<ReportDataSource> DataSources()
        {
            return new List<ReportDataSource> { GetDataSource() };
        }
    }

}
