/*
 * Implements IBranchSrvBLL: the service items (Base_Fw) given to the stores, linked in Base_Fw_Ufd
 * with the store's code as the group. The stores offer the head office first (no store), whose
 * listing is every item; a store's listing carries the link IDs, which Delete takes, and the
 * store's price. The add methods give chosen or all items to the chosen stores, skipping items a
 * store already has.
 */
using WelteLor.Common;
using WelteLor.DAL;
using WelteLor.DTO;
using WelteLor.DTO.Branch;
using System.Collections.Generic;
using System.Linq;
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
            m_dalReg = dalReg;
            m_dalLb = dalLb;
            m_dalSrv = dalSrv;
            m_dalSrvUfd = dalSrvUfd;
        }
        public BranchSrvBLL()
        { }
 
   
        /// <summary>
        /// 增加所有服务至分店
        /// </summary>
        public void AddAllToUFDs(List<string> ufds)
        {
            AddSomeToUFDs(m_dalSrvUfd.GetSrvsOfUFD("", "", 0, 0).Data.Select(s => s.SrvID).ToList(), ufds);
        }
        /// <summary>
        /// 增加部分服务至分店
        /// </summary>
        public void AddSomeToUFDs(List<string> srvIDs, List<string> ufds)
        {
            if (srvIDs == null || srvIDs.Count == 0 || ufds == null || ufds.Count == 0) return;
            m_dalSrvUfd.AddSomeToUFDs(srvIDs, ufds);
         }

        /// <summary>
        /// 删除服务
        /// </summary>
        public bool Delete(string srvID)
        {
            return m_dalSrvUfd.Delete(srvID);
        }

        /// <summary>
        /// 获取类型
        /// </summary>
        public IList<ILookupDTO> GetTypes()
        {
            return BranchLookups.Types(m_dalLb, BaseInfo.SrvItemListBLL.LbTypeCode);
        }
        /// <summary>
        /// 获取分店
        /// </summary>
        public IList<ILookupDTO> GetUFDs()
        {
            return BranchLookups.Stores(m_dalReg, true);
        }
        /// <summary>
        /// 获取分店服务
        /// </summary>
        public IDataForPage<BranchSrvDTO> GetSrvs(string typeID, string ufd, int pageNum, int pageSize)
        {
             return m_dalSrvUfd.GetSrvsOfUFD(typeID, ufd, pageNum, pageSize);
        }
    }
}
