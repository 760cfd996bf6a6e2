/*
 * The helpers the goods-receipt notices' list (InStoreNoticeListForm) names from the code base it
 * was written on, joined to this program: clsInit formats its grid, clsDataSql reads and deletes
 * rows through the program's data access (a grid's connection is its connection string, empty for
 * the program's database), and clsLog writes to the store's operation log (OPT_LOG).
 */
using System;
using System.Data;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using QualeTra.Base;
using WelteLor.DAL;
using WelteLor.DTO.EmployeeAttendance;

namespace QualeTra.Forms
{
    /// <summary>
    /// 界面初始化
    /// </summary>
    public static class clsInit
    {
        /// <summary>
        /// 列表网格的格式:只显示设计好的列,整行选择,只读
        /// </summary>
        public static void DgDatasFormat(DataGridView grid)
        {
            grid.AutoGenerateColumns = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.MultiSelect = true;
            grid.ReadOnly = true;
            grid.AlternatingRowsDefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(240, 245, 250);
        }
    }

    /// <summary>
    /// 数据读写
    /// </summary>
    public static class clsDataSql
    {
        /// <summary>
        /// 连接上最后分页查询的表的全部行(各列):网格翻页所读的那个表
        /// </summary>
        public static DataSet QueryDataSet(string strConnection)
        {
            Match m = Regex.Match(JYPageTurnQuery(strConnection) ?? "", @"\bfrom\s+\[?(\w+)\]?", RegexOptions.IgnoreCase);
            DataSet ds = new DataSet();
            ds.Tables.Add(m.Success ? StockSql.Table("SELECT * FROM [" + m.Groups[1].Value + "]") : new DataTable());
            return ds;
        }

        /// <summary>
        /// 删除键列为某值的行;值按 SQL 字面写法给出(如 '17')。删除了行为 true
        /// </summary>
        public static bool DelRecordByKey(string strTable, string strKeyColumn, string strValue, string strConnection)
        {
            string strKey = strValue ?? "";
            if (strKey.Length >= 2 && strKey.StartsWith("'") && strKey.EndsWith("'"))
            {
                strKey = strKey.Substring(1, strKey.Length - 2).Replace("''", "'");
            }
            return StockSql.Execute(null, "DELETE FROM [" + strTable + "] WHERE [" + strKeyColumn + "] = @key", "@key", strKey) > 0;
        }

        private static string JYPageTurnQuery(string strConnection)
        {
            return WelteLor.Controls.JYPageTurn.LastQuery(strConnection);
        }
    }

    /// <summary>
    /// 操作日志
    /// </summary>
    public static class clsLog
    {
        /// <summary>
        /// 记一条操作日志
        /// </summary>
        public static void UpMsg(string strMsg)
        {
            new Opt_LogDAL().AddLog(new OptLogDTO { LOG_DATE = DateTime.Now, CONTENT = strMsg });
        }
    }
}
