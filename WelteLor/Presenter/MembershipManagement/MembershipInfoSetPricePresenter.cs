/*
 * Joins the member pricing view to its IMembershipInfoSetPriceBLL service, which is either passed
 * in or created as a default client when only the view is given. Save sets the unit price the view
 * holds on its visit-count item.
 */
using System;
using WelteLor.BLL.MembershipManagement;
using WelteLor.Common;
using System.Windows.Forms;

namespace WelteLor.Presenter.MembershipManagement
{
    public class MembershipInfoSetPricePresenter
    {
        private IMembershipInfoSetPriceView m_view;
        private IMembershipInfoSetPriceBLL m_bll;
        /// <summary>
        /// The caller's service replaces the default client for this presenter's whole life.
        /// </summary>
        public MembershipInfoSetPricePresenter(IMembershipInfoSetPriceView view, IMembershipInfoSetPriceBLL bll)
        {
            m_view = view;
            m_bll = bll;
        }

        public MembershipInfoSetPricePresenter(IMembershipInfoSetPriceView view)
        {
            m_view = view;
            m_bll = new MembershipInfoSetPriceBLLClient();
        }

        /// <summary>
        /// 保存单价:成功时 Item1 为 true,否则 Item2 为提示
        /// </summary>
        public Tuple<bool, string> Save()
        {
            return m_bll.UpdatePrice(m_view.ID, m_view.Money);
        }
    }
}
