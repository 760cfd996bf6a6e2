/*
 * Moves a member card to another card type. The target is checked against the current card-type
 * list, the change runs through QualeTra's ChangeCardType on its own membership database
 * connection, and a log line is then written through the card operation data access.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WelteLor.DAL;
using WelteLor.DTO;
using WelteLor.DTO.Hy;

namespace WelteLor.BLL.MembershipManagement
{
    /// <summary>
    /// 会员卡-变更会员卡级别
    /// </summary>
    public class MembershipCardChangeTypeBLL : MembershipCardBLL, IMembershipCardChangeTypeBLL
    {
        public MembershipCardChangeTypeBLL() : this(new Hy_CardDAL(), new Hy_CardOptDAL())
        {
        }

        public MembershipCardChangeTypeBLL(IHy_CardDAL dalHyCard, IHy_CardOptDAL dalCardOpt) : base(dalHyCard, dalCardOpt)
        {
        }

        public IList<ILookupDTO> GetCardTypes()
        {
            return m_dalHyCard.GetCardTypes();
        }

        public Tuple<bool, string> ChangeType(HyCardDTO card, string cardTypeID, string des)
        {
            string refused = Returned(card);
            if (refused != null) return Fail(refused);
            // The type list is queried afresh on each call, and an ID not in it fails here, before
            // the same-type check.
            ILookupDTO type = GetCardTypes().FirstOrDefault(t => t.ID == cardTypeID);
            if (type == null) return Fail("请选择新的卡类型！");
            if (cardTypeID == card.CardTypeID) return Fail("新卡类型与原卡类型相同！");
            string state;
            using (QualeTra.Base.wdb db = QualeTra.Base.DbConfig.CreateMemmbershipDb())
            {
                state = QualeTra.BLL.Membership.ChangeCardType(new QualeTra.BLL.Membership.ChangeCardTypeArg
                {
                    CardID = card.ID, CardNo = card.CardNo, CardTypeID = cardTypeID, SM = des, OPT = LoginUserInfo.UserID, UFD = LoginUserInfo.Ufd
                }, db);
            }
            // Any state other than SUCCESS is shown to the user as the failure text, and no log
            // line is written.
            if (state != "SUCCESS") return Fail(state);
            return Result(m_dalCardOpt.WriteLog(card.ID, Hy_CardOptDAL.TypeChangeType,
                (card.CardTypeName + " → " + type.Text + " " + (des ?? "")).Trim()), "类型调整失败！");
        }
    }
}
