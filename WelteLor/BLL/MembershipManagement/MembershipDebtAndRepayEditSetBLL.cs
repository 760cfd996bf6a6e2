/*
 * Handles member debts and repayments. Repay checks the amount against the card's debt and, for
 * card payment, the card's state and balance before the data access records it. The list queries
 * and record edits pass straight through to the card operation data access. The Client subclasses
 * supply default data-access objects, and the extra interfaces expose parts of the same class
 * under separate names.
 */
using System;
using System.Data;
using WelteLor.DAL;
using WelteLor.DTO.Hy;

namespace WelteLor.BLL.MembershipManagement
{
    /// <summary>
    /// 账务管理 - 欠费还费
    /// </summary>
    public class MembershipDebtAndRepayEditSetBLL : MembershipCardBLL, IMembershipDebtAndRepayEditSetBLL,
        IMembershipDebtAndRepayListBLL, IMembershipRepaymentSetBLL
    {
        /// <summary>
        /// 从卡余额还款的支付方式
        /// </summary>
        public const string PayByCard = "卡";

        public MembershipDebtAndRepayEditSetBLL(IHy_CardDAL dalHyCard, IHy_CardOptDAL dalCardOpt) : base(dalHyCard, dalCardOpt)
        {
        }

        public DataTable GetDebts(HyCardDTO card)
        {
            // A null card is passed on as a null ID rather than refused.
            return m_dalCardOpt.GetDebts(card == null ? null : card.ID);
        }

        public Tuple<bool, string> Repay(HyCardDTO card, string debtLogID, decimal amount, string payType, string des)
        {
            if (card == null) return Fail("请先查询会员卡！");
            if (amount <= 0) return Fail("请输入还款金额！");
            // The amount must be in (0, Debt], and this check runs before the pay type is looked
            // at.
            if (amount > card.Debt) return Fail("还款金额不能超过欠款" + card.Debt.ToString("0.00") + "！");
            // Only card payment is held to the card's state and balance: with Debt 100 and Balance
            // 30, paying 50 by card fails, while another payType passes on to the data access.
            if (payType == PayByCard)
            {
                string refused = Refusal(card, DateTime.Today);
                if (refused != null) return Fail(refused);
                if (amount > card.Balance) return Fail("会员卡余额不足！");
            }
            return Result(m_dalCardOpt.Repay(card.ID, debtLogID, amount, payType, des), "还款失败：欠款已变动，请重新查询！");
        }

        /// <summary>
        /// 欠款和还款列表(HyDebtAndRepayListForm)的查询与对记录的操作
        /// </summary>
        public DataTable GetDebtAndRepayList(string type, string cardNo, DateTime min, DateTime max, bool withDeleted)
        {
            return m_dalCardOpt.GetDebtAndRepayList(type, cardNo, min, max, withDeleted);
        }

        public bool WriteOffDebt(int logNo)
        {
            return m_dalCardOpt.WriteOffDebt(logNo);
        }

        public bool CancelRepay(int logNo, bool restore)
        {
            return m_dalCardOpt.CancelRepay(logNo, restore);
        }

        public bool SetRepayChecked(int logNo, bool isChecked)
        {
            return m_dalCardOpt.SetRepayChecked(logNo, isChecked);
        }

        public int SetRepayDates(DateTime date, int[] logNos)
        {
            return m_dalCardOpt.SetRepayDates(date, logNos);
        }

        public void LogOpt(string logID, string optType, string optValue)
        {
            m_dalCardOpt.LogOpt(logID, optType, optValue);
        }

        public DateTime GetServerTime()
        {
            return m_dalCardOpt.GetServerTime();
        }
    }

    public class MembershipDebtAndRepayEditSetBLLClient : MembershipDebtAndRepayEditSetBLL
    {
        public MembershipDebtAndRepayEditSetBLLClient() : base(new Hy_CardDAL(), new Hy_CardOptDAL())
        {
        }
    }

    /// <summary>
    /// Adds no members; it and MembershipRepaymentSetBLLClient inherit the parameterless
    /// constructor with the default data access under their own type names.
    /// </summary>
    public class MembershipDebtAndRepayListBLLClient : MembershipDebtAndRepayEditSetBLLClient
    {
    }

    public class MembershipRepaymentSetBLLClient : MembershipDebtAndRepayEditSetBLLClient
    {
    }

    /// <summary>
    /// 欠款和还款列表
    /// </summary>
    public interface IMembershipDebtAndRepayListBLL : IMembershipCardBLL
    {
        /// <summary>
        /// Already implemented by MembershipDebtAndRepayEditSetBLL, which declares this interface.
        /// </summary>
        DataTable GetDebts(HyCardDTO card);
    }

    /// <summary>
    /// 还款
    /// </summary>
    public interface IMembershipRepaymentSetBLL : IMembershipCardBLL
    {
        Tuple<bool, string> Repay(HyCardDTO card, string debtLogID, decimal amount, string payType, string des);
    }

    /// <summary>
    /// 会员密码设置(基础资料)
    /// </summary>
    public interface IMenbershipPasswordSetBLL : IMembershipCardPwdBLL
    {
    }

    /// <summary>
    /// Has no body, so it is built through MembershipCardPwdBLL's parameterless constructor with
    /// the default data-access objects.
    /// </summary>
    public class MenbershipPasswordSetBLLClient : MembershipCardPwdBLL, IMenbershipPasswordSetBLL
    {
    }
}
