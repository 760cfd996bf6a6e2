/*
 * 附属卡管理: a member's supplementary cards (other people's card numbers that spend from his card),
 * adding one, deleting one, moving one to another member's card; and the date picker's server time.
 */
using System;
using System.Data;
using WelteLor.DAL;
using WelteLor.DTO.Hy;

namespace WelteLor.BLL.MembershipManagement
{
    /// <summary>
    /// Manages a member card's supplementary cards: it lists them by the main card's ID, deletes
    /// one by its own ID, adds one under a card and moves one to another card. Each change answers
    /// (true, "") or (false, why). Add checks the main card with Refusal, then a trimmed card
    /// number, a holder's name and that the number is free before writing. Move checks the source
    /// card, the chosen supplementary card and the target, but runs Refusal only on the target. All
    /// reads and writes go through the inherited m_dalCardOpt, and DateTimeSetBLL reads the
    /// server's time through the same data access type.
    /// </summary>
    public interface IAdditionalCardListBLL : IMembershipCardBLL
    {
        DataTable GetAddCards(HyCardDTO card);

        Tuple<bool, string> Delete(int id);
    }

    public interface IAdditionalCardSetBLL : IMembershipCardBLL
    {
        Tuple<bool, string> Add(HyCardDTO card, string addCardNo, string name, string phone, string relation, string remark);
    }

    public interface IAdditionalCardTransferSetBLL : IMembershipCardBLL
    {
        /// <summary>
        /// 附属卡转到 toCard 名下
        /// </summary>
        Tuple<bool, string> Move(HyCardDTO card, int addCardID, HyCardDTO toCard);
    }

    public interface IDateTimeSetBLL
    {
        DateTime GetServerTime();
    }

    public class AdditionalCardBLL : MembershipCardBLL, IAdditionalCardListBLL, IAdditionalCardSetBLL, IAdditionalCardTransferSetBLL
    {
        public AdditionalCardBLL(IHy_CardDAL dalHyCard, IHy_CardOptDAL dalCardOpt) : base(dalHyCard, dalCardOpt)
        {
        }

        public DataTable GetAddCards(HyCardDTO card)
        {
            // A null card gives null rather than an empty table, so callers must handle a missing
            // list.
            return card == null ? null : m_dalCardOpt.GetAddCards(card.ID);
        }

        public Tuple<bool, string> Delete(int id)
        {
            // An ID of 0 or below means no row was selected, and it is refused before any data
            // access.
            if (id <= 0) return Fail("请选择附属卡！");
            return m_dalCardOpt.DeleteAddCard(id) ? new Tuple<bool, string>(true, "") : Fail("删除失败！");
        }

        public Tuple<bool, string> Add(HyCardDTO card, string addCardNo, string name, string phone, string relation, string remark)
        {
            // Refusal runs first, so a null, stopped, returned or expired main card is refused
            // before the supplementary number is looked at.
            string refused = Refusal(card, DateTime.Today);
            if (refused != null) return Fail(refused);
            // A null number becomes empty and surrounding spaces are dropped, so "  " is refused
            // as no number, and the trimmed form is the one checked and stored.
            addCardNo = (addCardNo ?? "").Trim();
            if (addCardNo.Length == 0) return Fail("请输入附属卡号！");
            if (string.IsNullOrEmpty((name ?? "").Trim())) return Fail("请输入持卡人姓名！");
            if (m_dalCardOpt.CardNoUsed(addCardNo)) return Fail("卡号【" + addCardNo + "】已被使用！");
            // card cannot be null here because Refusal returned a reason for null. The name is
            // stored trimmed; phone, relation and remark go through as given.
            return m_dalCardOpt.AddAddCard(card.ID, addCardNo, name.Trim(), phone, relation, remark)
                ? new Tuple<bool, string>(true, "") : Fail("保存失败！");
        }

        public Tuple<bool, string> Move(HyCardDTO card, int addCardID, HyCardDTO toCard)
        {
            if (card == null) return Fail("请先查询会员卡！");
            if (addCardID <= 0) return Fail("请选择附属卡！");
            if (toCard == null) return Fail("请先确定转入的会员卡！");
            // The IDs are compared, so two separate lookups of the same card still count as the
            // same card.
            if (toCard.ID == card.ID) return Fail("转入的会员卡与原会员卡相同！");
            // Only the target must be usable; a stopped or expired source card can still give its
            // supplementary card away.
            string refused = Refusal(toCard, DateTime.Today);
            if (refused != null) return Fail(refused);
            return m_dalCardOpt.MoveAddCard(addCardID, toCard.ID) ? new Tuple<bool, string>(true, "") : Fail("转移失败！");
        }
    }

    public class DateTimeSetBLL : IDateTimeSetBLL
    {
        IHy_CardOptDAL m_dalCardOpt;

        public DateTimeSetBLL(IHy_CardOptDAL dalCardOpt)
        {
            this.m_dalCardOpt = dalCardOpt;
        }

        public DateTime GetServerTime()
        {
            return m_dalCardOpt.GetServerTime();
        }
    }
}
