/*
 * Business by hour of the day (营业时段分析): for each hour, the number of customer documents and
 * their amount in the chosen dates, from UseProcName.DXC_CHART_OPTIME.
 */
using QualeTra.Base;
using QualeTra.Forms.Main;

namespace QualeTra.Forms
{
    /// <summary>
    /// 营业时段分析
    /// </summary>
    public class OPTimeAnalysis : ProcGridForm
    {
        public OPTimeAnalysis(MainBaseForm main)
            : base(main, UseProcName.DXC_CHART_OPTIME, "营业时段分析")
        {
            SetCaption("HOUR_TIME", "时段", false);
            SetCaption("INFO_NUM", "单数", false);
            SetCaption("MONEY", "金额", true);
        }
    }
}
