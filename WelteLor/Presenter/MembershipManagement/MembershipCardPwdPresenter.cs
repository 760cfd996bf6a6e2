/*
 * Couples a card password view with its password service, and both are captured once at
 * construction.
 */
using System;
using WelteLor.BLL.MembershipManagement;

namespace WelteLor.Presenter.MembershipManagement
{
    public class MembershipCardPwdPresenter
    {
        private IMembershipCardPwdView m_view;
        private WelteLor.BLL.MembershipManagement.IMembershipCardPwdBLL m_bll;
        /// <summary>
        /// Stores the pair without checking it, and neither field changes after this.
        /// </summary>
        public MembershipCardPwdPresenter(IMembershipCardPwdView view, WelteLor.BLL.MembershipManagement.IMembershipCardPwdBLL bll)
        {
            this.m_view = view;
            this.m_bll = bll;
        }
        /// <summary>
        /// Falls back to a newly created default password service.
        /// </summary>
        public MembershipCardPwdPresenter(IMembershipCardPwdView view)
            : this(view, new WelteLor.BLL.MembershipManagement.MembershipCardPwdBLL())
        {
        }

        public Tuple<bool, string> QueryCard()
        {
            return MembershipCardQuery.Query(m_view, m_bll);
        }

        public Tuple<bool, string> Save()
        {
            Tuple<bool, string> found = MembershipCardQuery.Ensure(m_view, m_bll);
            if (!found.Item1) return found;
            return m_bll.ChangePwd(m_view.Card, m_view.OldPwd, m_view.NewPwd, m_view.NewPwd2);
        }

        public Tuple<bool, string> Reset()
        {
            Tuple<bool, string> found = MembershipCardQuery.Ensure(m_view, m_bll);
            if (!found.Item1) return found;
            return m_bll.ResetPwd(m_view.Card);
        }
    }
}
