/*
 * Recomputing commissions (提成重算): the commissions of the employees credited on the bills of a
 * period are worked out again from the current commission settings, by the same statement the
 * cashier's save uses, so a period recomputed with unchanged settings keeps its commissions.
 */
using System;
using WelteLor.DAL;

namespace WelteLor.BLL.EmployeeAttendance
{
    public interface IPercentageReSetBLL
    {
        /// <summary>
        /// 重算，返回重算的员工业绩行数
        /// </summary>
        int ReSet(DateTime begin, DateTime end);
    }

    /// <summary>
    /// 提成重算
    /// </summary>
    public class PercentageReSetBLL : IPercentageReSetBLL
    {
        private IYg_Tc_SetDAL m_dalSet;

        public PercentageReSetBLL(IYg_Tc_SetDAL dalSet)
        {
            m_dalSet = dalSet;
        }

        public int ReSet(DateTime begin, DateTime end)
        {
            return m_dalSet.ComputeCommissions(begin, end);
        }
    }
}
