/*
 * Binds a branch-service view to an IBranchSrvBLL. Both references are set once in a constructor
 * and used by every later call.
 */
namespace WelteLor.Presenter.Branch
{
    public class BranchSrvPresenter
    {
        private IBranchSrvView m_view;
        private WelteLor.BLL.Branch.IBranchSrvBLL m_bll;

        /// <summary>
        /// Accepts any IBranchSrvBLL, so the default logic object can be replaced.
        /// </summary>
        public BranchSrvPresenter(IBranchSrvView view, WelteLor.BLL.Branch.IBranchSrvBLL bll)
        {
            this.m_view = view;
            this.m_bll = bll;
        }

        /// <summary>
        /// Uses the static BranchSrvBLL.Instance when no BLL is supplied.
        /// </summary>
        public BranchSrvPresenter(IBranchSrvView view)
        {
            this.m_view = view;
            m_bll = WelteLor.BLL.Branch.BranchSrvBLL.Instance;
        }

        public void GetBranchs()
        {

        }

        public void GetTypes()
        {

        }

        public void AddSomeToUFDs(System.Collections.Generic.List<string> cpIDs, System.Collections.Generic.List<string> ufds)
        {
        }

        public void AddAllToUFDs(System.Collections.Generic.List<string> ufds)
        {
        }

        public bool Delete(string id)
        {
            return true;
        }

        public void GetSrvs(int pageNum)
        {

        }
    }
}
