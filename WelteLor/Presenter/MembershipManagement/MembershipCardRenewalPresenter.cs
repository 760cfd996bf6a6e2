/*
 * Joins a card renewal view to the renewal service and fixes both references when the presenter is
 * built.
 */
using System;
using WelteLor.BLL.MembershipManagement;

namespace WelteLor.Presenter.MembershipManagement
{
    public class MembershipCardRenewalPresenter
    {
        private IMembershipCardRenewalView m_view;
        private WelteLor.BLL.MembershipManagement.IMembershipCardRenewalBLL m_bll;
        /// <summary>
        /// Accepts any renewal service implementation and stores it along with the view without
        /// validation.
        /// </summary>
        public MembershipCardRenewalPresenter(IMembershipCardRenewalView view, WelteLor.BLL.MembershipManagement.IMembershipCardRenewalBLL bll)
        {
            this.m_view = view;
            this.m_bll = bll;
        }
        /// <summary>
        /// Creates its own default renewal service and passes it to the constructor above.
        /// </summary>
        public MembershipCardRenewalPresenter(IMembershipCardRenewalView view)
            : this(view, new WelteLor.BLL.MembershipManagement.MembershipCardRenewalBLL())
        {
        }

        /// <summary>
        /// 查卡,新的有效期默认为原有效期(或今天)后一年
        /// </summary>
        public Tuple<bool, string> QueryCard()
        {
            Tuple<bool, string> result = MembershipCardQuery.Query(m_view, m_bll);
            if (m_view.Card != null)
            {
                DateTime from = m_view.Card.EndDate.HasValue && m_view.Card.EndDate.Value > DateTime.Today ? m_view.Card.EndDate.Value : DateTime.Today;
                m_view.EndDate = from.Date.AddYears(1);
            }
            return result;
        }

        public Tuple<bool, string> Save()
        {
            Tuple<bool, string> found = MembershipCardQuery.Ensure(m_view, m_bll);
            if (!found.Item1) return found;
            Tuple<bool, string> result = m_bll.Renew(m_view.Card, m_view.EndDate, m_view.Cost, m_view.Des);
            if (result.Item1) m_view.Card = m_bll.GetCard(m_view.CardNo);
            return result;
        }
    }
}
