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
        /// 员工查找列表（门店在职员工）
        /// </summary>
        IList<ILookupDTO> GetLookups(YgOptions options);
        /// <summary>
        /// 员工绑定的基础服务项目（不在服务组列表里的）
        /// </summary>
        List<Base_Ygs_Fw_Jcxm> GetServiceItemsInfoById(string id);
        /// <summary>
        /// 员工绑定的自定义服务项目（在服务组列表里的）
        /// </summary>
        List<Base_Ygs_Fw_Zdy> GetUfdItemsInfoById(string id);
        /// <summary>
        /// 按编号取一个服务项目及其业绩设置，无则为 null
        /// </summary>
        Base_Fw_Jcxm GetSingleServiceItemInfoById(string srvId);
        /// <summary>
        /// 业绩设置行，无则为 null
        /// </summary>
        Base_Jc_Fw_Str GetStrInfoById(int id);
        /// <summary>
        /// 以这些编号的服务项目替换员工的绑定，返回绑定数
        /// </summary>
        int UpdateServiceItemsInfoBySrvIdsById(string id, List<int> srvIds);
        /// <summary>
        /// 员工通讯录
        /// </summary>
        /// <param name="ufd">分店号</param>
        /// <returns>EMPLOYEE_NO、EMPLOYEE_NAME、TEL</returns>
        DataTable GetPhoneList(string ufd);
        /// <summary>
        /// 门店的员工(未删除)，showLeft 为 false 时只含在职员工，按工号排列
        /// </summary>
        List<EmployeeInfoDTO> GetEmployees(string ufd, bool showLeft);
        /// <summary>
        /// 一个未删除员工，无则为 null
        /// </summary>
        EmployeeInfoDTO GetEmployee(string id);
        /// <summary>
        /// 工号已被用过(含已删除的员工)
        /// </summary>
        bool IdExists(string id);
        /// <summary>
        /// 新增员工(本门店)
        /// </summary>
        bool AddEmployee(EmployeeInfoDTO dto);
        /// <summary>
        /// 修改员工资料
        /// </summary>
        bool UpdateEmployee(EmployeeInfoDTO dto);
        /// <summary>
        /// 删除员工(RecordStatus 为 Deleted)
        /// </summary>
        bool DeleteEmployee(string id);
        /// <summary>
        /// 可绑定的服务项目(未删除)：值为编号，文本为编号和名称
        /// </summary>
        IList<ILookupDTO> GetSrvItemLookups();
    }
}
