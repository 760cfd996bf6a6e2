using System.Collections.Generic;
using WelteLor.DAL;
using WelteLor.DTO;
using WelteLor.DTO.EmployeeAttendance;
using System.Data;
using LitJson;
namespace WelteLor.DAL
{
    /// <summary>
    /// 员工接口
    /// </summary>
    public interface IBase_YgDAL:IDALOpenConn
    {
        /// <summary>
        /// 检索员工列表（带ID和部门名字）
        /// </summary>
        /// <param name="ufd">分店号</param>
        /// <param name="conn">外部连接</param>
        /// <returns>员工列表</returns>
        IList<ILookupDTO> GetYGWithIdAndBmName(string ufd, IDbConnection conn = null);
        /// <summary>
        /// 检索服务员信息
        /// </summary>
        /// <param name="id">服务员ID</param>
        /// <param name="conn">外部连接</param>
        /// <returns>服务员对象</returns>
        EmployeeSrvItemListDTO GetClientSetInfo(string id, IDbConnection conn = null);
        /// <summary>
        /// 更新服务员信息
        /// </summary>
        /// <param name="id">服务员ID</param>
        /// <param name="dto">服务员对象</param>
        /// <returns>成功为ture 失败为false</returns>
        bool UpdataClientSet(string id, EmployeeSrvItemListDTO dto);
        /// <summary>
        /// 员工通讯录
        /// </summary>
        /// <param name="ufd">分店号</param>
        /// <returns>EMPLOYEE_NO、EMPLOYEE_NAME、TEL</returns>
        DataTable GetPhoneList(string ufd);
    }
}
