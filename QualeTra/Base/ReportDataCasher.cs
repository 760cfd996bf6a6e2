/*
 * Builds the data for a cashier receipt keyed by DNO rather than by a log ID. Init prepares the
 * base from DNO and loads two item tables, which the two GetDataSource methods hand to the report
 * under separate dataset names. GetParametersList passes the public fields as report parameters
 * exactly as they stand at call time. Any field the receipt should show must therefore be assigned
 * before that call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Microsoft.Reporting.WinForms;

namespace QualeTra.Base
{
    public class ReportDataCasher : ReportDataBase
    {

        #region 字段/属性

        public String StrDateTime;
        public String StrSaleNo;
        public String StrMembershipName;
        public String StrCardNo;
        public String StrStoreName;
        public String StrPreviousBalance;
        public String StrPreviousDebt;
        public String StrPoint;
        public String StrOpt;
        public String StrCashPay;
        public String StrBankPay;
        public String StrCardPay;
        public String StrWXPay;
        public String StrZFBPay;
        public String StrTGPay;
        public String StrQTPay;
        public String StrDonatePay;
        public String StrPhone;
        public String StrAddress;
        public String StrSomeWorlds;
        public String StrIsSimplify;

        public String StrThisBalance;
        public String StrThisCount;
        public String StrPreviousCount;

        public String StrSumPay;
        public String StrFreeMoney;
        public String StrVoucherPay;
        public String StrDebtPay;
        public String StrCardType;
        public String StrIsShowConsumeDetail;

        public int IFootLines;

        public String StrTitle;
        public String StrBranch;
        public String StrEmployees;

        /// <summary>
        /// These two tables are the only members Init assigns, and they back the two data sources
        /// below.
        /// </summary>
        public DataTable DtCountItemInfo;
        public DataTable DtConsumeItemInfo;

        public String StrHandNo;
        public String StrBedNo;
        public String StrIsShowHandAndBed;

        public String StrDes;
        public string StrHyDes;

        #endregion

        #region 函数
        public ReportDataCasher()
        {
            this.Init();
        }

        /// <summary>
        /// DNO is set before Init because InitByDNO runs first inside it. The parameterless
        /// constructor keeps whatever DNO the base already holds.
        /// </summary>
        public ReportDataCasher(String strDNO)
        {
            base.DNO = strDNO;
            this.Init();
        }

        private void Init()
        {
            // Runs ahead of both table loads, which are base calls made only after it.
            base.InitByDNO();
            
            // The two tables are loaded independently, and neither depends on the other's result.
            DtCountItemInfo = base.GetReportData_IndividualItemInfo();
            DtConsumeItemInfo = base.GetReportData_IndividualConsumeItemInfo();
        }

        

        /// <summary>
        /// Reads every field at call time and wraps it unchanged, so the list reflects any
        /// assignments made after construction. Each name must match a parameter declared in the
        /// cashier report definition, since ReportViewer rejects undeclared ones.
        /// </summary>
        public List<ReportParameter> GetParametersList()
        {
            List<ReportParameter> ParametersList = new List<ReportParameter>();

            ParametersList.Add(new ReportParameter("StrDateTime", StrDateTime));
            ParametersList.Add(new ReportParameter("StrSaleNo", StrSaleNo));
            ParametersList.Add(new ReportParameter("StrMembershipName", StrMembershipName));
            ParametersList.Add(new ReportParameter("StrCardNo", StrCardNo));
            ParametersList.Add(new ReportParameter("StrStoreName", StrStoreName));
            
            // The Previous values and the This values further down are passed as separate
            // parameters and are not combined here.
            ParametersList.Add(new ReportParameter("StrPreviousBalance", StrPreviousBalance));
            ParametersList.Add(new ReportParameter("StrPreviousDebt", StrPreviousDebt));
            ParametersList.Add(new ReportParameter("StrPoint", StrPoint));
            ParametersList.Add(new ReportParameter("StrOpt", StrOpt));

            ParametersList.Add(new ReportParameter("StrCashPay", StrCashPay));
            ParametersList.Add(new ReportParameter("StrBankPay", StrBankPay));
            ParametersList.Add(new ReportParameter("StrCardPay", StrCardPay));
            ParametersList.Add(new ReportParameter("StrWXPay", StrWXPay));
            ParametersList.Add(new ReportParameter("StrZFBPay", StrZFBPay));
            ParametersList.Add(new ReportParameter("StrTGPay", StrTGPay));    //团购卷
            ParametersList.Add(new ReportParameter("StrQTPay", StrQTPay));
            ParametersList.Add(new ReportParameter("StrDonatePay", StrDonatePay));
            ParametersList.Add(new ReportParameter("StrPhone", StrPhone));
            ParametersList.Add(new ReportParameter("StrAddress", StrAddress));
            ParametersList.Add(new ReportParameter("StrSomeWorlds", StrSomeWorlds));
            ParametersList.Add(new ReportParameter("StrIsSimplify", StrIsSimplify));

            ParametersList.Add(new ReportParameter("StrThisBalance", StrThisBalance));
            ParametersList.Add(new ReportParameter("StrThisCount", StrThisCount));
            ParametersList.Add(new ReportParameter("StrPreviousCount", StrPreviousCount));

            ParametersList.Add(new ReportParameter("StrSumPay", StrSumPay));
            ParametersList.Add(new ReportParameter("StrFreeMoney", StrFreeMoney));
            ParametersList.Add(new ReportParameter("StrVoucherPay", StrVoucherPay));
            ParametersList.Add(new ReportParameter("StrDebtPay", StrDebtPay));
            ParametersList.Add(new ReportParameter("StrCardType", StrCardType));
            ParametersList.Add(new ReportParameter("StrIsShowConsumeDetail", StrIsShowConsumeDetail));

            // Converted to text because ReportParameter values are strings.
            ParametersList.Add(new ReportParameter("IFootLines", IFootLines.ToString()));

            // Title, branch and employee fields are passed as parameters like the others, with no
            // lookup in this class.
            ParametersList.Add(new ReportParameter("StrTitle", StrTitle));
            ParametersList.Add(new ReportParameter("StrBranch", StrBranch));
            ParametersList.Add(new ReportParameter("StrEmployees", StrEmployees));

            ParametersList.Add(new ReportParameter("StrHandNo", StrHandNo));
            ParametersList.Add(new ReportParameter("StrBedNo", StrBedNo));
            ParametersList.Add(new ReportParameter("StrIsShowHandAndBed", StrIsShowHandAndBed));

            ParametersList.Add(new ReportParameter("StrDes", StrDes));
            ParametersList.Add(new ReportParameter("StrHyDes",StrHyDes));

            return ParametersList;
        }




        /// <summary>
        /// The name must equal the dataset name in the report definition for DtCountItemInfo to
        /// bind to it.
        /// </summary>
        public ReportDataSource GetDataSource_CountItemfo()
        {
            return new ReportDataSource("ReportDataSet_DataCasher_DtCountItemInfo", this.DtCountItemInfo);
        }


        /// <summary>
        /// The same binding rule applies here, with DtConsumeItemInfo going to its own dataset
        /// name.
        /// </summary>
        public ReportDataSource GetDataSource_ConsumeItemInfo()
        {
            return new ReportDataSource("ReportDataSet_DataCasher_DtConsumeItemInfo", this.DtConsumeItemInfo);
        }
        #endregion



    }
}
