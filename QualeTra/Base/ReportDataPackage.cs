/*
 * Builds the data for a package purchase or renewal slip from one consumption log entry.
 * Construction runs Init, which prepares the base class for TemSaleLog, reads the uncancelled log
 * row for ConsumeLogID, then reads the sale row named by that log's SaleNo and copies their
 * columns into public string fields. GetParametersList turns those fields into ReportViewer
 * parameters, and GetDataSource_SaleInfo hands over the package item table. Both read values that
 * Init has already filled, so they belong after construction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Microsoft.Reporting.WinForms;

namespace QualeTra.Base
{
    /// <summary>
    /// 说明：（续费）套餐打印单报表 - 数据集 
    /// </summary>
    public class ReportDataPackage : ReportDataBase
    {

        #region 字段/属性

        public String StrDataTime;
        public String StrSaleNo;
        public String StrMembershipName;
        public String StrCardNo;
        public String StrStoreName;

        public String StrBalance;
        public String StrDebt;
        public String StrPoint;
        public String StrOpt;

        public String StrCashPay;
        public String StrBankPay;
        public String StrWXPay;
        public String StrZFBPay;
        public String StrQTPay;

        public String StrDebtPay;
        public String StrCardSave;
        public String StrDonateSave;


        public String StrPhone;
        public String StrAddress;
        public String StrSomeWorlds;
        public String StrIsSimplify;
        public String StrIsHiddenConsumeDetail;
        public String StrIsShowPackageItem;

        public String StrDnoDes;
        public String StrHyDes;
        
        public int IFootLines;
        public DataTable DtPackageInfo;

        #endregion

        #region 函数
        public ReportDataPackage()
        {
            this.Init();
        }

        /// <summary>
        /// ConsumeLogID is set before Init because Init builds its log filter from it. The
        /// parameterless constructor runs Init with whatever ConsumeLogID the base already holds.
        /// </summary>
        public ReportDataPackage(String strLogID)
        {
            base.ConsumeLogID = strLogID;
            this.Init();
        }

        private void Init()
        {

            // The base is prepared for TemSaleLog ahead of every base query call in this method.
            base.InitByLogID("TemSaleLog");

            // Single quotes in the ID are doubled so the value stays inside the quoted literal; an
            // ID of 12'3 becomes '12''3'. Rows whose IsCancel is not '0' are left out, and if no
            // row matches, every Rows[0] read below throws.
            DataTable dtLog = base.GetConsumeLogData("LogID='" + (base.ConsumeLogID ?? "").Replace("'", "''") + "' and IsCancel='0'");
            // The sale is looked up through the first log row's SaleNo, quoted the same way. The
            // IN list holds that one number only, and only the first returned row is read.
            DataTable dtSale = base.GetConsumeSaleData("SaleNo in ('" + dtLog.Rows[0]["SaleNo"].ToString().Replace("'", "''") + "') ");

            // The print time is taken from ClientFuns.GetDataBaseTime, not from DateTime.Now.
            StrDataTime = ClientFuns.GetDataBaseTime();
            StrSaleNo = JYChangeHelper.strDBNull(dtLog.Rows[0]["SaleNo"]);

            StrMembershipName = JYChangeHelper.strDBNull(dtLog.Rows[0]["MembershipName"]);
            StrCardNo = JYChangeHelper.strDBNull(dtLog.Rows[0]["VIPCardNo"]);
            StrStoreName = JYChangeHelper.strDBNull(dtLog.Rows[0]["StoreName"]);

            // Balance alone goes through strFormat; every other log column in this method goes
            // through strDBNull.
            StrBalance = JYChangeHelper.strFormat(dtLog.Rows[0]["Balance"]);
            StrDebt = JYChangeHelper.strDBNull(dtLog.Rows[0]["Debt"]);
            StrPoint = JYChangeHelper.strDBNull(dtLog.Rows[0]["Point"]);
            StrOpt = JYChangeHelper.strDBNull(dtLog.Rows[0]["OperatorErpName"]);

            StrCashPay = JYChangeHelper.strDBNull(dtLog.Rows[0]["CashPrice"]);
            StrBankPay = JYChangeHelper.strDBNull(dtLog.Rows[0]["BankPrice"]);
            StrWXPay = JYChangeHelper.strDBNull(dtLog.Rows[0]["WXPrice"]);
            StrZFBPay = JYChangeHelper.strDBNull(dtLog.Rows[0]["ZFBPrice"]);
            StrQTPay = JYChangeHelper.strDBNull(dtLog.Rows[0]["OtherPrice"]);

            // From here on, most values come from the sale row rather than the log row, read under
            // the column names that table uses.
            StrDebtPay = JYChangeHelper.strDBNull(dtSale.Rows[0]["MenDian"]);
            StrCardSave = JYChangeHelper.strDBNull(dtSale.Rows[0]["Z456"]);
            StrDonateSave = JYChangeHelper.strDBNull(dtSale.Rows[0]["Z341"]);

            StrPhone = JYChangeHelper.strDBNull(dtSale.Rows[0]["Daddy"]);
            StrAddress = JYChangeHelper.strDBNull(dtSale.Rows[0]["Z442"]);
            StrSomeWorlds = JYChangeHelper.strDBNull(dtSale.Rows[0]["Z458"]);
            StrIsSimplify = JYChangeHelper.strDBNull(dtSale.Rows[0]["Z406"]);
            StrIsHiddenConsumeDetail = JYChangeHelper.strDBNull(dtSale.Rows[0]["Z347"]);  //是否隐藏消费明细
            StrIsShowPackageItem = JYChangeHelper.strDBNull(dtSale.Rows[0]["Z8"]);  

            // These two remarks are read from the log row again, between the sale-row reads above
            // and the sale-row footer count below.
            StrDnoDes = JYChangeHelper.strDBNull(dtLog.Rows[0]["DnoDes"]);//销售备注 -交款单上面会显示
            StrHyDes = JYChangeHelper.strDBNull(dtLog.Rows[0]["HyDes"]); //会员卡备注 --交款单下面会显示
            // The footer line count is kept as an int and becomes text only when it is passed as a
            // parameter.
            IFootLines = JYChangeHelper.FormatIntFoot(dtSale.Rows[0]["Z443"]);

            // Loaded last, after all header fields. GetDataSource_SaleInfo returns this table
            // unchanged.
            DtPackageInfo = base.GetReportData_PackageInfo();
        }

        

        /// <summary>
        /// Wraps each field as it stands at call time. Each name must match a parameter declared in
        /// the report definition, because ReportViewer rejects a parameter the report does not
        /// declare.
        /// </summary>
        public List<ReportParameter> GetParametersList()
        {
            List<ReportParameter> ParametersList = new List<ReportParameter>();

            ParametersList.Add(new ReportParameter("StrDataTime", StrDataTime));
            ParametersList.Add(new ReportParameter("StrSaleNo", StrSaleNo));

            ParametersList.Add(new ReportParameter("StrMembershipName", StrMembershipName));
            ParametersList.Add(new ReportParameter("StrCardNo", StrCardNo));
            ParametersList.Add(new ReportParameter("StrStoreName", StrStoreName));

            ParametersList.Add(new ReportParameter("StrBalance", StrBalance));
            ParametersList.Add(new ReportParameter("StrDebt", StrDebt));
            ParametersList.Add(new ReportParameter("StrPoint", StrPoint));
            ParametersList.Add(new ReportParameter("StrOpt", StrOpt));

            ParametersList.Add(new ReportParameter("StrCashPay", StrCashPay));
            ParametersList.Add(new ReportParameter("StrBankPay", StrBankPay));
            ParametersList.Add(new ReportParameter("StrWXPay", StrWXPay));
            ParametersList.Add(new ReportParameter("StrZFBPay", StrZFBPay));
            ParametersList.Add(new ReportParameter("StrQTPay", StrQTPay));

            ParametersList.Add(new ReportParameter("StrDebtPay", StrDebtPay));
            ParametersList.Add(new ReportParameter("StrCardSave", StrCardSave));
            ParametersList.Add(new ReportParameter("StrDonateSave", StrDonateSave));

            ParametersList.Add(new ReportParameter("StrPhone", StrPhone));
            ParametersList.Add(new ReportParameter("StrAddress", StrAddress));
            ParametersList.Add(new ReportParameter("StrSomeWorlds", StrSomeWorlds));
            ParametersList.Add(new ReportParameter("StrIsSimplify", StrIsSimplify));
            ParametersList.Add(new ReportParameter("StrIsHiddenConsumeDetail", StrIsHiddenConsumeDetail));//是否隐藏消费明细
            ParametersList.Add(new ReportParameter("StrIsShowPackageItem", StrIsShowPackageItem));

            ParametersList.Add(new ReportParameter("StrDnoDes", StrDnoDes));
            ParametersList.Add(new ReportParameter("StrHyDes", StrHyDes));

            // ReportParameter values are strings, so the int count is converted here.
            ParametersList.Add(new ReportParameter("IFootLines", IFootLines.ToString()));

            return ParametersList;
        }




        /// <summary>
        /// The name must equal the dataset name in the report definition, or the package table is
        /// not bound to that dataset.
        /// </summary>
        public ReportDataSource GetDataSource_SaleInfo()
        {           
                return new ReportDataSource("ReportDataSet_ReportDataPackage_DtPackageInfo", this.DtPackageInfo);
        }

        #endregion



    }
}
