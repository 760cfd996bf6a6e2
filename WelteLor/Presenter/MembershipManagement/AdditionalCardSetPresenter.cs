/*
 * Pairs an additional card entry view with an IAdditionalCardSetBLL object and keeps both
 * references.
 */
using WelteLor.BLL.MembershipManagement;

namespace WelteLor.Presenter.MembershipManagement
{
    public class AdditionalCardSetPresenter
    {
        private IAdditionalCardSetView m_view = null;
        private WelteLor.BLL.MembershipManagement.IAdditionalCardSetBLL m_bll = null;

        /// <summary>
        /// Assigns the view and BLL unchanged, with no null checks. The one-argument overload
        /// reaches here with a new AdditionalCardSetModel.
        /// </summary>
        public AdditionalCardSetPresenter(IAdditionalCardSetView view, WelteLor.BLL.MembershipManagement.IAdditionalCardSetBLL bll)
        {
            this.m_view = view;
            this.m_bll = bll;
           
        }

        public AdditionalCardSetPresenter(IAdditionalCardSetView view)
            : this(view, new Model.MembershipManagement.AdditionalCardSetModel())
        {
        }

        public System.Tuple<bool, string> Save()
        {
            System.Tuple<bool, string> found = MembershipCardQuery.Ensure(m_view, m_bll);
            if (!found.Item1) return found;
            return m_bll.Add(m_view.Card, m_view.AddCardNo, m_view.AddName, m_view.AddPhone, m_view.Relation, m_view.Remark);
        }
    }
}
