/*
 * One store rule (门店规制): its name, whether it rewards (0) or penalises (1), the amount and the
 * rule's text; and one registered reward, penalty or advance (员工奖惩) with its employee and rule.
 */
using System;

namespace WelteLor.DTO.EmployeeAttendance
{
    /// <summary>
    /// 门店规制(奖惩项目)
    /// </summary>
    public class StoreRuleDTO
    {
        public int ID { get; set; }
        public string NAME { get; set; }
        /// <summary>
        /// 0 奖励, 1 惩罚
        /// </summary>
        public int TYPE { get; set; }
        public string TypeName
        {
            get { return TYPE == 1 ? "惩罚" : "奖励"; }
        }
        public decimal MONEY { get; set; }
        public string DESC { get; set; }
    }

    /// <summary>
    /// 员工奖惩登记
    /// </summary>
    public class RewardPunishDTO
    {
        public int ID { get; set; }
        public string EMPLOYEE_ID { get; set; }
        public string EMPLOYEE_NAME { get; set; }
        public int ITEM_ID { get; set; }
        public string ITEM_NAME { get; set; }
        /// <summary>
        /// 0 奖励, 1 惩罚, 2 借支
        /// </summary>
        public int TYPE { get; set; }
        public string TypeName
        {
            get { return TYPE == 0 ? "奖励" : TYPE == 1 ? "惩罚" : "借支"; }
        }
        public DateTime RQ { get; set; }
        public decimal MONEY { get; set; }
        public string DESC { get; set; }
    }
}
