/*
 * Commission settings (员工奖金明细) by position: the schemes (one per position, and one for the
 * employees with no position), each item's setting of a kind (service, product, card type,
 * package) and the performance thresholds with their bonuses. A setting is a percentage of what the
 * employee is credited with (0 to 100) or a fixed sum per unit, neither below zero; a threshold
 * is above zero.
 */
using System.Collections.Generic;
using System.Linq;
using WelteLor.DAL;
using WelteLor.DTO;
using WelteLor.DTO.EmployeeAttendance;

namespace WelteLor.BLL.EmployeeAttendance
{
    public interface IEmployeeRewardListBLL
    {
        IList<ILookupDTO> GetSchemes();
        List<CommissionSetDTO> GetSettings(string tcID, CommissionKind kind);
        bool SaveSettings(string tcID, string tcName, List<CommissionSetDTO> rows, out string strError);
        List<CommissionThresholdDTO> GetThresholds(string tcID);
        bool SaveThresholds(string tcID, List<CommissionThresholdDTO> rows, out string strError);
    }

    /// <summary>
    /// 员工提成设置
    /// </summary>
    public class EmployeeRewardListBLL : IEmployeeRewardListBLL
    {
        /// <summary>
        /// 职位的提成方案编号前缀；未设职位的员工用前缀本身
        /// </summary>
        public const string PostScheme = "POST";

        private IYg_Tc_SetDAL m_dalSet;
        private IYg_Tc_ThDAL m_dalTh;
        private IBase_DepartmentDAL m_dalDepartment;

        public EmployeeRewardListBLL(IYg_Tc_SetDAL dalSet, IYg_Tc_ThDAL dalTh, IBase_DepartmentDAL dalDepartment)
        {
            m_dalSet = dalSet;
            m_dalTh = dalTh;
            m_dalDepartment = dalDepartment;
        }

        /// <summary>
        /// 员工所用的提成方案
        /// </summary>
        public static string SchemeOf(string postID)
        {
            return PostScheme + (postID ?? "");
        }

        /// <summary>
        /// 提成方案：值为方案编号，文本为职位名
        /// </summary>
        public IList<ILookupDTO> GetSchemes()
        {
            List<ILookupDTO> schemes = m_dalDepartment.GetItems(EmployeeGroupKind.Post)
                .Select(p => (ILookupDTO)new LookupDTO(SchemeOf(p.ID), p.MC)).ToList();
            schemes.Add(new LookupDTO(SchemeOf(""), "(未设职位)"));
            return schemes;
        }

        public List<CommissionSetDTO> GetSettings(string tcID, CommissionKind kind)
        {
            return m_dalSet.GetSettings(tcID, kind);
        }

        public bool SaveSettings(string tcID, string tcName, List<CommissionSetDTO> rows, out string strError)
        {
            strError = "";
            CommissionSetDTO bad = rows.FirstOrDefault(r => r.VALUE.HasValue && (r.VALUE.Value < 0 || (r.TC_RULE == 0 && r.VALUE.Value > 100)));
            if (bad != null)
            {
                strError = bad.ITEM_NAME + "：比例应在 0 到 100 之间，金额不能小于 0";
                return false;
            }
            m_dalSet.SaveSettings(tcID, tcName, rows);
            return true;
        }

        public List<CommissionThresholdDTO> GetThresholds(string tcID)
        {
            return m_dalTh.GetThresholds(tcID);
        }

        public bool SaveThresholds(string tcID, List<CommissionThresholdDTO> rows, out string strError)
        {
            strError = "";
            if (rows.Any(r => r.THRESHOLD <= 0 || r.BONUS < 0))
            {
                strError = "业绩应大于 0，奖励不能小于 0";
                return false;
            }
            if (rows.GroupBy(r => r.THRESHOLD).Any(g => g.Count() > 1))
            {
                strError = "业绩不能重复";
                return false;
            }
            m_dalTh.SaveThresholds(tcID, rows);
            return true;
        }
    }
}
