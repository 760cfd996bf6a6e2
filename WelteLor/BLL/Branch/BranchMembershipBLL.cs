/*
 * Implements IBranchMembershipBLL: the packages (Base_Th) given to the stores (Base_Th_Ufd). The
 * stores offer the head office first (no store), whose listing is every package in use; a store's
 * listing carries the link IDs, which Delete takes. The add methods give chosen or all packages to
 * the chosen stores, skipping packages a store already has.
 */
using WelteLor.Common;
using WelteLor.DAL;
using WelteLor.DTO;
using WelteLor.DTO.Branch;
using System.Collections.Generic;

namespace WelteLor.BLL.Branch
{
    /// <summary>
    /// 会员
    /// </summary>
    public class BranchMembershipBLL : IBranchMembershipBLL
    {
        private IBase_ThDAL m_dalTh;
        private IBase_RegDAL m_dalReg;
        private IBase_Th_UfdDAL m_dalThUfd;
        public BranchMembershipBLL(IBase_ThDAL dalTh, IBase_Th_UfdDAL dalThUfd, IBase_RegDAL dalReg)
        {
            m_dalTh = dalTh;
            m_dalThUfd = dalThUfd;
            m_dalReg = dalReg;
        }
        public BranchMembershipBLL()
        { }
        /// <summary>
        /// 获取分店会员
        /// </summary>
        public IDataForPage<BranchMembershipDTO> GetMemberships(string ufd, int pageNum, int pageSize)
        {
            return string.IsNullOrEmpty(ufd) ? m_dalTh.GetMembershipsForBranch(pageNum, pageSize)
                : m_dalTh.GetUFDMembershipsForBranch(ufd, pageNum, pageSize);
        }
        /// <summary>
        /// 获取分店
        /// </summary>
        public IList<ILookupDTO> GetUFDs()
        {
            return BranchLookups.Stores(m_dalReg, true);
        }
        /// <summary>
        /// 删除
        /// </summary>
        public bool Delete(string id)
        {
            return m_dalThUfd.Delete(id);
        }
        /// <summary>
        /// 增加会员至分店
        /// </summary>
        /// <param name="ufds">分店列表</param>
        /// <param name="thIDs">会员列表</param>
        public bool AddSomeToUFDs(List<string> ufds, List<string> thIDs)
        {
            return m_dalThUfd.AddSomeToUFDs(ufds, thIDs);
        }
        /// <summary>
        /// 增加所有会员至分店
        /// </summary>
        public bool AddAllToUFDs(List<string> ufds)
        {
            return m_dalThUfd.AddAllToUFDs(ufds);
        }
    }
}
