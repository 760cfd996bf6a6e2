/*
 * Holds a cash settlement statement: store name, period, income, discount and expense figures, and
 * profit, all as preformatted strings, plus a table of amounts per payment method.
 * GetDataSource_SaleInfo hands that table to the report viewer. GetParametersList calls Init first,
 * which computes the figures of the period StrBeginDate..StrEndDate (whole days; StrOptMan, when
 * set, limits them to that operator) from the member log (TemSaleLog: the paid amounts by kind of
 * entry and by payment method) and the documents (TemSale: the gifts), and then returns them as
 * parameters. The stock and expense figures come from jobs that write no table yet and stay unset.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Microsoft.Reporting.WinForms;
using System.Data;

namespace QualeTra.Base
{
    /// <summary>
    /// 结算单报表
    /// </summary>
    public class ReportDataStatement : ReportDataBase
    {
        public string StrStoreName;//门店名

        public string StrBeginDate;//开始时间
        public string StrEndDate;//结束时间

        //收入部分
        public string StrConsumeIn;//消费收款
        public string StrDebtIn;//挂账收款
        public string StrRegisterIn;//开卡
        public string StrAddMoneyIn;//加钱收款
        public string StrSeriesIn;//会员续费
        public string StrCardPyaIn;//另付卡
        public string StrJcIn;//购计次卡
        public string StrCardSaveIn;//购储值卡
        /// <summary>
        /// Income figures are kept as text, so whatever fills them decides the number format shown
        /// on the report.
        /// </summary>
        public string StrOtherIn;//其它收入
        //优惠及其它部分
        public string StrFree;//赠送
        public string StrVoucherPay;//代金券抵扣

        //支出部分
        public string StrInventoryOut;//库存成本总和
        public string StrProBackOut;//销售退货成本总和
        public string StrDestoryOut;//报损成本总和
        public string StrOtherOut;//其它支出
        /// <summary>
        /// Init adds up the four expense fields above.
        /// </summary>
        public string StrOutSum;//总支出

        /// <summary>
        /// Stored as text; Init computes it as the income figures less the expense total.
        /// </summary>
        public string StrProfit;//盈亏
        public string StrOptMan;//操作人
        public int IFootLines;//底部条件行数


        /// <summary>
        /// Wrapped by GetDataSource_SaleInfo at call time, so it must be filled first.
        /// </summary>
        public DataTable DtPayList;//各支付方式数据表

        #region 构造方法
        public ReportDataStatement()
            : base()
        {
        }
        #endregion

        /// <summary>
        /// 定时任务重写构造
        /// </summary>
        public ReportDataStatement(string begin,string  end,string user)
        {
            StrBeginDate = begin;
            StrEndDate = end;
            StrOptMan = user;
            Init();
        }

        /// <summary>
        /// 转化成定时任务sql
        /// </summary>
        /// <param name="strSQL"></param>
        /// <param name="begin"></param>
        /// <param name="end"></param>
        /// <param name="user"></param>
        /// <returns></returns>
        private string ConvetSQL(string strSQL, string begin, string end, string user)
        {
            // Limits the member log (alias l) to the period's whole days and, when a user is
            // given, to that operator; the values go in as @begin, @end and @user.
            return strSQL + " AND l.IsCancel = '0' AND l.LogDate >= @begin AND l.LogDate < @end"
                + (string.IsNullOrEmpty(user) ? "" : " AND l.OperatorErpName = @user");
        }

        private decimal GetDecimal(object o)
        {
            // Concatenating with "" turns null and DBNull.Value into "", which the next check maps
            // to zero.
            string str = o + "";
            if (str == "")
            {
                return 0m;
            }
            else
            {
                // Parses the text with decimal.Parse, so "12.50" gives 12.50m, while non-numeric
                // text throws FormatException.
                return decimal.Parse(str);
            }
        }

        private void Init()
        {
            if (string.IsNullOrEmpty(StrBeginDate) || string.IsNullOrEmpty(StrEndDate))
            {
                return;
            }
            SqlParameter[] paras = new SqlParameter[] {
                new SqlParameter("@begin", DateTime.Parse(StrBeginDate).Date),
                new SqlParameter("@end", DateTime.Parse(StrEndDate).Date.AddDays(1)),
                new SqlParameter("@user", StrOptMan ?? ""),
                new SqlParameter("@ufd", WelteLor.DAL.LoginUserInfo.Ufd) };
            const string PAID = "ISNULL(l.CashPrice,0)+ISNULL(l.BankPrice,0)+ISNULL(l.WXPrice,0)+ISNULL(l.ZFBPrice,0)+ISNULL(l.OtherPrice,0)";

            // Income by kind of log entry (TemSaleLog.LogType)
            Dictionary<string, decimal> dIn = new Dictionary<string, decimal>(StringComparer.OrdinalIgnoreCase);
            foreach (DataRow row in Query(ConvetSQL("SELECT l.LogType, SUM(" + PAID + ") AS Paid FROM TemSaleLog l WHERE 1=1", StrBeginDate, StrEndDate, StrOptMan) + " GROUP BY l.LogType", paras).Rows)
            {
                dIn[Convert.ToString(row["LogType"])] = GetDecimal(row["Paid"]);
            }
            decimal dInSum = 0m;
            StrConsumeIn = In(dIn, "Cashier", ref dInSum);
            StrDebtIn = In(dIn, "Repayment", ref dInSum);
            StrRegisterIn = In(dIn, "Register", ref dInSum);
            StrAddMoneyIn = In(dIn, "SaveMoney", ref dInSum);
            StrSeriesIn = In(dIn, "Renewal", ref dInSum);
            StrCardPyaIn = In(dIn, "CardPay", ref dInSum);
            StrJcIn = In(dIn, "Package", ref dInSum);
            StrCardSaveIn = In(dIn, "CardSave", ref dInSum);
            StrOtherIn = In(dIn, "Other", ref dInSum);

            // Gifts of the period's documents
            StrFree = GetDecimal(Query(ConvetSQL("SELECT SUM(s.DonateSave) FROM TemSale s JOIN TemSaleLog l ON l.SaleNo = s.SaleNo WHERE 1=1", StrBeginDate, StrEndDate, StrOptMan), paras).Rows[0][0]).ToString("0.00");

            decimal dOut = GetDecimal(StrInventoryOut) + GetDecimal(StrProBackOut) + GetDecimal(StrDestoryOut) + GetDecimal(StrOtherOut);
            StrOutSum = dOut.ToString("0.00");
            StrProfit = (dInSum - dOut).ToString("0.00");
            DataTable dtStore = Query("SELECT DepName FROM Base_Branch WHERE ufd = @ufd", paras);
            StrStoreName = dtStore.Rows.Count > 0 ? Convert.ToString(dtStore.Rows[0][0]) : "";

            // Amounts per payment method
            DataRow drPaid = Query(ConvetSQL("SELECT SUM(l.CashPrice) AS Cash, SUM(l.BankPrice) AS Bank, SUM(l.WXPrice) AS WX, SUM(l.ZFBPrice) AS ZFB, SUM(l.OtherPrice) AS Other FROM TemSaleLog l WHERE 1=1", StrBeginDate, StrEndDate, StrOptMan), paras).Rows[0];
            DtPayList = new DataTable("PayList");
            DtPayList.Columns.Add("PayName");
            DtPayList.Columns.Add("PayMoney", typeof(decimal));
            DtPayList.Rows.Add("现金", GetDecimal(drPaid["Cash"]));
            DtPayList.Rows.Add("银行卡", GetDecimal(drPaid["Bank"]));
            DtPayList.Rows.Add("微信", GetDecimal(drPaid["WX"]));
            DtPayList.Rows.Add("支付宝", GetDecimal(drPaid["ZFB"]));
            DtPayList.Rows.Add("其它", GetDecimal(drPaid["Other"]));
        }

        private static string In(Dictionary<string, decimal> dIn, string strLogType, ref decimal dSum)
        {
            decimal d;
            dIn.TryGetValue(strLogType, out d);
            dSum += d;
            return d.ToString("0.00");
        }

        private static DataTable Query(string strSql, SqlParameter[] paras)
        {
            wdb db = new wdb();
            DataSet ds = db.GetDataSet(strSql, 0, paras);
            if (db.StrLastWdbMessage != string.Empty)
            {
                throw new InvalidOperationException(db.StrLastWdbMessage);
            }
            return ds.Tables[0];
        }


        #region 获取参数值对
        public List<ReportParameter> GetParametersList()
        {
            // Init recomputes the figures of the period as it stands before the list is built.
            Init();
            List<ReportParameter> paramList = new List<ReportParameter>();
            paramList.Add(new ReportParameter("StrStoreName", StrStoreName));
            paramList.Add(new ReportParameter("StrBeginDate", StrBeginDate));
            paramList.Add(new ReportParameter("StrEndDate", StrEndDate));
            paramList.Add(new ReportParameter("StrConsumeIn", StrConsumeIn));
            paramList.Add(new ReportParameter("StrDebtIn", StrDebtIn));
            paramList.Add(new ReportParameter("StrRegisterIn", StrRegisterIn));
            paramList.Add(new ReportParameter("StrAddMoneyIn", StrAddMoneyIn));
            paramList.Add(new ReportParameter("StrSeriesIn", StrSeriesIn));
            paramList.Add(new ReportParameter("StrCardPyaIn", StrCardPyaIn));
            paramList.Add(new ReportParameter("StrJcIn", StrJcIn));
            paramList.Add(new ReportParameter("StrCardSaveIn", StrCardSaveIn));
            paramList.Add(new ReportParameter("StrOtherIn", StrOtherIn));
            paramList.Add(new ReportParameter("StrFree", StrFree));
            paramList.Add(new ReportParameter("StrVoucherPay", StrVoucherPay));
            paramList.Add(new ReportParameter("StrInventoryOut", StrInventoryOut));
            paramList.Add(new ReportParameter("StrProBackOut", StrProBackOut));
            paramList.Add(new ReportParameter("StrDestoryOut", StrDestoryOut));
            paramList.Add(new ReportParameter("StrOtherOut", StrOtherOut));
            paramList.Add(new ReportParameter("StrOutSum", StrOutSum));
            paramList.Add(new ReportParameter("StrProfit", StrProfit));
            paramList.Add(new ReportParameter("StrOptMan", StrOptMan));
            paramList.Add(new ReportParameter("IFootLines", IFootLines.ToString()));
            return paramList;
        }
        #endregion

        /// <summary>
        /// 读取数据源
        /// </summary>
        /// <returns></returns>
        public ReportDataSource GetDataSource_SaleInfo()
        {
            // The name "DsSale_SalePayLoginid" must match the dataset name in the report
            // definition for ReportViewer to bind DtPayList.
            return new ReportDataSource("DsSale_SalePayLoginid", DtPayList);
        }

    }
}
