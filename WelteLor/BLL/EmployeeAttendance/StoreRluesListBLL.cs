/*
 * The store rules (门店规制) of the current store: each a reward or a penalty with its amount,
 * which 员工奖惩 registers employees by. The list and deleting one.
 */
using System.Collections.Generic;
using WelteLor.DAL;
using WelteLor.DTO.EmployeeAttendance;

namespace WelteLor.BLL.EmployeeAttendance
{
    /// <summary>
    /// 门店单号规则列表
    /// </summary>
    public class StoreRluesListBLL : IStoreRluesListBLL
    {
        private IYg_RewardDAL m_dalReward;

        public StoreRluesListBLL(IYg_RewardDAL dalReward)
        {
            m_dalReward = dalReward;
        }

        public List<StoreRuleDTO> GetRules()
        {
            return m_dalReward.GetRules(LoginUserInfo.Ufd);
        }

        public bool Delete(int id)
        {
            return m_dalReward.DeleteRule(id);
        }
    }
}
