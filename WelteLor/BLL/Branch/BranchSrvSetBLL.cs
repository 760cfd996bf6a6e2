/*
 * Implements IBranchSrvSetBLL: Update sets a store's own price of one of its service items (the
 * link of Base_Fw_Ufd whose ID is dto.ID, the price dto.FJG).
 */
using WelteLor.Common;
using WelteLor.DAL;
using WelteLor.DTO;
using WelteLor.DTO.Branch;

namespace WelteLor.BLL.Branch
{
    /// <summary>
    /// 服务设置
    /// </summary>
    public class BranchSrvSetBLL : IBranchSrvSetBLL
    {
        private IBase_Fw_UfdDAL m_dalSrvUfd;
        public BranchSrvSetBLL(IBase_Fw_UfdDAL dalSrvUfd)
        {
            m_dalSrvUfd = dalSrvUfd;
        }
        public BranchSrvSetBLL()
        { }
        /// <summary>
        /// 保存
        /// </summary>
        public bool Update(BranchSrvSetDTO dto)
        {
            return m_dalSrvUfd.UpdatePrice(dto);
        }
    }
}
