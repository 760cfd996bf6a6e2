/*
 * The cashier's record report (收银报表): the customer documents of the chosen dates with their
 * number of lines and amount, from the procedure the caller names (UseProcName.DXC_PosReportNormal).
 */
using QualeTra.Forms.Main;

namespace QualeTra.Forms
{
    /// <summary>
    /// 收银记录报表
    /// </summary>
    public class PosRecordReport : ProcGridForm
    {
        public PosRecordReport(MainBaseForm main, string strProcName)
            : base(main, strProcName, "收银报表")
        {
            SetCaption("DNO", "单号", false);
            SetCaption("DATE_TIME", "时间", false);
            SetCaption("CUSTOMER", "客户", false);
            SetCaption("USER_ID", "收银员", false);
            SetCaption("ITEM_NUM", "项数", false);
            SetCaption("MONEY", "金额", true);
        }
    }
}
