/*
 * Per-UFD service rows: clears invalid data, copies chosen or all services into UFDs, and updates
 * one row.
 */
using WelteLor.Common;
using WelteLor.DTO.Branch;
using WelteLor.DTO.EmployeeAttendance;
using System.Collections.Generic;
using System.Data;

namespace WelteLor.DAL
{
    public interface IBase_Fw_UfdDAL : IDeleteEnable
    {
        void DeleteInvalidData();
        void AddSomeToUFDs(List<string> srvIDs, List<string> ufds);
        void AddAllToUFDs(List<string> ufds);
        bool Update(BranchSrvSetDTO dto);
        /// <summary>
        /// 门店的服务项目(ufd 为空时为全部服务项目)
        /// </summary>
        IDataForPage<BranchSrvDTO> GetSrvsOfUFD(string LBID, string ufd, int pageNum, int pageSize);
        /// <summary>
        /// 门店服务项目的价格
        /// </summary>
        bool UpdatePrice(BranchSrvSetDTO dto);
        /// <summary>
        /// Turns service ids into employee grid rows, optionally over a connection the caller
        /// already holds open.
        /// </summary>
        List<EmployeeSrvItemListDgDTO> GetEmployeeClientSrvs(List<string> srvIDs, IDbConnection conn = null);
        /// <summary>
        /// 服务组列表里的全部服务项目（自定义服务项目）
        /// </summary>
        List<Base_YgSrvItemFwUfdToDg> GetBaseFwUfds();
        /// <summary>
        /// 按编号取一个自定义服务项目，不是自定义项目时为 null
        /// </summary>
        Base_YgSrvItemFwUfdToDg GetBaseFwUfdById(int id);
    }
}
