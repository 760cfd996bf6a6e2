/*
 * Implements IBranchSrvSetBLL with a single Update that returns true for any dto, including null.
 * Neither constructor assigns m_dalSrvUfd.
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
        }
        public BranchSrvSetBLL()
        { }
        /// <summary>
        /// 保存
        /// </summary>
        public bool Update(BranchSrvSetDTO dto)
        {
            return true;
        }
    }
}
