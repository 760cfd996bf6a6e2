using System.Collections.Generic;
using WelteLor.DTO.EmployeeAttendance;

namespace WelteLor.DAL
{
    /// <summary>
    /// 会籍提成设置接口
    /// </summary>
    public interface IYg_Tc_SetDAL
    {
        /// <summary>
        /// 删除指定会籍卡类型
        /// </summary>
        /// <param name="cardTypeID">会籍卡类型ID</param>
        void DeleteForCardType(string cardTypeID);
        /// <summary>
        /// 方案中一种项目的提成设置：该种的全部未删除项目，未设的 VALUE 为空
        /// </summary>
        List<CommissionSetDTO> GetSettings(string tcID, CommissionKind kind);
        /// <summary>
        /// 方案中已设的提成(项目ID -> 设置)
        /// </summary>
        Dictionary<string, CommissionSetDTO> GetSettings(string tcID);
        /// <summary>
        /// 保存方案中的设置：VALUE 为空的标为删除
        /// </summary>
        void SaveSettings(string tcID, string tcName, List<CommissionSetDTO> rows);
        /// <summary>
        /// 重算一段时间(按单据日期)收银单的员工提成，返回重算的员工业绩行数
        /// </summary>
        int ComputeCommissions(System.DateTime begin, System.DateTime end);
    }
}
