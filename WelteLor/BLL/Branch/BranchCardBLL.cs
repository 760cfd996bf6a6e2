/*
 * Implements IBranchCardBLL: the card types (Base_Card) given to the stores (Base_Card_Ufd). The
 * stores come from the registration DAL; GetCardUFDList pages every card type in use with whether
 * the store has it (its link ID and "解绑" when it does), GetCardList the same with no store. Add
 * gives chosen card types, AddAll every one, to the stores (pairs that exist are skipped), and
 * Delete takes a store's card type away by its link ID.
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
        public BranchCardBLL(IBase_RegDAL regDal,IBase_CardDAL cardDal,
            IBase_Card_UfdDAL cardUfdDal)
        {
            m_regDal = regDal;
            m_cardDal = cardDal;
            m_cardUfdDal = cardUfdDal;
        }

        /// <summary>
        /// 获取卡列表
        /// </summary>
        public IDataForPage<BranchCardDTO> GetCardList(int pageNum, int pageSize)
        {
            return m_cardUfdDal.GetCardsOfUFD("", pageNum, pageSize);
        }

        /// <summary>
        /// 获取分店列表
        /// </summary>
        public IList<ILookupDTO> GetUFDs()
        {
            return BranchLookups.Stores(m_regDal, false);
        }
        /// <summary>
        /// 获取分店卡
        /// </summary>
        public IDataForPage<BranchCardDTO> GetCardUFDList(string ufd, int pageNum, int pageSize)
        {
            return m_cardUfdDal.GetCardsOfUFD(ufd, pageNum, pageSize);
        }
        /// <summary>
        /// 删除
        /// </summary>
        public bool Delete(string id)
        {
            return m_cardUfdDal.Delete(id);
        }
        /// <summary>
        /// 增加
        /// </summary>
        /// <param name="ufds">分店</param>
        /// <param name="cardIDs">卡ID</param>
        public bool Add(List<string> ufds, List<string> cardIDs)
        {
            return m_cardUfdDal.Add(ufds, cardIDs);
        }
        /// <summary>
        /// 增加所有卡
        /// </summary>
        public bool AddAll(List<string> ufds)
        {
            return m_cardUfdDal.AddAll(ufds);
        }
  
    }
}
