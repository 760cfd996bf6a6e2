/*
 * Pairs a branch-membership view with a business-logic object so membership operations can reach
 * the data layer. Both fields are set once in a constructor and never reassigned, so each
 * presenter stays bound to one view and one BLL.
 */
namespace WelteLor.Presenter.Branch
{
    public class BranchMembershipPresenter
    {
        private IBranchMembershipView m_view;
        private WelteLor.BLL.Branch.IBranchMembershipBLL m_bll;

        /// <summary>
        /// Takes the BLL from the caller instead of the static BranchMembershipBLL.Instance, so
        /// another IBranchMembershipBLL can stand in.
        /// </summary>
        public BranchMembershipPresenter(IBranchMembershipView view, WelteLor.BLL.Branch.IBranchMembershipBLL bll)
        {
            this.m_view = view;
            this.m_bll = bll;
        }

        public BranchMembershipPresenter(IBranchMembershipView view)
        {
            this.m_view = view;
            this.m_bll = WelteLor.BLL.Branch.BranchMembershipBLL.Instance;
        }

        public void GetBranchs()
        {
        }

        public void GetMemberships(int pageNum)
        {
        }

        public bool Delete(string id)
        {
            return true;
        }

        public bool AddSomeToUFDs(System.Collections.Generic.List<string> ufds, System.Collections.Generic.List<string> thIDs)
        {
            return true;
        }

        public bool AddAllToUFDs(System.Collections.Generic.List<string> ufds)
        {
            return true;
        }
    }
}
