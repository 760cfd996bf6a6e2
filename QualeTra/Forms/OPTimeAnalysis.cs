/*
 * The operation-time analysis (操作时间分析): for each hour of the day, the number of customer
 * documents and their amount in the chosen dates, from UseProcName.DXC_CHART_OPTIME.
 */
using QualeTra.Base;
using QualeTra.Forms.Main;

namespace QualeTra.Forms
{
    /// <summary>
    /// 操作时间分析
    /// </summary>
    public class OPTimeAnalysis : ProcGridForm
    {
        public OPTimeAnalysis(MainBaseForm main)
            : base(main, UseProcName.DXC_CHART_OPTIME, "操作时间分析")
        {
            SetCaption("HOUR_TIME", "时段", false);
            SetCaption("INFO_NUM", "单数", false);
            SetCaption("MONEY", "金额", true);
        }
    }
}
