/*
 * Implements IBranchProductBLL: a store's products (Base_Cp_Ufd over Base_Cp). The stores offer
 * the head office first (no store), whose listing is every product; a store's listing carries the
 * link IDs, which Delete takes. The add methods give chosen or all products to the chosen stores,
 * skipping products a store already has.
 */
using WelteLor.Common;
using WelteLor.DAL;
using WelteLor.DTO;
using WelteLor.DTO.Branch;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace WelteLor.BLL.Branch
{
    /// <summary>
    /// 分店商品
    /// </summary>
    public class BranchProductBLL : IBranchProductBLL
    {
        private IBase_LbDAL m_dalLb;
        private IBase_CpDAL m_dalCp;
        private IBase_Cp_UfdDAL m_dalCpUfd;
        private IBase_RegDAL m_dalReg;
        public BranchProductBLL(IBase_LbDAL dalLb, IBase_CpDAL dalCp, IBase_Cp_UfdDAL dalCpUfd, IBase_RegDAL dalReg)
        {
            m_dalLb = dalLb;
            m_dalCp = dalCp;
            m_dalCpUfd = dalCpUfd;
            m_dalReg = dalReg;
        }
        public BranchProductBLL()
        { }
        /// <summary>
        /// 增加所有商品至部分分店
        /// </summary>
        public void AddAllCpsToUFDs(List<string> ufds)
        {
            m_dalCpUfd.AddAllCpsToUFDs(ufds);
        }

        /// <summary>
        /// 增加部分商品至部分分店
        /// </summary>
        public void AddSomeCpsToUFDs(List<string> cpIDs, List<string> ufds)
        {
            m_dalCpUfd.AddSomeCpsToUFDs(cpIDs, ufds);
        }

        /// <summary>
        /// 删除分店商品
        /// </summary>
        public bool Delete(string cpID)
        {
            return m_dalCpUfd.Delete(cpID);
        }

        /// <summary>
        /// 获取分店商品列表
        /// </summary>
        public IDataForPage<BranchCenterProductDTO> GetCPs(string typeID, string ufd, int pageNum, int pageSize)
        {
            return string.IsNullOrEmpty(ufd) ? m_dalCp.GetCPsForBranch(typeID, pageNum, pageSize)
                : m_dalCp.GetUFDCPsForBranch(typeID, ufd, pageNum, pageSize);
        }

        /// <summary>
        /// 获取商品类型
        /// </summary>
        public List<ILookupDTO> GetCPTypes()
        {
            return BranchLookups.Types(m_dalLb, BaseInfo.ProductListBLL.LbTypeCode);
        }

        /// <summary>
        /// 获取分店列表
        /// </summary>
        public List<ILookupDTO> GetUFDs()
        {
            return BranchLookups.Stores(m_dalReg, true);
        }
    }
}
