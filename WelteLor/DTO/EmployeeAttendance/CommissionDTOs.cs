/*
 * Commission settings (员工奖金明细): a scheme per position (Yg_Tc, tc_id POST + the position's
 * code, POST alone for employees with no position); in it one setting per item (Yg_Tc_Set, fl_code
 * the item's ID): a percentage of the amount the employee is credited with, or a fixed sum per
 * unit sold (tc_rule 0 or 1); and the thresholds of a period's performance with the bonus each
 * earns (Yg_Tc_Th, th_id the threshold, value the bonus).
 */
namespace WelteLor.DTO.EmployeeAttendance
{
    /// <summary>
    /// 提成设置的项目种类
    /// </summary>
    public enum CommissionKind
    {
        /// <summary>
        /// 服务项目(Base_Fw)
        /// </summary>
        Service,
        /// <summary>
        /// 产品(Base_Cp)
        /// </summary>
        Product,
        /// <summary>
        /// 会员卡类(Base_CardType)
        /// </summary>
        Card,
        /// <summary>
        /// 项目包(Base_Th)
        /// </summary>
        Package
    }

    /// <summary>
    /// 一个项目的提成设置
    /// </summary>
    public class CommissionSetDTO
    {
        /// <summary>
        /// 项目ID(Yg_Tc_Set.fl_code)
        /// </summary>
        public string FL_CODE { get; set; }
        public string ITEM_BM { get; set; }
        public string ITEM_NAME { get; set; }
        public decimal PRICE { get; set; }
        /// <summary>
        /// 0 按比例(%), 1 固定额(每件)
        /// </summary>
        public int TC_RULE { get; set; }
        /// <summary>
        /// 比例或金额，空为不提成
        /// </summary>
        public decimal? VALUE { get; set; }

        /// <summary>
        /// 固定额(否则按比例)
        /// </summary>
        public bool IsFixed
        {
            get { return TC_RULE == 1; }
            set { TC_RULE = value ? 1 : 0; }
        }

        /// <summary>
        /// 提成值的文字：空为不提成
        /// </summary>
        public string ValueText
        {
            get { return VALUE.HasValue ? VALUE.Value.ToString("0.##") : ""; }
            set
            {
                decimal d;
                VALUE = decimal.TryParse((value ?? "").Trim(), out d) ? d : (decimal?)null;
            }
        }

        /// <summary>
        /// 员工业绩 amount、数量 qty 的提成
        /// </summary>
        public decimal Commission(decimal amount, decimal qty)
        {
            if (!VALUE.HasValue) return 0;
            return System.Math.Round(TC_RULE == 1 ? VALUE.Value * qty : amount * VALUE.Value / 100, 2, System.MidpointRounding.AwayFromZero);
        }
    }

    /// <summary>
    /// 业绩达标奖励
    /// </summary>
    public class CommissionThresholdDTO
    {
        /// <summary>
        /// 业绩达到
        /// </summary>
        public decimal THRESHOLD { get; set; }
        /// <summary>
        /// 奖励
        /// </summary>
        public decimal BONUS { get; set; }
    }
}
