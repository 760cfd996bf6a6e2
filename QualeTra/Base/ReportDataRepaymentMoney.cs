/*
 * Builds the data for a repayment receipt from one consumption log entry. It uses the same
 * log-then-sale lookup as the package slip but keeps only member, store, operator, payment and
 * layout values. Construction runs Init, which reads the uncancelled log row and the sale row
 * named by its SaleNo. GetParametersList then hands these values to the report, and this class
 * supplies no table data source.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Microsoft.Reporting.WinForms;
using QualeTra.Base;

namespace QualeTra.Base
{
    /// <summary>
    /// 说明：续费收款单报表 - 数据集 
    /// </summary>
    public class ReportDataRepaymentMoney : ReportDataBase
    {

        #region 字段/属性
        
        public String StrDataTime;
        public String StrMembershipName;
        public String StrCardNo;
        public String StrStoreName;
        public String StrOpt;
        public String StrCashPay;
        public String StrBankPay;
        public String StrWXPay;
        public String StrZFBPay;
        public String StrQTPay;
        public String StrIsSimplify;
        public int IFootLines;
       
        #endregion

        #region 函数

        public ReportDataRepaymentMoney()
        {
            this.Init();
        }

        public ReportDataRepaymentMoney(String strLogID)
        {
            // The ID is set before Init, which builds its log filter from it.
            base.ConsumeLogID = strLogID;
            this.Init();
        }

        private void Init()
        {

            // Base preparation for TemSaleLog comes before both queries below.
            base.InitByLogID("TemSaleLog");

            // Doubling single quotes keeps the ID inside the literal. If there is no uncancelled
            // row for it, the Rows[0] reads below throw.
            DataTable dtLog = base.GetConsumeLogData("LogID='" + (base.ConsumeLogID ?? "").Replace("'", "''") + "' and IsCancel='0'");
            // The sale row is used only for the simplify setting and the footer line count.
            DataTable dtSale = base.GetConsumeSaleData("SaleNo in ('" + dtLog.Rows[0]["SaleNo"].ToString().Replace("'", "''") + "') ");


            StrDataTime = ClientFuns.GetDataBaseTime();
            StrMembershipName = JYChangeHelper.strDBNull(dtLog.Rows[0]["MembershipName"]);
            StrCardNo = JYChangeHelper.strDBNull(dtLog.Rows[0]["VIPCardNo"]);
            StrStoreName = JYChangeHelper.strDBNull(dtLog.Rows[0]["StoreName"]);
            StrOpt = JYChangeHelper.strDBNull(dtLog.Rows[0]["OperatorErpName"]);

            // Each payment column is copied as text through strDBNull, one column per method.
            // Nothing is totalled here.
            StrCashPay = JYChangeHelper.strDBNull(dtLog.Rows[0]["CashPrice"]);
            StrBankPay = JYChangeHelper.strDBNull(dtLog.Rows[0]["BankPrice"]);
            StrWXPay = JYChangeHelper.strDBNull(dtLog.Rows[0]["WXPrice"]);
            StrZFBPay = JYChangeHelper.strDBNull(dtLog.Rows[0]["ZFBPrice"]);
            StrQTPay = JYChangeHelper.strDBNull(dtLog.Rows[0]["OtherPrice"]);
            StrIsSimplify = JYChangeHelper.strDBNull(dtSale.Rows[0]["Z406"]);

            
            IFootLines = JYChangeHelper.FormatIntFoot(dtSale.Rows[0]["Z443"]);
        }

        /// <summary>
        /// Names must match the parameters the repayment report declares. StrIsSimplify and
        /// IFootLines come from the sale row, and the rest come from the log row.
        /// </summary>
        public List<ReportParameter> GetParametersList()
        {
            List<ReportParameter> ParametersList = new List<ReportParameter>();

            ParametersList.Add(new ReportParameter("StrDataTime", StrDataTime));

            ParametersList.Add(new ReportParameter("StrMembershipName", StrMembershipName));
            ParametersList.Add(new ReportParameter("StrCardNo", StrCardNo));
            ParametersList.Add(new ReportParameter("StrStoreName", StrStoreName));
            ParametersList.Add(new ReportParameter("StrOpt", StrOpt));

            ParametersList.Add(new ReportParameter("StrCashPay", StrCashPay));
            ParametersList.Add(new ReportParameter("StrBankPay", StrBankPay));
            ParametersList.Add(new ReportParameter("StrWXPay", StrWXPay));
            ParametersList.Add(new ReportParameter("StrZFBPay", StrZFBPay));
            ParametersList.Add(new ReportParameter("StrQTPay", StrQTPay));
            ParametersList.Add(new ReportParameter("StrIsSimplify", StrIsSimplify));

            // The int footer count is turned into text because ReportParameter carries strings.
            ParametersList.Add(new ReportParameter("IFootLines", IFootLines.ToString()));
           
            return ParametersList;
        }

        #endregion


    }
}
