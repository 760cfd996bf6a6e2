/*
 * Backs the card-type list: lookups for card categories and query types, a paged search that can
 * include deleted rows, an Excel export, and delete and undo-delete by id. The methods share no
 * state, so they can be called in any order. Every lookup and query returns null, and both delete
 * methods return true for any id.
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
        }
        public CardTypeListBLL()
        {
        }
        /// <summary>
        /// 获取卡类列表
        /// </summary>
        public IList<ILookupDTO> GetCardLBs()
        {
            return null;
        }
        /// <summary>
        /// 获取查询类型
        /// </summary>
        public IList<ILookupDTO> GetQryTypes()
        {
            return null;
        }
        /// <summary>
        /// 获取卡类型列表
        /// </summary>
        public IDataForPage<CardTypeListDTO> GetCards(string qryType, string qryValue, int pageNum, int pageSize, bool showDel)
        {
            // Callers get null rather than an empty page, whatever the query and paging arguments
            // are.
            return null;
        }
        /// <summary>
        /// 获取卡类型列表Excel列表
        /// </summary>
        public Tuple<int, DataTable> GetCardsForExcel(string qryType, string qryValue, int pageSize)
        {
            return null;
        }
        /// <summary>
        /// 删除卡类型
        /// </summary>
        public bool Delete(string id)
        {
            return true;
        }
        /// <summary>
        /// 撤销删除
        /// </summary>
        public bool UnDelete(string id)
        {
            return true;
        }
    }
}
