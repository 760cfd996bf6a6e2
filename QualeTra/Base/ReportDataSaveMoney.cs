/*
 * Holds one top-up receipt as plain string fields plus an item table, and turns them into what the
 * receipt template consumes. Built from a log ID, Init fills them from the top-up's uncancelled
 * log row and its document (the same log-then-sale lookup as the package slip), and the item
 * table from the document's count items; built without one, callers fill the public fields.
 * GetParametersList copies the string fields into named report parameters. GetDataSource_SaleInfo
 * wraps the item table as the CountItemInfo data source after padding it with blank rows. Both
 * methods are called once while binding the viewer.
 */
using Microsoft.Reporting.WinForms;
using System.Collections.Generic;
using System.Data;

namespace QualeTra.Base
{
    public class ReportDataSaveMoney : ReportDataBase
    {

        public string StrDataTime;//销售日期
        public string StrSaleNo;
        public string StrMembershipName;
        public string StrCardNo;
        public string StrStoreName;
        public string StrBalance;
        public string StrDebt;
        public string StrPoint;
        public string StrOpt;
        public string StrCashPay;
        public string StrBankPay;
        public string StrWXPay;
        public string StrZFBPay;
        public string StrQTPay;
        public string StrDebtPay;
        public string StrCardSave;
        public string StrDonateSave;
        public string StrPhone;
        public string StrAddress;
        public string StrSomeWorlds;
        public string StrIsSimplify;
        public int IFootLines;//空行
        public DataTable DtCountItemInfo;
        public string StrDnoDes;//好友折扣
        public string StrHyDes;//会员折扣


        public ReportDataSaveMoney()
        {

        }

        public ReportDataSaveMoney(string strLogID)
        {
            base.ConsumeLogID = strLogID;
            Init();
        }

        private void Init()
        {
            base.InitByLogID("TemSaleLog");

            // As in the package slip: the uncancelled log row, then the document its SaleNo names;
            // when either is missing the Rows[0] reads throw.
            DataTable dtLog = base.GetConsumeLogData("LogID='" + (base.ConsumeLogID ?? "").Replace("'", "''") + "' and IsCancel='0'");
            DataTable dtSale = base.GetConsumeSaleData("SaleNo in ('" + dtLog.Rows[0]["SaleNo"].ToString().Replace("'", "''") + "') ");

            StrDataTime = ClientFuns.GetDataBaseTime();
            StrSaleNo = JYChangeHelper.strDBNull(dtLog.Rows[0]["SaleNo"]);
            StrMembershipName = JYChangeHelper.strDBNull(dtLog.Rows[0]["MembershipName"]);
            StrCardNo = JYChangeHelper.strDBNull(dtLog.Rows[0]["VIPCardNo"]);
            StrStoreName = JYChangeHelper.strDBNull(dtLog.Rows[0]["StoreName"]);
            StrBalance = JYChangeHelper.strFormat(dtLog.Rows[0]["Balance"]);
            StrDebt = JYChangeHelper.strDBNull(dtLog.Rows[0]["Debt"]);
            StrPoint = JYChangeHelper.strDBNull(dtLog.Rows[0]["Point"]);
            StrOpt = JYChangeHelper.strDBNull(dtLog.Rows[0]["OperatorErpName"]);
            StrCashPay = JYChangeHelper.strDBNull(dtLog.Rows[0]["CashPrice"]);
            StrBankPay = JYChangeHelper.strDBNull(dtLog.Rows[0]["BankPrice"]);
            StrWXPay = JYChangeHelper.strDBNull(dtLog.Rows[0]["WXPrice"]);
            StrZFBPay = JYChangeHelper.strDBNull(dtLog.Rows[0]["ZFBPrice"]);
            StrQTPay = JYChangeHelper.strDBNull(dtLog.Rows[0]["OtherPrice"]);
            StrDnoDes = JYChangeHelper.strDBNull(dtLog.Rows[0]["DnoDes"]);
            StrHyDes = JYChangeHelper.strDBNull(dtLog.Rows[0]["HyDes"]);

            StrDebtPay = JYChangeHelper.strDBNull(dtSale.Rows[0]["MenDian"]);
            StrCardSave = JYChangeHelper.strDBNull(dtSale.Rows[0]["Z456"]);
            StrDonateSave = JYChangeHelper.strDBNull(dtSale.Rows[0]["Z341"]);
            StrPhone = JYChangeHelper.strDBNull(dtSale.Rows[0]["Daddy"]);
            StrAddress = JYChangeHelper.strDBNull(dtSale.Rows[0]["Z442"]);
            StrSomeWorlds = JYChangeHelper.strDBNull(dtSale.Rows[0]["Z458"]);
            StrIsSimplify = JYChangeHelper.strDBNull(dtSale.Rows[0]["Z406"]);
            IFootLines = JYChangeHelper.FormatIntFoot(dtSale.Rows[0]["Z443"]);

            DtCountItemInfo = base.GetReportData_IndividualItemInfo();
        }

        #region 参数集合
        public List<ReportParameter> GetParametersList()
        {
            // Each parameter name must match a parameter declared in the report template;
            // IFootLines and DtCountItemInfo are not sent here but reach the report through the
            // data source.
            List<ReportParameter> para = new List<ReportParameter>();

            para.Add(new ReportParameter("SomeWorlds", this.StrSomeWorlds));

            para.Add(new ReportParameter("DataTime", this.StrDataTime));
            para.Add(new ReportParameter("SaleNo", this.StrSaleNo));
            para.Add(new ReportParameter("MembershipName", this.StrMembershipName));
            para.Add(new ReportParameter("CardNo", this.StrCardNo));

            para.Add(new ReportParameter("StoreName", this.StrStoreName));
            para.Add(new ReportParameter("Balance", this.StrBalance));
            para.Add(new ReportParameter("Debt", this.StrDebt));
            para.Add(new ReportParameter("Point", this.StrPoint));

            para.Add(new ReportParameter("Opt", this.StrOpt));
            para.Add(new ReportParameter("CashPay", this.StrCashPay));
            para.Add(new ReportParameter("BankPay", this.StrBankPay));
            para.Add(new ReportParameter("WXPay", this.StrWXPay));

            para.Add(new ReportParameter("ZFBPay", this.StrZFBPay));
            para.Add(new ReportParameter("QTPay", this.StrQTPay));
            para.Add(new ReportParameter("DebtPay", this.StrDebtPay));
            para.Add(new ReportParameter("CardSave", this.StrCardSave));

            para.Add(new ReportParameter("DonateSave", this.StrDonateSave));
            para.Add(new ReportParameter("Phone", this.StrPhone));
            para.Add(new ReportParameter("Address", this.StrAddress));
            para.Add(new ReportParameter("IsSimplify", this.StrIsSimplify));
            

            para.Add(new ReportParameter("DnoDes", this.StrDnoDes));
            para.Add(new ReportParameter("HyDes", this.StrHyDes));
            
            

            return para;
        }
        #endregion

        #region 取数据集DataSource

        public ReportDataSource GetDataSource_SaleInfo()
        {
            ReportDataSource rds = new ReportDataSource("CountItemInfo", this.DtCountItemInfo);
            // Padding changes the table itself: with 5 item rows and IFootLines of 3 the loop adds
            // 3 rows and the table holds 8, while zero or a negative count adds none. A second
            // call pads again, and the table needs at least one column to take the blank value.
            int i = this.IFootLines;
            while (i > 0)
            {
                // Only the first column gets an empty string; the remaining columns are left at
                // their column defaults.
                this.DtCountItemInfo.Rows.Add(new object[] { "" });
                i--;
            }
            return rds;
        }
        #endregion



    }
}
