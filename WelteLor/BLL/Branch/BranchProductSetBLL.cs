/*
 * Implements IBranchProductSetBLL over a store's product (Base_Cp_Ufd, by its ID): GetInfo reads
 * its price, stock and stock limits, Update writes them back.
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
            m_dalCpUfd = dalCpUfd;
        }
        public BranchProductSetBLL()
        {
        }
        /// <summary>
        /// 查询商品明细
        /// </summary>
        public BranchProductSetDTO GetInfo(string id)
        {
            return m_dalCpUfd.GetProInfo(id);
        }
        /// <summary>
        /// 修改商品
        /// </summary>
        public bool Update(BranchProductSetDTO dto)
        {
            return m_dalCpUfd.Update(dto);
        }
    }
}
