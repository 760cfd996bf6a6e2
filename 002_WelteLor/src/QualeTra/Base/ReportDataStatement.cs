/*
 * Holds a cash settlement statement: store name, period, income, discount and expense figures, and
 * profit, all as preformatted strings, plus a table of amounts per payment method.
 * GetDataSource_SaleInfo hands that table to the report viewer. GetParametersList calls Init first
 * and then returns an empty list.
 */
using System.Collections.Generic;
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
        /// Set independently of the four expense fields above; nothing here adds them up.
        /// </summary>
        public string StrOutSum;//总支出

        /// <summary>
        /// Stored as text; no calculation from the income and expense fields happens in this class.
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
            // Returns strSQL unchanged; begin, end and user do not alter it.
            return strSQL;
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
        }


        #region 获取参数值对
        public List<ReportParameter> GetParametersList()
        {
            // Init is empty, so this call changes no state before the list is built.
            Init();
            List<ReportParameter> paramList = new List<ReportParameter>();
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
