/*
 * What ReportForm_RDLC1 (员工工资报表 and the attendance sheets) calls, written from its calls:
 * the data of its reports and lookups (SchemaParameter.clsParameterSchema, ShopParameter.
 * clsShopSchema) computed from the database through wdb, the filter it adds to a report's query
 * (ReportParameters with ReportHelp's columns), its message boxes (MessageDialog), the program's
 * folder (SoftBasic) and a copy of selected rows (DataSetHelper).
 *
 * The wages of a period, per employee working or with anything in the period: the base salary
 * (base_yg.DX), the performance (the employee's shares of the settled bills, Xs_Yg.AMOUNT, and of
 * the card records, KH_CARD_LOG_YG.Share), the commissions (TC of both), the largest bonus among the performance thresholds reached (Yg_Tc_Th of
 * the position's scheme), the rewards, penalties and advances registered (员工奖惩), and what is
 * paid: salary + commissions + bonus + rewards - penalties - advances.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using QualeTra.Base;
using WelteLor.Common;

namespace QualeTra.Forms.Reports
{
    /// <summary>
    /// 报表和查找数据
    /// </summary>
    public static class SchemaParameter
    {
        public static readonly ParameterSchema clsParameterSchema = new ParameterSchema();
    }

    /// <summary>
    /// 门店数据
    /// </summary>
    public static class ShopParameter
    {
        public static readonly ShopSchema clsShopSchema = new ShopSchema();
    }

    public class ParameterSchema
    {
        /// <summary>
        /// 员工一段时间的工资：单据为已结账的收银单(jxc_dan TLT, flag Y)
        /// </summary>
        public const string WagesSql = @"SELECT w.EMPLOYEE_ID, w.EMPLOYEE_NAME, w.POST_NAME, w.DX, w.YJ, w.TC, w.BONUS, w.REWARD, w.PUNISH, w.ADVANCE,
                w.DX + w.TC + w.BONUS + w.REWARD - w.PUNISH - w.ADVANCE AS WAGES FROM (
            SELECT y.ID AS EMPLOYEE_ID, y.NAME AS EMPLOYEE_NAME, ISNULL(p.mc, '') AS POST_NAME, y.DX, ISNULL(s.YJ, 0) AS YJ, ISNULL(s.TC, 0) AS TC,
                ISNULL((SELECT MAX(t.value) FROM Yg_Tc_Th t WHERE t.tc_id = CONCAT('POST', ISNULL(y.PostID, '')) AND t.TF_DEL <> 'T'
                    AND CAST(t.th_id AS DECIMAL(18,2)) <= ISNULL(s.YJ, 0)), 0) AS BONUS,
                ISNULL(r.REWARD, 0) AS REWARD, ISNULL(r.PUNISH, 0) AS PUNISH, ISNULL(r.ADVANCE, 0) AS ADVANCE
            FROM base_yg y LEFT JOIN Base_Post p ON p.id = y.PostID
            LEFT JOIN (SELECT u.YgID, SUM(u.YJ) AS YJ, SUM(u.TC) AS TC FROM (
                SELECT e.YgID, e.AMOUNT AS YJ, e.TC FROM Xs_Yg e INNER JOIN jxc_dan d ON d.dno = e.DNO
                    WHERE d.type = 'TLT' AND d.flag = 'Y' AND d.date >= @begin AND d.date < @end
                UNION ALL SELECT g.YgID, g.Share, g.TC FROM KH_CARD_LOG_YG g INNER JOIN KH_CARD_LOG l ON l.LogID = g.LogID
                    WHERE l.IsCancel = 0 AND l.OptTime >= @begin AND l.OptTime < @end) u GROUP BY u.YgID) s ON s.YgID = y.ID
            LEFT JOIN (SELECT EMPLOYEE_ID, SUM(CASE WHEN EMPLOYEE_REWARD_PUNISH_TYPE = 0 THEN EMPLOYEE_REWARD_PUNISH_MONEY ELSE 0 END) AS REWARD,
                SUM(CASE WHEN EMPLOYEE_REWARD_PUNISH_TYPE = 1 THEN EMPLOYEE_REWARD_PUNISH_MONEY ELSE 0 END) AS PUNISH,
                SUM(CASE WHEN EMPLOYEE_REWARD_PUNISH_TYPE = 2 THEN EMPLOYEE_REWARD_PUNISH_MONEY ELSE 0 END) AS ADVANCE
                FROM EMPLOYEE_REWARD_PUNISH WHERE ACTIVED_FLAG = 1 AND EMPLOYEE_REWARD_PUNISH_DATE >= @begin AND EMPLOYEE_REWARD_PUNISH_DATE < @end
                GROUP BY EMPLOYEE_ID) r ON r.EMPLOYEE_ID = y.ID
            WHERE ISNULL(y.RecordStatus, '') <> 'Deleted' AND (y.state = 1 OR s.YgID IS NOT NULL OR r.EMPLOYEE_ID IS NOT NULL)) w WHERE 1 = 1";

        /// <summary>
        /// 员工一段时间的提成明细(收银单各行及会员卡记录的业绩和提成，同工资汇总)
        /// </summary>
        public const string PercentageSql = @"SELECT w.* FROM (SELECT d.date AS RQ, d.dno AS DNO, e.YgID AS EMPLOYEE_ID, y.NAME AS EMPLOYEE_NAME,
                c.ITEM_NAME, CASE c.ITEM_TYPE WHEN '0' THEN '产品' WHEN '1' THEN '服务' ELSE '计次' END AS ITEM_TYPE, c.QTY, e.AMOUNT, e.TC
            FROM Xs_Yg e INNER JOIN jxc_dan d ON d.dno = e.DNO INNER JOIN Jxc_Cps c ON c.DNO = e.DNO AND c.PX = e.PX
            LEFT JOIN base_yg y ON y.ID = e.YgID WHERE d.type = 'TLT' AND d.flag = 'Y' AND d.date >= @begin AND d.date < @end
            UNION ALL SELECT l.OptTime, l.SaleNo, g.YgID, g.YgName, CASE WHEN l.LogType = '充次' THEN l.PackageName ELSE l.VIPCardNo END, l.LogType, NULL, g.Share, g.TC
            FROM KH_CARD_LOG_YG g INNER JOIN KH_CARD_LOG l ON l.LogID = g.LogID WHERE l.IsCancel = 0 AND l.OptTime >= @begin AND l.OptTime < @end) w WHERE 1 = 1";

        /// <summary>
        /// Runs the SQL on a new wdb for each call. When wdb reports a non-empty last message, the
        /// result is null rather than an empty set. AddTable turns that null into an empty table,
        /// so a failed query still keeps the table positions in place.
        /// </summary>
        private static DataSet Query(string strSql, params SqlParameter[] parameters)
        {
            wdb db = new wdb();
            DataSet ds = db.GetDataSet(strSql, 0, parameters);
            return db.StrLastWdbMessage != string.Empty ? null : ds;
        }

        private static SqlParameter[] Period(DateTime dBegin, DateTime dEnd)
        {
            // Builds a half-open range from the start of the begin day to the start of the day
            // after the end day, which the queries test with ">= @begin" and "< @end". For
            // example, a begin of Monday 14:00 and an end of Wednesday 09:00 become Monday 00:00
            // and Thursday 00:00, so all of Wednesday is counted.
            return new[] { new SqlParameter("@begin", dBegin.Date), new SqlParameter("@end", dEnd.Date.AddDays(1)) };
        }

        /// <summary>
        /// 员工工资：表0 工资汇总，表1 考勤统计，表2 提成明细(子报表 WagesReport)；列名为中文标题
        /// </summary>
        public DataSet QryWagesDetailed(string strWhereAndOrderBy, DateTime dBegin, DateTime dEnd)
        {
            DataSet ds = new DataSet();
            // The filter text is appended after "WHERE 1 = 1", so it must start with " AND" or "
            // ORDER BY", and its columns must use the alias w. This is the form
            // GetOrderBySqlAndWhereSql builds. Period is called again for each query because an
            // ADO.NET SqlParameter can belong to only one command's parameter collection at a
            // time. The tables are added in a fixed order, which gives the summary, statistics and
            // commission-detail indexes 0, 1 and 2.
            AddTable(ds, Query(WagesSql + strWhereAndOrderBy, Period(dBegin, dEnd)), "WagesReport");
            // The statistics query is wrapped so that its ID and NAME columns come out as
            // EMPLOYEE_ID and EMPLOYEE_NAME under the alias w. This lets the same filter and ORDER
            // BY apply here as to the wages table. The inner query also takes @key, which is
            // passed as an empty string.
            AddTable(ds, Query("SELECT w.* FROM (SELECT s.ID AS EMPLOYEE_ID, s.NAME AS EMPLOYEE_NAME, s.WorkDays, s.LateDays, s.EarlyDays, s.AbsentDays, s.LeaveDays FROM ("
                + ReportForm_Query.Queries[ReportTypeEnum.EmployeeAttendance_AttendanceStatistics].Sql + ") s) w WHERE 1 = 1" + strWhereAndOrderBy,
                Period(dBegin, dEnd).Concat(new[] { new SqlParameter("@key", "") }).ToArray()), "EmployeeAttendance4");
            // Card records take the employee name from the card log's own YgName, while bill lines
            // take it from base_yg. Either way, the column is called EMPLOYEE_NAME for the filter.
            AddTable(ds, Query(PercentageSql + strWhereAndOrderBy, Period(dBegin, dEnd)), "PercentageDetail");
            return ds;
        }

        /// <summary>
        /// 员工考勤：表0 考勤明细，表1 考勤统计
        /// </summary>
        public DataSet QryEmployeeAttendance(string strWhereAndOrderBy, DateTime dBegin, DateTime dEnd)
        {
            DataSet ds = new DataSet();
            // Replace removes the keyword clause only when the text matches exactly. Only @begin
            // and @end are passed to this query, so the SQL that remains must not refer to @key.
            string strDetail = "SELECT w.* FROM (SELECT x.RQ, x.USER_ID AS EMPLOYEE_ID, x.NAME AS EMPLOYEE_NAME, x.OPEN_TIME, x.CLOSE_TIME, x.Late, x.Early, x.BZ FROM ("
                + ReportForm_Query.AttendanceDays.Replace(" AND (@key = '' OR k.USER_ID LIKE CONCAT('%', @key, '%') OR y.NAME LIKE CONCAT('%', @key, '%'))", "")
                + ") x) w WHERE 1 = 1" + strWhereAndOrderBy;
            AddTable(ds, Query(strDetail, Period(dBegin, dEnd)), "EmployeeAttendance");
            // The statistics table is not wrapped and gets no strWhereAndOrderBy, so the caller's
            // filter and order do not apply to it.
            AddTable(ds, Query(ReportForm_Query.Queries[ReportTypeEnum.EmployeeAttendance_AttendanceStatistics].Sql,
                Period(dBegin, dEnd).Concat(new[] { new SqlParameter("@key", "") }).ToArray()), "EmployeeAttendance4");
            return ds;
        }

        /// <summary>
        /// 报表中各列的标题(报表显示的列名)
        /// </summary>
        private static readonly Dictionary<string, string> s_captions = new Dictionary<string, string>
        {
            { "EMPLOYEE_ID", "工号" }, { "EMPLOYEE_NAME", "姓名" }, { "POST_NAME", "职位" }, { "DX", "底薪" }, { "YJ", "业绩" }, { "TC", "提成" },
            { "BONUS", "达标奖励" }, { "REWARD", "奖励" }, { "PUNISH", "罚款" }, { "ADVANCE", "借支" }, { "WAGES", "应发工资" },
            { "RQ", "日期" }, { "DNO", "单号" }, { "ITEM_NAME", "项目" }, { "ITEM_TYPE", "类型" }, { "QTY", "数量" }, { "AMOUNT", "业绩金额" },
            { "OPEN_TIME", "签到" }, { "CLOSE_TIME", "签退" }, { "Late", "迟到" }, { "Early", "早退" }, { "BZ", "备注" },
            { "ID", "工号" }, { "NAME", "姓名" }, { "WorkDays", "出勤天数" }, { "LateDays", "迟到天数" }, { "EarlyDays", "早退天数" },
            { "AbsentDays", "缺勤天数" }, { "LeaveDays", "请假天数" }
        };

        /// <summary>
        /// Copies the source's first table so that the new DataSet owns its own table. A DataTable
        /// cannot belong to two DataSets. A null or empty source becomes an empty table that still
        /// carries the name, which keeps the report's table indexes aligned.
        /// </summary>
        private static void AddTable(DataSet ds, DataSet dsFrom, string strName)
        {
            DataTable dt = dsFrom == null || dsFrom.Tables.Count == 0 ? new DataTable() : dsFrom.Tables[0].Copy();
            dt.TableName = strName;
            foreach (DataColumn column in dt.Columns)
            {
                string strCaption;
                // Columns found in s_captions are renamed to their Chinese caption. For example,
                // DX becomes 底薪. Columns not in the map keep their SQL name.
                if (s_captions.TryGetValue(column.ColumnName, out strCaption)) column.ColumnName = strCaption;
            }
            ds.Tables.Add(dt);
        }

        /// <summary>
        /// 门店员工(工号 ID，姓名 NAME)
        /// </summary>
        public DataSet GetAllEmployee(string strUfd)
        {
            // A null or empty strUfd lists employees from every store, and any other value keeps
            // one store. ISNULL keeps rows whose RecordStatus is NULL and excludes only rows
            // marked 'Deleted'.
            return Query("SELECT ID, NAME FROM base_yg WHERE ISNULL(RecordStatus, '') <> 'Deleted' AND (@ufd = '' OR ufd = @ufd) ORDER BY ID",
                new SqlParameter("@ufd", strUfd ?? ""));
        }

        /// <summary>
        /// 服务项目(ItemType 1)和产品(ItemType 0)
        /// </summary>
        public DataSet GetSrvOrProItemList(string strUfd)
        {
            // Both halves of the UNION ALL return ID, BM, NAME and ItemType in the same order.
            // ItemType is a string, '1' for services and '0' for products.
            return Query("SELECT ID, BM, MC AS NAME, '1' AS ItemType FROM Base_Fw WHERE DOWNFLAG = 0"
                + " UNION ALL SELECT ID, BM, NAME, '0' AS ItemType FROM Base_Cp WHERE DeleteTag = 0");
        }

        /// <summary>
        /// 班次(字典 ShiftType)
        /// </summary>
        public DataSet GetAttendanceShiftList(string strUfd)
        {
            // The dictionary codes and names are aliased to ID and NAME, the same column names
            // that the employee lookup uses.
            return Query("SELECT FieldContentCode AS ID, FieldContentName AS NAME FROM Base_SystemDictionary WHERE FieldCode = 'ShiftType' AND DeleteTag = 0 ORDER BY FieldContentCode");
        }

        /// <summary>
        /// 操作员(登录用户)
        /// </summary>
        public DataSet GetOptMan()
        {
            return Query("SELECT USER_ID, USER_NAME FROM BASE_USER ORDER BY USER_ID");
        }
    }

    public class ShopSchema
    {
        /// <summary>
        /// Uses the same rule as Query: any wdb message turns the result into null.
        /// </summary>
        public DataSet GetListBranch()
        {
            wdb db = new wdb();
            DataSet ds = db.GetDataSet("SELECT * FROM Base_Branch", 0);
            return db.StrLastWdbMessage != string.Empty ? null : ds;
        }

        public DataSet GetListSupplier()
        {
            wdb db = new wdb();
            DataSet ds = db.GetDataSet("SELECT ID, Code, Name FROM Base_Cj ORDER BY Code", 0);
            return db.StrLastWdbMessage != string.Empty ? null : ds;
        }
    }

    /// <summary>
    /// 报表按关键字查找的列(列名 -> 标题)
    /// </summary>
    public static class ReportHelp
    {
        /// <summary>
        /// This single shared instance is given to every caller, so changing its contents changes
        /// the filter of every wages report. Its keys are column names from the wages queries under
        /// the alias w.
        /// </summary>
        public static readonly Dictionary<string, string> dicWagesReportDefaultWhere = new Dictionary<string, string>
        {
            { "EMPLOYEE_ID", "员工编号" }, { "EMPLOYEE_NAME", "员工姓名" }
        };

        /// <summary>
        /// Returns a new dictionary on each call, so callers may change their copy without
        /// affecting other callers.
        /// </summary>
        public static Dictionary<string, string> dicEmployeeAttendanceDefaultWhere()
        {
            return new Dictionary<string, string> { { "EMPLOYEE_ID", "员工编号" }, { "RQ", "日期" }, { "EMPLOYEE_NAME", "员工姓名" } };
        }
    }

    /// <summary>
    /// 报表查询的条件
    /// </summary>
    public class ReportParameters
    {
        /// <summary>
        /// 查找条件(AND，值中的单引号已转义)和按各列排序；值为空时只排序
        /// </summary>
        public string GetOrderBySqlAndWhereSql(Dictionary<string, string> dicColumns, QryType emQryType, string strValue)
        {
            string strWhere = "";
            // Doubling single quotes keeps the value inside its SQL string literal. A null value
            // counts as empty, and an empty value adds no condition, leaving only the ORDER BY.
            string strEscaped = (strValue ?? "").Replace("'", "''");
            if (strEscaped.Length > 0)
            {
                // Each column is converted to VARCHAR(100) so that number and date columns can be
                // compared as text. The conditions are joined with OR, so a row matches when any
                // one column does. For example, columns EMPLOYEE_ID and EMPLOYEE_NAME with fuzzy
                // search and the value A'1 give " AND (CONVERT(VARCHAR(100), w.EMPLOYEE_ID) LIKE
                // '%A''1%' OR CONVERT(VARCHAR(100), w.EMPLOYEE_NAME) LIKE '%A''1%')". Any QryType
                // other than FuzzyQry gives "=" instead.
                strWhere = " AND (" + string.Join(" OR ", dicColumns.Keys.Select(c => emQryType == QryType.FuzzyQry
                    ? "CONVERT(VARCHAR(100), w." + c + ") LIKE '%" + strEscaped + "%'" : "CONVERT(VARCHAR(100), w." + c + ") = '" + strEscaped + "'")) + ")";
            }
            // The same keys become the sort columns, giving " ORDER BY w.EMPLOYEE_ID,
            // w.EMPLOYEE_NAME" in the example.
            return strWhere + " ORDER BY " + string.Join(", ", dicColumns.Keys.Select(c => "w." + c));
        }
    }

    public static class MessageDialog
    {
        public static void ShowErrorMessage(string strMessage)
        {
            MessageBox.Show(strMessage, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static DialogResult ShowPromptMessage(string strMessage)
        {
            // Shows Yes and No buttons only, so the caller gets back DialogResult.Yes or
            // DialogResult.No.
            return MessageBox.Show(strMessage, "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }
    }

    public static class SoftBasic
    {
        /// <summary>
        /// 程序所在的文件夹
        /// </summary>
        public static string AppStartPath
        {
            // Application.StartupPath is the folder of the running executable, not the current
            // working directory.
            get { return Application.StartupPath; }
        }

        /// <summary>
        /// 数据库服务器的当前时间
        /// </summary>
        public static DateTime GetDefaultSqlDate()
        {
            // The time comes from the database server through the card DAL rather than from the
            // local clock, so all workstations share one time.
            return new WelteLor.DAL.Hy_CardOptDAL().GetServerTime();
        }
    }

    public static class DataSetHelper
    {
        /// <summary>
        /// 选出的行复制成一张表(同一结构)
        /// </summary>
        public static DataTable CopyrowToDatatable(DataRow[] rows)
        {
            // Null or no rows give a new table without columns, since there is no row to take a
            // structure from.
            if (rows == null || rows.Length == 0) return new DataTable();
            // Clone copies only the structure of the first row's table. The rows should all share
            // that structure, because ImportRow fills matching columns by name and ignores the
            // rest.
            DataTable dt = rows[0].Table.Clone();
            foreach (DataRow row in rows) dt.ImportRow(row);
            return dt;
        }
    }
}
