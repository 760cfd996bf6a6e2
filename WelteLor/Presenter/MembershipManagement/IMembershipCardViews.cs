/*
 * The views of the card operations (会员补卡, 退卡, 过户, 延期, 有效性, 密码, 类型调整, 交易明细,
 * 欠款和还款, 附属卡): each has the card number typed or read and the card found for it, and the
 * fields its operation takes. MembershipCardQuery finds the card for a view.
 */
using System;
using System.Collections.Generic;
using System.Data;
using WelteLor.BLL.MembershipManagement;
using WelteLor.DTO;
using WelteLor.DTO.Hy;

namespace WelteLor.Presenter.MembershipManagement
{
    /// <summary>
    /// Base of every card view: CardNo is the number typed or read, and Card is the card found for
    /// it. MembershipCardQuery.Query sets Card, and it is null after an empty number or an unknown
    /// card.
    /// </summary>
    public interface IMembershipCardView
    {
        string CardNo { get; }
        HyCardDTO Card { get; set; }
    }

    public interface IMembershipCardReissueView : IMembershipCardView
    {
        string NewCardNo { get; }
        decimal Cost { get; }
        string Des { get; }
    }

    public interface IMembershipCardDestroyView : IMembershipCardView
    {
        decimal Refund { get; set; }
        string Des { get; }
    }

    public interface IMembershipCardTransferView : IMembershipCardView
    {
        string InCardNo { get; }
        /// <summary>
        /// The incoming card has its own number-and-card pair. Query fills only CardNo's Card, so
        /// this pair can be filled through Find, which takes a bare number.
        /// </summary>
        HyCardDTO InCard { get; set; }
        decimal Amount { get; }
        string Des { get; }
    }

    public interface IMembershipCardRenewalView : IMembershipCardView
    {
        DateTime EndDate { get; set; }
        decimal Cost { get; }
        string Des { get; }
    }

    public interface IMembershipCardActivationView : IMembershipCardView
    {
        string Des { get; }
    }

    public interface IMembershipCardPwdView : IMembershipCardView
    {
        string OldPwd { get; }
        string NewPwd { get; }
        string NewPwd2 { get; }
    }

    /// <summary>
    /// Adds no members and has the same contract as IMembershipCardPwdView.
    /// </summary>
    public interface IMenbershipPasswordSetView : IMembershipCardPwdView
    {
    }

    public interface IMembershipCardChangeTypeView : IMembershipCardView
    {
        IList<ILookupDTO> CardTypes { set; }
        string NewCardTypeID { get; }
        string Des { get; }
    }

    public interface IMembershipConsumeListView : IMembershipCardView
    {
        DateTime BeginDate { get; }
        DateTime EndDate { get; }
        DataTable Logs { set; }
    }

    public interface IMembershipDebtAndRepayListView : IMembershipCardView
    {
        DataTable Debts { set; }
    }

    public interface IMembershipRepaymentSetView : IMembershipCardView
    {
        /// <summary>
        /// 所还的欠款记录,空时按时间先后还
        /// </summary>
        string DebtLogID { get; }
        decimal Amount { get; set; }
        string PayType { get; }
        string Des { get; }
    }

    public interface IMembershipDebtAndRepayEditSetView : IMembershipRepaymentSetView
    {
    }

    /// <summary>
    /// 还款彩金(员工的分成)
    /// </summary>
    public interface IMembershipDebtAndRepayRewardSetView
    {
    }

    public interface IAdditionalCardListView : IMembershipCardView
    {
        DataTable AddCards { set; }
        /// <summary>
        /// 选中的附属卡 ID,没有时为 0
        /// </summary>
        int SelectedID { get; }
    }

    public interface IAdditionalCardSetView : IMembershipCardView
    {
        string AddCardNo { get; }
        string AddName { get; }
        string AddPhone { get; }
        string Relation { get; }
        string Remark { get; }
    }

    public interface IAdditionalCardTransferSetView : IMembershipCardView
    {
        int AddCardID { get; }
        string ToCardNo { get; }
        /// <summary>
        /// The target card of an additional-card transfer, paired with ToCardNo in the same way as
        /// InCard and InCardNo.
        /// </summary>
        HyCardDTO ToCard { get; set; }
    }

    public interface IDateTimeSetView
    {
        DateTime DtTime { get; set; }
    }

    /// <summary>
    /// 按视图的卡号查卡
    /// </summary>
    public static class MembershipCardQuery
    {
        /// <summary>
        /// Find returns this message when the number is null, empty or only whitespace, without
        /// calling the business object.
        /// </summary>
        public const string EmptyCardNo = "请输入会员卡号！";

        /// <summary>
        /// 查到时把卡交给视图;卡号为空或无此卡时为 false 及提示
        /// </summary>
        public static Tuple<bool, string> Query(IMembershipCardView view, IMembershipCardBLL bll)
        {
            // Clearing first means that if Find throws, the view holds no card instead of the card
            // of an earlier number.
            view.Card = null;
            HyCardDTO card;
            Tuple<bool, string> result = Find(view.CardNo, bll, out card);
            // On failure Find leaves card null, so a failed lookup always clears the view's card.
            view.Card = card;
            return result;
        }

        /// <summary>
        /// Item1 tells whether the card was found. Item2 is the holder's name on success and the
        /// prompt otherwise. For " 1001 ", GetCard receives the untrimmed " 1001 ", and a miss
        /// reports "无此卡资料：1001".
        /// </summary>
        public static Tuple<bool, string> Find(string cardNo, IMembershipCardBLL bll, out HyCardDTO card)
        {
            card = null;
            // A null number is treated as empty through the ?? "" fallback.
            if (string.IsNullOrEmpty((cardNo ?? "").Trim()))
            {
                return new Tuple<bool, string>(false, EmptyCardNo);
            }
            card = bll.GetCard(cardNo);
            if (card == null)
            {
                return new Tuple<bool, string>(false, "无此卡资料：" + cardNo.Trim());
            }
            return new Tuple<bool, string>(true, card.Name);
        }

        /// <summary>
        /// 操作前:视图的卡须是输入的卡号的卡,否则先查
        /// </summary>
        public static Tuple<bool, string> Ensure(IMembershipCardView view, IMembershipCardBLL bll)
        {
            // The cached card is reused only when its CardNo equals the trimmed input exactly
            // (ordinal ==). If Card.CardNo is "1001", input " 1001" skips the lookup, while input
            // "1002" goes through Query, which clears and refetches.
            if (view.Card != null && view.Card.CardNo == (view.CardNo ?? "").Trim())
            {
                return new Tuple<bool, string>(true, view.Card.Name);
            }
            return Query(view, bll);
        }
    }
}
