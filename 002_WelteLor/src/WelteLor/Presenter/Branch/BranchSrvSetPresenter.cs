/*
 * Connects a branch-service settings view to an IBranchSrvSetBLL, taking the BLL either from the
 * caller or from the static BranchSrvSetBLL.Instance.
 */
namespace WelteLor.Presenter.Branch
{
    public class BranchSrvSetPresenter
    {
        private IBranchSrvSetView m_view;
        private WelteLor.BLL.Branch.IBranchSrvSetBLL m_bll;

        /// <summary>
        /// Both references stay fixed after construction.
        /// </summary>
        public BranchSrvSetPresenter(IBranchSrvSetView view, WelteLor.BLL.Branch.IBranchSrvSetBLL bll)
        {
            this.m_view = view;
            this.m_bll = bll;
        }

        public BranchSrvSetPresenter(IBranchSrvSetView view)
        {
            this.m_view = view;
            m_bll = WelteLor.BLL.Branch.BranchSrvSetBLL.Instance;
        }

        public bool Update()
        {
            return true;
        }
    }
}
