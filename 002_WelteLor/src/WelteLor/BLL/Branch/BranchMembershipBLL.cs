/*
 * Implements IBranchMembershipBLL with constant results: the paged membership query and the ufd
 * lookup return null, and Delete, AddSomeToUFDs and AddAllToUFDs return true for any arguments.
 * The constructor taking three data-access objects stores none of them, so every field stays null.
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

        }
        public BranchMembershipBLL()
        { }
        /// <summary>
        /// 获取分店会员
        /// </summary>
        public IDataForPage<BranchMembershipDTO> GetMemberships(string ufd, int pageNum, int pageSize)
        {
            // Null is returned for any ufd and page arguments, never an empty page.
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
        /// 删除
        /// </summary>
        public bool Delete(string id)
        {
            return true;
        }
        /// <summary>
        /// 增加会员至分店
        /// </summary>
        /// <param name="ufds">分店列表</param>
        /// <param name="thIDs">会员列表</param>
        public bool AddSomeToUFDs(List<string> ufds, List<string> thIDs)
        {
            // True is returned even when either list is null or empty, and no ufd is paired with
            // any thID.
            return true;
        }
        /// <summary>
        /// 增加所有会员至分店
        /// </summary>
        public bool AddAllToUFDs(List<string> ufds)
        {
            return true;
        }
    }
}
