using System.Collections.Generic;
using WelteLor.DTO.EmployeeAttendance;

namespace WelteLor.DAL
{
    /// <summary>
    /// 会籍提成-统会的接口
    /// </summary>
    public interface IYg_Tc_ThDAL
    {
        /// <summary>
        /// 增加默认数据
        /// </summary>
        void AddDefault();
        /// <summary>
        /// 方案的业绩达标奖励，按业绩排列
        /// </summary>
        List<CommissionThresholdDTO> GetThresholds(string tcID);
        /// <summary>
        /// 以 rows 替换方案的业绩达标奖励
        /// </summary>
        void SaveThresholds(string tcID, List<CommissionThresholdDTO> rows);
    }
}
