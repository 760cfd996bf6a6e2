/*
 * Ties the membership-item selection view to an IMemberShipItemSelectListBLL back end. The caller
 * either passes that back end in, or the one-argument constructor builds a
 * MemberShipItemSelectListDAL.
 */
using WelteLor.Model;

namespace WelteLor.Presenter.CommonForms
{
    public class MemberShipItemSelectListPresenter
    {
        private IMemberShipItemSelectListView m_view;
        private WelteLor.BLL.CommonForms.IMemberShipItemSelectListBLL m_bll;

        public MemberShipItemSelectListPresenter(IMemberShipItemSelectListView view, WelteLor.BLL.CommonForms.IMemberShipItemSelectListBLL bll)
        {
            m_view = view;
            m_bll = bll;
        }
        public MemberShipItemSelectListPresenter(IMemberShipItemSelectListView view)
        {
            m_view = view;
            // The partly qualified DAL name is looked up outward from this namespace.
            m_bll = new DAL.CommonForms.MemberShipItemSelectListDAL();

        }
    }
}
