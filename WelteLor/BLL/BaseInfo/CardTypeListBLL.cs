/*
 * Backs the card-type list: lookups for card categories and query types, a paged search that can
 * include deleted rows, an Excel export, and delete and undo-delete by id. The methods share no
 * state, so they can be called in any order. Delete marks the card type deleted (DeleteTag) and
 * drops its staff commission settings; UnDelete clears the mark.
 */
using System;
using System.Collections.Generic;
using System.Data;
using WelteLor.DTO;
using WelteLor.DTO.BaseInfo;
using WelteLor.Common;
using WelteLor.DAL;

namespace WelteLor.BLL.BaseInfo
{
    /// <summary>
    /// 类型列表
    /// </summary>
    public class CardTypeListBLL : ICardTypeListBLL
    {
        private IBase_CardDAL m_dalBaseCard;
        private IYg_Tc_SetDAL m_dalYgTcSet;
        public CardTypeListBLL(IBase_CardDAL dalBaseCard,
                               IYg_Tc_SetDAL dalYgTcSet)
        {
            this.m_dalBaseCard = dalBaseCard;
            this.m_dalYgTcSet = dalYgTcSet;
        }
        public CardTypeListBLL()
        {
        }
        /// <summary>
        /// 获取卡类列表
        /// </summary>
        public IList<ILookupDTO> GetCardLBs()
        {
            return this.m_dalBaseCard.GetCardLBs();
        }
        /// <summary>
        /// 获取查询类型
        /// </summary>
        public IList<ILookupDTO> GetQryTypes()
        {
            List<ILookupDTO> types = new List<ILookupDTO>();
            foreach (DataRow row in CommBLL.GetQryTypes("CardInfo").Tables[0].Rows)
            {
                types.Add(new LookupDTO(Convert.ToString(row["ID"]), Convert.ToString(row["Name"])));
            }
            return types;
        }
        /// <summary>
        /// 获取卡类型列表
        /// </summary>
        public IDataForPage<CardTypeListDTO> GetCards(string qryType, string qryValue, int pageNum, int pageSize, bool showDel)
        {
            return this.m_dalBaseCard.GetCards(qryType, qryValue, pageNum, pageSize, showDel);
        }
        /// <summary>
        /// 获取卡类型列表Excel列表
        /// </summary>
        public Tuple<int, DataTable> GetCardsForExcel(string qryType, string qryValue, int pageSize)
        {
            return this.m_dalBaseCard.GetCardsForExcel(qryType, qryValue, pageSize);
        }
        /// <summary>
        /// 删除卡类型
        /// </summary>
        public bool Delete(string id)
        {
            if (!this.m_dalBaseCard.IsDel(id, true))
            {
                return false;
            }
            this.m_dalYgTcSet.DeleteForCardType(id);
            return true;
        }
        /// <summary>
        /// 撤销删除
        /// </summary>
        public bool UnDelete(string id)
        {
            return this.m_dalBaseCard.IsDel(id, false);
        }
    }
}
