/*
 * Presenter for the membership reward settings screen, with fields for an
 * IReceiptMembershipRewardSetView and its matching business-logic interface. It can be constructed
 * either with both objects or from the view alone.
 */
using System;
using WelteLor.BLL.IncomeManagement;
using WelteLor.DAL.Factory;
using WelteLor.Presenter.MembershipManagement;

namespace WelteLor.Presenter.IncomeManagement
{
    public class ReceiptMembershipRewardSetPresenter
    {
        private IReceiptMembershipRewardSetView m_view;
        #region 属性

        private WelteLor.BLL.IncomeManagement.IReceiptMembershipRewardSetBLL m_bll;
        #endregion
        public ReceiptMembershipRewardSetPresenter(IReceiptMembershipRewardSetView view, WelteLor.BLL.IncomeManagement.IReceiptMembershipRewardSetBLL bll)
        {
            m_view = view;
            m_bll = bll;
        }

        public ReceiptMembershipRewardSetPresenter(IReceiptMembershipRewardSetView view) 
        {
            m_view = view;
            m_bll = BLLCreator.Create<IReceiptMembershipRewardSetBLL>();
        }

        public Tuple<bool, string> QueryCard()
        {
            return MembershipCardQuery.Query(m_view, m_bll);
        }

        public Tuple<bool, string> Save()
        {
            Tuple<bool, string> found = MembershipCardQuery.Ensure(m_view, m_bll);
            if (!found.Item1) return found;
            Tuple<bool, string> result = m_bll.Gift(m_view.Card, m_view.Money, m_view.Des);
            if (result.Item1) m_view.Card = m_bll.GetCard(m_view.CardNo);
            return result;
        }

    }
}
