/*
 * What the card operations share: a card by its number (a supplementary card's number gives its
 * main card), the reasons a card is refused (stopped, returned, expired) and the answer of an
 * operation: (true, the card record's ID) or (false, why it was refused).
 */
using System;
using WelteLor.DAL;
using WelteLor.DTO.Hy;

namespace WelteLor.BLL.MembershipManagement
{
    public class MembershipCardBLL : IMembershipCardBLL
    {
        protected IHy_CardDAL m_dalHyCard;
        protected IHy_CardOptDAL m_dalCardOpt;

        public MembershipCardBLL(IHy_CardDAL dalHyCard, IHy_CardOptDAL dalCardOpt)
        {
            this.m_dalHyCard = dalHyCard;
            this.m_dalCardOpt = dalCardOpt;
        }

        public HyCardDTO GetCard(string cardNo)
        {
            if (string.IsNullOrEmpty(cardNo)) return null;
            HyCardDTO card = m_dalHyCard.GetCard(cardNo.Trim());
            if (card == null)
            {
                string owner = m_dalCardOpt.GetAddCardOwner(cardNo.Trim());
                card = owner == null ? null : m_dalHyCard.GetCardByID(owner);
            }
            return card;
        }

        /// <summary>
        /// 不能使用的卡的原因(停用、已退卡、已过期),可以使用时为 null
        /// </summary>
        public static string Refusal(HyCardDTO card, DateTime today)
        {
            if (card == null) return "没有此会员卡！";
            if (card.CardState == Hy_CardOptDAL.StateStopped) return "会员卡【" + card.CardNo + "】已停用！";
            if (card.CardState == Hy_CardOptDAL.StateReturned) return "会员卡【" + card.CardNo + "】已退卡！";
            if (card.EndDate.HasValue && card.EndDate.Value.Date < today.Date)
                return "会员卡【" + card.CardNo + "】已于" + card.EndDate.Value.ToString("yyyy-MM-dd") + "过期！";
            return null;
        }

        /// <summary>
        /// 已退的卡不能再操作
        /// </summary>
        protected static string Returned(HyCardDTO card)
        {
            if (card == null) return "请先查询会员卡！";
            return card.CardState == Hy_CardOptDAL.StateReturned ? "会员卡【" + card.CardNo + "】已退卡！" : null;
        }

        protected static Tuple<bool, string> Result(string logID, string refused)
        {
            return logID == null ? new Tuple<bool, string>(false, refused) : new Tuple<bool, string>(true, logID);
        }

        protected static Tuple<bool, string> Fail(string message)
        {
            return new Tuple<bool, string>(false, message);
        }
    }
}
