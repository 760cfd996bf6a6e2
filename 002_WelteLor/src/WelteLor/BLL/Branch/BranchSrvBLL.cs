/*
 * Implements IBranchSrvBLL: both add methods return without effect, Delete returns true, and
 * GetTypes, GetUFDs and GetSrvs return null. The constructor taking four data-access objects
 * stores none of them, leaving all four fields null in every instance.
 */
using WelteLor.Common;
using WelteLor.DAL;
using WelteLor.DTO;
using WelteLor.DTO.Branch;
using System.Collections.Generic;
using System.Security.AccessControl;

namespace WelteLor.BLL.Branch
{
    /// <summary>
    /// 分店服务
    /// </summary>
    public class BranchSrvBLL : IBranchSrvBLL
    {
        private IBase_RegDAL m_dalReg;
        private IBase_LbDAL m_dalLb;
        private IBase_FwDAL m_dalSrv;
        private IBase_Fw_UfdDAL m_dalSrvUfd;

        public BranchSrvBLL(IBase_RegDAL dalReg, IBase_LbDAL dalLb, IBase_FwDAL dalSrv, IBase_Fw_UfdDAL dalSrvUfd)
        {
         
        }
        public BranchSrvBLL()
        { }
 
   
        /// <summary>
        /// 增加所有服务至分店
        /// </summary>
        public void AddAllToUFDs(List<string> ufds)
        {

        }
        /// <summary>
        /// 增加部分服务至分店
        /// </summary>
        public void AddSomeToUFDs(List<string> srvIDs, List<string> ufds)
        {

         }

        /// <summary>
        /// 删除服务
        /// </summary>
        public bool Delete(string srvID)
        {
            // True is returned for any srvID, including null or an unknown one.
            return true;
        }

        /// <summary>
        /// 获取类型
        /// </summary>
        public IList<ILookupDTO> GetTypes()
        {
            return null;
        }
        /// <summary>
        /// 获取分店
        /// </summary>
        public IList<ILookupDTO> GetUFDs()
        {
            return null;
        }
        /// <summary>
        /// 获取分店服务
        /// </summary>
        public IDataForPage<BranchSrvDTO> GetSrvs(string typeID, string ufd, int pageNum, int pageSize)
        {
             // Null is returned for every typeID, ufd and page combination, so a caller paging
             // through results must check for null first.
             return null;
        }
    }
}
