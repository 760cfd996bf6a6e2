/*
 * Pairs a branch-membership view with a business-logic object so membership operations can reach
 * the data layer: the stores, one page of the chosen store's packages (the head office's whole
 * range when no store is chosen), and giving packages to stores or taking one away. Both fields
 * are set once in a constructor and never reassigned.
 */
using WelteLor.DAL.Factory;

namespace WelteLor.Presenter.Branch
{
    public class BranchMembershipPresenter
    {
        private IBranchMembershipView m_view;
        private WelteLor.BLL.Branch.IBranchMembershipBLL m_bll;

        /// <summary>
        /// Takes the BLL from the caller instead of the factory's, so another IBranchMembershipBLL
        /// can stand in.
        /// </summary>
        public BranchMembershipPresenter(IBranchMembershipView view, WelteLor.BLL.Branch.IBranchMembershipBLL bll)
        {
            this.m_view = view;
            this.m_bll = bll;
        }

        public BranchMembershipPresenter(IBranchMembershipView view)
        {
            this.m_view = view;
            this.m_bll = BLLCreator.Create<WelteLor.BLL.Branch.IBranchMembershipBLL>();
        }

        public void GetBranchs()
        {
            m_view.Branchs = m_bll.GetUFDs();
        }

        public void GetMemberships(int pageNum)
        {
            m_view.Memberships = m_bll.GetMemberships(m_view.SelectedUFD, pageNum, m_view.PageSize);
        }

        public bool Delete(string id)
        {
            return m_bll.Delete(id);
        }

        public bool AddSomeToUFDs(System.Collections.Generic.List<string> ufds, System.Collections.Generic.List<string> thIDs)
        {
            return m_bll.AddSomeToUFDs(ufds, thIDs);
        }

        public bool AddAllToUFDs(System.Collections.Generic.List<string> ufds)
        {
            return m_bll.AddAllToUFDs(ufds);
        }
    }
}
