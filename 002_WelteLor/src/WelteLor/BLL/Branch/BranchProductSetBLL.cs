/*
 * Implements IBranchProductSetBLL: GetInfo returns null for any id and Update returns true for any
 * dto, including null. The m_dalCpUfd field is never assigned.
 */
using WelteLor.Common;
using WelteLor.DAL;
using WelteLor.DTO;
using WelteLor.DTO.Branch;

namespace WelteLor.BLL.Branch
{
    /// <summary>
    /// 商品设置
    /// </summary>
    public class BranchProductSetBLL : IBranchProductSetBLL
    {
        private IBase_Cp_UfdDAL m_dalCpUfd;
        public BranchProductSetBLL(IBase_Cp_UfdDAL dalCpUfd)
        {
        }
        public BranchProductSetBLL()
        {
        }
        /// <summary>
        /// 查询商品明细
        /// </summary>
        public BranchProductSetDTO GetInfo(string id)
        {
            return null;
        }
        /// <summary>
        /// 修改商品
        /// </summary>
        public bool Update(BranchProductSetDTO dto)
        {
            // Reports success without reading dto.
            return true;
        }
    }
}
