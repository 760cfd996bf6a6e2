/*
 * Implements IBranchListBLL. Only the first constructor stores its data-access argument, in m_dal,
 * and no method reads that field.
 */
using WelteLor.Common;
using WelteLor.DAL;
using WelteLor.DTO;
using WelteLor.DTO.Branch;
using System.Collections.Generic;

namespace WelteLor.BLL.Branch
{
    /// <summary>
    /// 分店列表
    /// </summary>
    public class BranchListBLL : IBranchListBLL
    {
        private IBase_RegDAL m_dal;
        public BranchListBLL(IBase_RegDAL dal)
        {
            // Instances made with the parameterless constructor leave m_dal null.
            m_dal = dal;
        }
        public BranchListBLL()
        { }
        /// <summary>
        /// 获取分店列表
        /// </summary>
        public List<BranchListDTO> GetBranchs(bool isShowDel)
        {
            // Null is returned whether isShowDel is true or false.
            return null;
        }
        /// <summary>
        /// 删除分店
        /// </summary>
        public bool Delete(string id)
        {
            return true;
        }
        /// <summary>
        /// 恢复
        /// </summary>
        public bool UnDelete(string id)
        {
            // Like Delete, this reports true for any id.
            return true;
        }
    }
}
