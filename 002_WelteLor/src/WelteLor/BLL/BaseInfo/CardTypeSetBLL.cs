/*
 * Backs the card-type edit form: a card-category lookup, adding and updating a CardTypeSetDTO, and
 * loading one card type by id. Add and Update answer with null instead of a Tuple, and GetCardInfo
 * returns null for any id. Callers must therefore test for null before they read Item1 or Item2.
 */
using System;
using System.Collections.Generic;
using WelteLor.DTO;
using WelteLor.DTO.BaseInfo;
using WelteLor.Common;
using WelteLor.DAL;

namespace WelteLor.BLL.BaseInfo
{
    /// <summary>
    /// 卡类设置
    /// </summary>
    public class CardTypeSetBLL : ICardTypeSetBLL
    {
        private IBase_CardDAL m_dalBaseCard;
        private IYg_Tc_CardDAL m_dalYgTcCard;
        private IBase_Card_UfdDAL m_dalBaseCardUfd;
        public CardTypeSetBLL(IBase_CardDAL dalBaseCard,
            IYg_Tc_CardDAL dalYgTcCard,
                                 IBase_Card_UfdDAL dalBaseCardUfd)
        {
        }
        public CardTypeSetBLL()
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
        /// 添加卡类型
        /// </summary>
        public Tuple<bool, string> Add(CardTypeSetDTO dto)
        {
            return null;
        }
        /// <summary>
        /// 更新卡类型
        /// </summary>
        public Tuple<bool, string> Update(CardTypeSetDTO dto)
        {
            return null;
        }
        /// <summary>
        /// 数据过滤
        /// </summary>
        private void DataRule(ref CardTypeSetDTO dto)
        {
        }
        /// <summary>
        /// 获取卡类型信息
        /// </summary>
        public CardTypeSetDTO GetCardInfo(string id)
        {
            return null;
        }
    }
}
