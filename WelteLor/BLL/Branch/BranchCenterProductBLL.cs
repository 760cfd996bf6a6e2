/*
 * Implements IBranchCenterProductBLL: the head office's products (Base_Cp) as one store sees them
 * (Base_Cp_Ufd): GetCPs pages every product of a category with the store's price, stock and limits
 * (ISDEL "1" where the store does not carry it). Edit gives the product to the store with the
 * limits set, Delete takes a store's product away by its link ID, and the two add methods give
 * chosen or all products to every store. The stores come from the registration DAL.
 */
using WelteLor.Common;
using WelteLor.DAL;
using WelteLor.DTO;
using WelteLor.DTO.Branch;
using System.Collections.Generic;
using System.Linq;

namespace WelteLor.BLL.Branch
{
    public class BranchCenterProductBLL : IBranchCenterProductBLL
    {
        private IBase_LbDAL m_dalLb;
        private IBase_CpDAL m_dalCp;
        private IBase_Cp_UfdDAL m_dalCpUfd;
        private IBase_RegDAL m_dalReg;
        public BranchCenterProductBLL(IBase_LbDAL dalLb,IBase_CpDAL dalCp,IBase_Cp_UfdDAL dalCpUfd)
        {
            m_dalLb = dalLb;
            m_dalCp = dalCp;
            m_dalCpUfd = dalCpUfd;
        }
        public BranchCenterProductBLL(IBase_LbDAL dalLb, IBase_CpDAL dalCp, IBase_Cp_UfdDAL dalCpUfd, IBase_RegDAL dalReg)
            : this(dalLb, dalCp, dalCpUfd)
        {
            m_dalReg = dalReg;
        }
        public BranchCenterProductBLL()
        {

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
            return BranchLookups.Stores(m_dalReg, false);
        }
        /// <summary>
        /// 获取商品
        /// </summary>
        public IDataForPage<BranchCenterProductDTO> GetCPs(string typeID, string ufd, int pageNum, int pageSize)
        {
             return m_dalCp.GetCenterCPsForBranch(typeID, ufd, pageNum, pageSize);
        }
        /// <summary>
        /// 增加部分商品到分店
        /// </summary>
        public void AddSomeCpsToUFDs(List<string> cpIDs)
        {
            m_dalCpUfd.AddSomeCpsToUFDs(cpIDs, AllUFDs());
        }
        /// <summary>
        /// 增加所有商品至分店
        /// </summary>
        public void AddAllCpsToUFDs()
        {
            m_dalCpUfd.AddAllCpsToUFDs(AllUFDs());
        }
        /// <summary>
        /// 删除某分店的商品
        /// </summary>
        public bool Delete(string cpID)
        {
            return m_dalCpUfd.Delete(cpID);
        }
        /// <summary>
        /// 分店的商品：没有时增加，并设库存上下限
        /// </summary>
        public bool Edit(BranchCenterProductDTO dto)
        {
            m_dalCpUfd.AddSomeCpsToUFDs(new List<string> { dto.CENTERPRODUCTID }, new List<string> { dto.UFD });
            return m_dalCpUfd.UpdatInventory(dto.FKCSX, dto.FKCXX, dto.CENTERPRODUCTID, dto.UFD);
        }

        private List<string> AllUFDs()
        {
            return m_dalReg.GetUFDLookups().Select(u => u.ID).ToList();
        }
    }
}
