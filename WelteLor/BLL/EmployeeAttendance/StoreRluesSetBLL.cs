/*
 * One store rule (门店规制): reading it and saving it (a new one when its ID is 0). A rule needs a
 * name not used by another rule of the store and an amount not below zero.
 */
using WelteLor.DAL;
using WelteLor.DTO.EmployeeAttendance;

namespace WelteLor.BLL.EmployeeAttendance
{
    /// <summary>
    /// 门店单号规则设置
    /// </summary>
    public class StoreRluesSetBLL : IStoreRluesSetBLL
    {
        private IYg_RewardDAL m_dalReward;

        #region 无参构造
        /// <summary>
        /// 无参构造
        /// </summary>
        public StoreRluesSetBLL()
        { 
        
        }
        #endregion

        public StoreRluesSetBLL(IYg_RewardDAL dalReward)
        {
            m_dalReward = dalReward;
        }

        public StoreRuleDTO GetInfo(int id)
        {
            return m_dalReward.GetRule(id);
        }

        public bool Save(StoreRuleDTO dto, out string strError)
        {
            strError = "";
            if (string.IsNullOrEmpty(dto.NAME))
                strError = "请填写规制名称";
            else if (dto.MONEY < 0)
                strError = "金额不能小于 0";
            else if (!m_dalReward.RuleNameIsNotRepeat(dto.NAME, dto.ID))
                strError = "规制“" + dto.NAME + "”已存在";
            if (strError.Length > 0) return false;
            return dto.ID == 0 ? m_dalReward.AddRule(dto) : m_dalReward.UpdateRule(dto);
        }
    }
}
