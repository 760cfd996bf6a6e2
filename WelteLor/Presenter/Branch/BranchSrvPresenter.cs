/*
 * Binds a branch-service view to an IBranchSrvBLL: the stores and categories, one page of the
 * chosen store's service items (every item when no store is chosen), giving items to stores and
 * taking one away. Both references are set once in a constructor.
 */
using WelteLor.DAL.Factory;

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
        /// Uses the factory's BLL when none is supplied.
        /// </summary>
        public BranchSrvPresenter(IBranchSrvView view)
        {
            this.m_view = view;
            m_bll = BLLCreator.Create<WelteLor.BLL.Branch.IBranchSrvBLL>();
        }

        public void GetBranchs()
        {
            m_view.Branchs = m_bll.GetUFDs();
        }

        public void GetTypes()
        {
            m_view.LBTypes = m_bll.GetTypes();
        }

        public void AddSomeToUFDs(System.Collections.Generic.List<string> cpIDs, System.Collections.Generic.List<string> ufds)
        {
            m_bll.AddSomeToUFDs(cpIDs, ufds);
        }

        public void AddAllToUFDs(System.Collections.Generic.List<string> ufds)
        {
            m_bll.AddAllToUFDs(ufds);
        }

        public bool Delete(string id)
        {
            return m_bll.Delete(id);
        }

        public void GetSrvs(int pageNum)
        {
            m_view.PageNum = pageNum;
            m_view.Srvs = m_bll.GetSrvs(m_view.SelectedTypeID, m_view.SelectedUFD, pageNum, m_view.PageSize);
        }
    }
}
