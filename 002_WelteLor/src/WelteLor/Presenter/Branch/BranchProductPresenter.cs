/*
 * Binds a branch-product view to an IBranchProductBLL. Both are fixed at construction, and every
 * later call works through these two fields.
 */
namespace WelteLor.Presenter.Branch
{
    public class BranchProductPresenter
    {
        private IBranchProductView m_view;
        private WelteLor.BLL.Branch.IBranchProductBLL m_bll;

        /// <summary>
        /// Uses the caller's BLL, so a different IBranchProductBLL implementation can replace the
        /// default.
        /// </summary>
        public BranchProductPresenter(IBranchProductView view, WelteLor.BLL.Branch.IBranchProductBLL bll)
        {
            this.m_view = view;
            this.m_bll = bll;
        }

        /// <summary>
        /// Falls back to the static BranchProductBLL.Instance when no BLL is given.
        /// </summary>
        public BranchProductPresenter(IBranchProductView view)
        {
            this.m_view = view;
            this.m_bll = WelteLor.BLL.Branch.BranchProductBLL.Instance;
        }

        public void GetBranchs()
        {

        }

        public void GetTypes()
        {

        }

        public void GetCPs(int pageNum)
        {

        }

        public void AddSomeCpsToUFDs(System.Collections.Generic.List<string> cpIDs, System.Collections.Generic.List<string> ufds)
        {
        }

        public void AddAllCpsToUFDs(System.Collections.Generic.List<string> ufds)
        {
        }

        public bool Delete(string cpID)
        {
            return true;
        }
    }
}
