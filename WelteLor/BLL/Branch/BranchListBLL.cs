/*
 * Implements IBranchListBLL over the stores (Base_Branch with their registration, Reg): the list
 * in use or the deleted ones, each with its name, contact, phone and address; Delete marks a
 * store's registration deleted and UnDelete puts it back.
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
            m_dal = dal;
        }
        public BranchListBLL()
        { }
        /// <summary>
        /// 获取分店列表
        /// </summary>
        public List<BranchListDTO> GetBranchs(bool isShowDel)
        {
            List<BranchListDTO> list = m_dal.GetBranchList(isShowDel);
            foreach (BranchListDTO b in list)
            {
                BranchSetDTO info = m_dal.GetBranchInfo(b.UFD);
                m_dal.GetBranchDetail(info);
                b.NAME = info.NAME;
                b.DLXR = info.DLXR;
                b.DTEL = info.DTEL;
                b.DADDR = info.Address;
            }
            return list;
        }
        /// <summary>
        /// 删除分店
        /// </summary>
        public bool Delete(string id)
        {
            return m_dal.IsDel(id, true);
        }
        /// <summary>
        /// 恢复
        /// </summary>
        public bool UnDelete(string id)
        {
            return m_dal.IsDel(id, false);
        }
    }
}
