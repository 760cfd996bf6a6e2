/*
 * What the branch stock report (ReportForm_BranchsProductInventory, 门店商品库存周转统计表) calls,
 * written from its calls: a value's text and a query's table (Tools), the stores sorted
 * (Sys_BranchAllClass over the Branch view of Base_Branch), the grid's and the combo boxes' binding,
 * the print preview of a table (ReportHelper, in ReportViewForm) and the spreadsheet export of the
 * rows with the grid's captions (JYLib.ExcelHelper, through ExcelOpt).
 */
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using QualeTra.Base;
using WelteLor.Common;

namespace QualeTra.Forms.Reports
{
    /// <summary>
    /// 取值与查询
    /// </summary>
    public static class Tools
    {
        /// <summary>
        /// 值的文本,空值为空串
        /// </summary>
        public static string GetStr(object value)
        {
            return value.ProtectToStr();
        }

        /// <summary>
        /// 查询结果表
        /// </summary>
        public static DataTable GetDataTable(string strSql)
        {
            return LocalData.GetDataTable(strSql);
        }
    }

    /// <summary>
    /// 门店(Branch:BranchID 门店编号, BranchName 门店名称)
    /// </summary>
    public class Sys_BranchAllClass
    {
        /// <summary>
        /// 全部门店,按 strColumns(逗号分隔的列名)依次排序,strDirection 为 asc 或 desc
        /// </summary>
        public DataTable GetListSorted(string strColumns, string strDirection)
        {
            string strDir = strDirection.Trim().ToLower() == "desc" ? " desc" : " asc";
            return LocalData.GetDataTable("select * from Branch order by "
                + string.Join(",", strColumns.Split(',').Select(c => c.Trim() + strDir)));
        }
    }

    /// <summary>
    /// 表格与下拉框的数据绑定
    /// </summary>
    public static class ReportBindingExtensions
    {
        /// <summary>
        /// 表格准备绑定:bAutoGenerateColumns 为 false 时只显示设计器的列(按 DataPropertyName)
        /// </summary>
        public static void FillDataGrid(this DataGridView grid, bool bAutoGenerateColumns)
        {
            grid.AutoGenerateColumns = bAutoGenerateColumns;
        }

        /// <summary>
        /// 表格显示数据;bClearSelection 为 true 时不选中任何行
        /// </summary>
        public static void FillDataTable(this DataGridView grid, DataTable dt, bool bClearSelection)
        {
            grid.DataSource = dt;
            if (bClearSelection)
            {
                grid.ClearSelection();
            }
        }

        /// <summary>
        /// 下拉框的项:值为 strValueMember 列,显示 strDisplayMember 列
        /// </summary>
        public static void FillDataTable(this ComboBox cmb, DataTable dt, string strValueMember, string strDisplayMember)
        {
            cmb.DisplayMember = strDisplayMember;
            cmb.ValueMember = strValueMember;
            cmb.DataSource = dt;
        }
    }

    /// <summary>
    /// 报表预览
    /// </summary>
    public static class ReportHelper
    {
        /// <summary>
        /// 在报表窗口(ReportViewForm)预览 strAssembly 的报表 strReportFile(程序目录 Report 下):第 i 个
        /// 数据源名为 strNames[i],取自 objFillDatas[i](DataTable 本身,或 DataSet 中名为 strFills[i] 的表,
        /// 没有时为其第一张表);objReportPars 为报表参数(ReportParameter)
        /// </summary>
        public static void ShowReport(string strAssembly, string strReportFile, string[] strNames, string[] strFills,
            object[] objFillDatas, object[] objReportPars)
        {
            LocalReport report = new LocalReport();
            report.ReportPath = Path.Combine(Path.Combine(Application.StartupPath, "Report"), strReportFile);
            ReportViewForm form = new ReportViewForm(report, true);
            for (int i = 0; i < strNames.Length; i++)
            {
                DataSet ds = objFillDatas[i] as DataSet;
                DataTable dt = ds == null ? objFillDatas[i] as DataTable
                    : ds.Tables.Contains(strFills[i]) ? ds.Tables[strFills[i]] : ds.Tables[0];
                form.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource(strNames[i], dt));
            }
            form.reportViewer1.LocalReport.SetParameters(objReportPars.OfType<ReportParameter>());
            form.reportViewer1.RefreshReport();
            if (Application.OpenForms.Cast<Form>().Any(f => f.Modal))
                form.ShowDialog();
            else
                form.Show();
        }
    }
}

namespace JYLib
{
    /// <summary>
    /// 导出 Excel
    /// </summary>
    public class ExcelHelper
    {
        /// <summary>
        /// 选择文件(默认名 strName.xls)后,把 dt 中表格各列(按 DataPropertyName)的数据以表格的列标题导出
        /// </summary>
        public void SaveSheet(DataGridView grid, string strName, DataTable dt)
        {
            if (dt == null)
            {
                return;
            }
            List<DataGridViewColumn> columns = grid.Columns.Cast<DataGridViewColumn>()
                .Where(c => c.Visible && dt.Columns.Contains(c.DataPropertyName)).OrderBy(c => c.DisplayIndex).ToList();
            DataTable dtOut = dt.DefaultView.ToTable(false, columns.Select(c => c.DataPropertyName).ToArray());
            foreach (DataGridViewColumn column in columns)
            {
                dtOut.Columns[column.DataPropertyName].Caption = column.HeaderText;
            }
            using (SaveFileDialog sfd = new SaveFileDialog { Filter = "Excel文件(*.xls)|*.xls", FileName = strName + ".xls" })
            {
                if (sfd.ShowDialog(grid.FindForm()) == DialogResult.OK)
                {
                    ExcelOpt.OutXML(dtOut, null, sfd.FileName);
                }
            }
        }
    }
}
