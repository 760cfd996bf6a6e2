/*
 * Implements IBranchProductBLL. The two add methods return without effect, Delete returns true,
 * and GetCPs, GetCPTypes and GetUFDs return null. Neither constructor assigns any of the four
 * data-access fields, and no method reads them.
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
           
        }
        public BranchProductBLL()
        { }
        /// <summary>
        /// 增加所有商品至部分分店
        /// </summary>
        public void AddAllCpsToUFDs(List<string> ufds)
        {

        }

        /// <summary>
        /// 增加部分商品至部分分店
        /// </summary>
        public void AddSomeCpsToUFDs(List<string> cpIDs, List<string> ufds)
        {

        }

        /// <summary>
        /// 删除分店商品
        /// </summary>
        public bool Delete(string cpID)
        {
            // Any cpID, including null, yields true.
            return true;
        }

        /// <summary>
        /// 获取分店商品列表
        /// </summary>
        public IDataForPage<BranchCenterProductDTO> GetCPs(string typeID, string ufd, int pageNum, int pageSize)
        {
            // Returns the same DTO type as BranchCenterProductBLL.GetCPs, but here it returns null
            // for every typeID, ufd and page combination.
            return null;
        }

        /// <summary>
        /// 获取商品类型
        /// </summary>
        public List<ILookupDTO> GetCPTypes()
        {
            return null;
        }

        /// <summary>
        /// 获取分店列表
        /// </summary>
        public List<ILookupDTO> GetUFDs()
        {
            // Callers building a ufd list from this result receive null, not an empty list.
            return null;
        }
    }
}
