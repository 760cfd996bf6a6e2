/*
 * Implements IBranchCardBLL with fixed results: the two paged queries and the ufd lookup return
 * null, while Delete, Add and AddAll return true for any input, including null or empty lists.
 * Neither constructor assigns the three data-access fields, so they stay null and no method reads
 * them.
 */
using WelteLor.Common;
using WelteLor.DAL;
using WelteLor.DTO;
using WelteLor.DTO.Branch;
using System.Collections.Generic;

namespace WelteLor.BLL.Branch
{
    /// <summary>
    /// 卡
    /// </summary>
    public class BranchCardBLL : IBranchCardBLL
    {
        private IBase_RegDAL m_regDal;
        private IBase_CardDAL m_cardDal;
        private IBase_Card_UfdDAL m_cardUfdDal;
        public BranchCardBLL()
        {
        }
        /// <summary>
        /// The three data-access arguments are not stored, so an instance built here behaves
        /// exactly like one from the parameterless constructor.
        /// </summary>
        public BranchCardBLL(IBase_RegDAL regDal,IBase_CardDAL cardDal,
            IBase_Card_UfdDAL cardUfdDal)
        {
        }

        /// <summary>
        /// 获取卡列表
        /// </summary>
        public IDataForPage<BranchCardDTO> GetCardList(int pageNum, int pageSize)
        {
            // Callers get null rather than an empty page, whatever pageNum and pageSize are.
            return null;
        }

        /// <summary>
        /// 获取分店列表
        /// </summary>
        public IList<ILookupDTO> GetUFDs()
        {
            return null;
        }
        /// <summary>
        /// 获取分店卡
        /// </summary>
        public IDataForPage<BranchCardDTO> GetCardUFDList(string ufd, int pageNum, int pageSize)
        {
            return null;
        }
        /// <summary>
        /// 删除
        /// </summary>
        public bool Delete(string id)
        {
            return true;
        }
        /// <summary>
        /// 增加
        /// </summary>
        /// <param name="ufds">分店</param>
        /// <param name="cardIDs">卡ID</param>
        public bool Add(List<string> ufds, List<string> cardIDs)
        {
            return true;
        }
        /// <summary>
        /// 增加所有卡
        /// </summary>
        public bool AddAll(List<string> ufds)
        {
            return true;
        }
  
    }
}
