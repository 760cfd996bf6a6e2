/*
 * Base type through which receipt data is passed to ReportOpt and ReportViewForm. The slips read
 * their document through it: InitByDNO prepares it for a document number (DNO), InitByLogID for a
 * member log entry (ConsumeLogID) in the given log table, whose SaleNo names the document. The
 * log and document rows are read with a filter (GetConsumeLogData, GetConsumeSaleData, the latter
 * with the store's print settings), the document's lines by kind (GetReportData_*). The members
 * from Base on are what ReportViewForm reads: the report's template path and its data sources by
 * name (DataSources, which a report data class overrides).
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using WelteLor.DAL;

namespace QualeTra.Base
{
    public class ReportDataBase
    {
        /// <summary>
        /// 单据号(销售单 TemSale.SaleNo)
        /// </summary>
        public string DNO;

        /// <summary>
        /// 会员日志ID(TemSaleLog.LogID)
        /// </summary>
        public string ConsumeLogID;

        /// <summary>
        /// 员工
        /// </summary>
        public string StrEmployee;

        /// <summary>
        /// 时间段(默认当天)
        /// </summary>
        public string BeginDate = DateTime.Today.ToString("yyyy-MM-dd");
        public string EndDate = DateTime.Today.ToString("yyyy-MM-dd");

        private string m_strLogTable = "TemSaleLog";
        private string m_strSaleNo;

        /// <summary>
        /// 操作员
        /// </summary>
        public ReportUserInfo UserInfo
        {
            get { return new ReportUserInfo(); }
        }

        /// <summary>
        /// 按单据号准备
        /// </summary>
        protected void InitByDNO()
        {
            m_strSaleNo = DNO;
        }

        /// <summary>
        /// 按日志ID准备:日志表及日志所属的单据
        /// </summary>
        protected void InitByLogID(string strLogTable)
        {
            m_strLogTable = strLogTable;
            DataTable dt = Query("SELECT SaleNo FROM " + strLogTable + " WHERE LogID = @id", new SqlParameter("@id", ConsumeLogID ?? ""));
            m_strSaleNo = dt.Rows.Count > 0 ? makeSureString(dt.Rows[0]["SaleNo"]) : null;
        }

        /// <summary>
        /// 日志表中符合条件的行
        /// </summary>
        protected DataTable GetConsumeLogData(string strWhere)
        {
            return Query("SELECT * FROM " + m_strLogTable + " WHERE " + strWhere);
        }

        /// <summary>
        /// 符合条件的单据，带门店的打印设置(SYS_STORE_CONFIG 的 PRINT 项):MenDian 欠款支付, Z456 存卡,
        /// Z341 赠送, Daddy 电话, Z442 地址, Z458 寄语, Z406 简化打印, Z347 隐藏消费明细, Z8 显示套餐项目,
        /// Z443 底部空行
        /// </summary>
        protected DataTable GetConsumeSaleData(string strWhere)
        {
            return Query("SELECT s.*, s.DebtPay AS MenDian, s.CardSave AS Z456, s.DonateSave AS Z341, "
                + PrintSetting("Phone") + " AS Daddy, " + PrintSetting("Address") + " AS Z442, "
                + PrintSetting("SomeWorlds") + " AS Z458, " + PrintSetting("IsSimplify") + " AS Z406, "
                + PrintSetting("IsHiddenConsumeDetail") + " AS Z347, " + PrintSetting("IsShowPackageItem") + " AS Z8, "
                + PrintSetting("FootLines") + " AS Z443 FROM TemSale s WHERE " + strWhere);
        }

        private static string PrintSetting(string strItem)
        {
            return "(SELECT c.ITEM_VALUE FROM SYS_STORE_CONFIG c WHERE c.UFD = s.UFD AND c.SECTION = 'PRINT' AND c.ITEM = '" + strItem + "')";
        }

        /// <summary>
        /// 单据的计次项目:项目、次数、剩余次数
        /// </summary>
        protected DataTable GetReportData_IndividualItemInfo()
        {
            return GetSaleItems("ItemName, Times, LeftTimes", "COUNT");
        }

        /// <summary>
        /// 单据的消费项目:项目、单价、数量、金额、员工
        /// </summary>
        protected DataTable GetReportData_IndividualConsumeItemInfo()
        {
            return GetSaleItems("ItemName, Price, Qty, Amount, Employee", "CONSUME");
        }

        /// <summary>
        /// 单据的套餐项目:项目、次数、单价、金额
        /// </summary>
        protected DataTable GetReportData_PackageInfo()
        {
            return GetSaleItems("ItemName, Times, Price, Amount", "PACKAGE");
        }

        private DataTable GetSaleItems(string strColumns, string strItemType)
        {
            return Query("SELECT " + strColumns + " FROM TemSaleItem WHERE SaleNo = @no AND ItemType = @type ORDER BY ID",
                new SqlParameter("@no", m_strSaleNo ?? ""), new SqlParameter("@type", strItemType));
        }

        /// <summary>
        /// 是否显示详细(登录门店的打印设置 IsShowDetail，默认 0)
        /// </summary>
        protected string getStrIsShwoDetail()
        {
            string strValue;
            return new Sys_RightDAL().GetStoreConfig(LoginUserInfo.Ufd, "PRINT").TryGetValue("IsShowDetail", out strValue) && strValue != "" ? strValue : "0";
        }

        protected static string makeSureString(object obj)
        {
            return JYChangeHelper.strDBNull(obj);
        }

        private static DataTable Query(string strSql, params IDataParameter[] paras)
        {
            wdb db = new wdb();
            DataSet ds = db.GetDataSet(strSql, 0, paras);
            if (db.StrLastWdbMessage != string.Empty)
            {
                throw new InvalidOperationException(db.StrLastWdbMessage);
            }
            // Report data only: the slips add blank rows of their own (the footer lines), so no
            // column keeps the database's NOT NULL, read-only or unique constraints.
            DataTable dt = ds.Tables[0];
            dt.Constraints.Clear();
            foreach (DataColumn column in dt.Columns)
            {
                column.AllowDBNull = true;
                column.ReadOnly = false;
                column.Unique = false;
            }
            return dt;
        }

        #region 报表窗口(ReportViewForm)
        /// <summary>
        /// 报表数据
        /// </summary>
        public ReportDataBase Base
        {
            get { return this; }
        }

        /// <summary>
        /// 报表模板路径
        /// </summary>
        public string EntryPath
        {
            get { return Application.StartupPath + "\\Report\\" + GetType().Name + ".rdlc"; }
        }

        /// <summary>
        /// 查询方式;FillRow 为已取得的行，DrawRow 为已显示的行(表头分页查询)
        /// </summary>
        public SearchType QueryType = SearchType.Single;
        public int FillRow;
        public int DrawRow;

        /// <summary>
        /// 分组参数:Paras[Group] 为该组的数据
        /// </summary>
        public Hashtable Paras = new Hashtable();
        public object Group = "";

        /// <summary>
        /// 报表的数据源，按名称
        /// </summary>
        protected virtual IList<ReportDataSource> DataSources()
        {
            return new List<ReportDataSource>();
        }

        /// <summary>
        /// 数据源名称(与 TagKeys 同序)
        /// </summary>
        public ArrayList TableName
        {
            get { return new ArrayList(DataSources().Select(s => s.Name).ToList()); }
        }

        public ICollection TagKeys
        {
            get { return TableName; }
        }

        /// <summary>
        /// 各数据源的行:第 i 项为第 i 个数据源的行
        /// </summary>
        public object this[object tagKey]
        {
            get
            {
                return DataSources().Select(s => s.Value is DataTable ? ((DataTable)s.Value).Rows.Cast<object>().ToArray() : new object[0]).ToArray();
            }
        }
        #endregion
    }

    /// <summary>
    /// 报表的操作员
    /// </summary>
    public class ReportUserInfo
    {
        public string Loginid
        {
            get { return LoginUserInfo.UserName; }
        }
    }
}
