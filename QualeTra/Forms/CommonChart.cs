/*
 * The trend reports of the 报表中心 (card additions, customer flow, turnover, consumption, profit):
 * one row a day from the named DXC_CHART* procedure, the date column and the value column
 * captioned as the caller gives them; bMoney marks the value as money (MONEY, two decimals)
 * rather than a count (INFO_NUM).
 */
using QualeTra.Forms.Main;

namespace QualeTra.Forms
{
    /// <summary>
    /// 通用趋势图表
    /// </summary>
    public class CommonChart : ProcGridForm
    {
        /// <param name="main">主界面</param>
        /// <param name="bMoney">值列是否金额</param>
        /// <param name="strProcName">存储过程名(UseProcName)</param>
        /// <param name="strTitle">标题</param>
        /// <param name="strValueCaption">值列标题</param>
        /// <param name="strDateCaption">日期列标题</param>
        /// <param name="strDateColumn">日期列名</param>
        /// <param name="strValueColumn">值列名</param>
        public CommonChart(MainBaseForm main, bool bMoney, string strProcName, string strTitle,
            string strValueCaption, string strDateCaption, string strDateColumn, string strValueColumn)
            : base(main, strProcName, strTitle)
        {
            SetCaption(strDateColumn, strDateCaption, false);
            SetCaption(strValueColumn, strValueCaption, bMoney);
        }
    }
}
