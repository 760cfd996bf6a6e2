/*
 * Holds the debt and repayment list view together with its IMembershipDebtAndRepayListBLL service,
 * which the caller either supplies or leaves to the presenter to create.
 */
using System;
using WelteLor.BLL.MembershipManagement;
using WelteLor.Common;
using System.Windows.Forms;

namespace WelteLor.Presenter.MembershipManagement
{
    public class MembershipDebtAndRepayListPresenter
    {
        private IMembershipDebtAndRepayListView m_view;
        private IMembershipDebtAndRepayListBLL m_bll;

        public MembershipDebtAndRepayListPresenter(IMembershipDebtAndRepayListView view, IMembershipDebtAndRepayListBLL bll)
        {
            m_view = view;
            m_bll = bll;
        }

        public MembershipDebtAndRepayListPresenter(IMembershipDebtAndRepayListView view)
        {
            m_view = view;
            // With only the view given, the presenter makes and keeps a fresh
            // MembershipDebtAndRepayListBLLClient as its service.
            m_bll = new MembershipDebtAndRepayListBLLClient();
        }

        /// <summary>
        /// 卡号为空时列出全部会员未还清的欠款,否则列出该卡的
        /// </summary>
        public Tuple<bool, string> DataQry()
        {
            Tuple<bool, string> result = new Tuple<bool, string>(true, "");
            m_view.Card = null;
            if (!string.IsNullOrEmpty((m_view.CardNo ?? "").Trim()))
            {
                result = MembershipCardQuery.Query(m_view, m_bll);
                if (!result.Item1)
                {
                    m_view.Debts = null;
                    return result;
                }
            }
            m_view.Debts = m_bll.GetDebts(m_view.Card);
            return result;
        }
    }
}
