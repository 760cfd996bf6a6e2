/*
 * Implements IBranchCenterProductBLL by returning fixed values: the type and ufd lookups and the
 * paged product query return null, Delete returns true, and the two add methods return without
 * effect. Neither constructor assigns the three data-access fields.
 */
using WelteLor.Common;
using WelteLor.DAL;
using WelteLor.DTO;
using WelteLor.DTO.Branch;
using System.Collections.Generic;

namespace WelteLor.BLL.Branch
{
    public class BranchCenterProductBLL : IBranchCenterProductBLL
    {
        private IBase_LbDAL m_dalLb;
        private IBase_CpDAL m_dalCp;
        private IBase_Cp_UfdDAL m_dalCpUfd;
        public BranchCenterProductBLL(IBase_LbDAL dalLb,IBase_CpDAL dalCp,IBase_Cp_UfdDAL dalCpUfd)
        {
         
        }
        public BranchCenterProductBLL()
        {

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
            return null;
        }
        /// <summary>
        /// 获取商品
        /// </summary>
        public IDataForPage<BranchCenterProductDTO> GetCPs(string typeID, string ufd, int pageNum, int pageSize)
        {
             // Returns null for every combination of typeID, ufd and page arguments, so callers
             // must check for null before reading the page.
             return null;
        }
        /// <summary>
        /// 增加部分商品到分店
        /// </summary>
        public void AddSomeCpsToUFDs(List<string> cpIDs)
        {

        }
        /// <summary>
        /// 增加所有商品至分店
        /// </summary>
        public void AddAllCpsToUFDs()
        {
        }
        /// <summary>
        /// 删除某分店的商品
        /// </summary>
        public bool Delete(string cpID)
        {
            // True is returned for any cpID, including null.
            return true;
        }
    }
}
