/*
 * Joins the member password view to its IMenbershipPasswordSetBLL service, which is either passed
 * in or created by default.
 */
using System;
using WelteLor.BLL.MembershipManagement;
using WelteLor.Common;

namespace WelteLor.Presenter.MembershipManagement
{
    public class MenbershipPasswordSetPresenter
    {
        private IMenbershipPasswordSetView m_view;
        private IMenbershipPasswordSetBLL m_bll;
        /// <summary>
        /// The service passed here is kept as given, in place of the default client.
        /// </summary>
        public MenbershipPasswordSetPresenter(IMenbershipPasswordSetView view, IMenbershipPasswordSetBLL bll)
        {
            m_view = view;
            m_bll = bll;
        }

        public MenbershipPasswordSetPresenter(IMenbershipPasswordSetView view)
        {
            m_view = view;
            m_bll = new MenbershipPasswordSetBLLClient();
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
    }
}
