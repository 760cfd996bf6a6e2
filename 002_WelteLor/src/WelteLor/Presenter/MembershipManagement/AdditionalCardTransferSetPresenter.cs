/*
 * Pairs an additional card transfer view with an IAdditionalCardTransferSetBLL object, holding
 * both references set by the two-argument constructor.
 */
using WelteLor.BLL.MembershipManagement;

namespace WelteLor.Presenter.MembershipManagement
{
    public class AdditionalCardTransferSetPresenter
    {
        private IAdditionalCardTransferSetView m_view = null;
        private WelteLor.BLL.MembershipManagement.IAdditionalCardTransferSetBLL m_bll = null;

        public AdditionalCardTransferSetPresenter(IAdditionalCardTransferSetView view, WelteLor.BLL.MembershipManagement.IAdditionalCardTransferSetBLL bll)
        {
            this.m_view = view;
            this.m_bll = bll;
           
        }

        /// <summary>
        /// Chains with a new AdditionalCardTransferSetModel, so each presenter built this way gets
        /// its own BLL instance rather than a shared one.
        /// </summary>
        public AdditionalCardTransferSetPresenter(IAdditionalCardTransferSetView view)
            : this(view, new Model.MembershipManagement.AdditionalCardTransferSetModel())
        {
        }
    }
}
