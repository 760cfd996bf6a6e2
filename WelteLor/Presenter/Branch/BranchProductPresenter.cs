/*
 * Binds a branch-product view to an IBranchProductBLL: the stores and categories, one page of the
 * chosen store's products (the head office's whole range when no store is chosen), giving
 * products to stores and taking one away. Both are fixed at construction.
 */
using WelteLor.DAL.Factory;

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
        /// Falls back to the factory's BLL when none is given.
        /// </summary>
        public BranchProductPresenter(IBranchProductView view)
        {
            this.m_view = view;
            this.m_bll = BLLCreator.Create<WelteLor.BLL.Branch.IBranchProductBLL>();
        }

        public void GetBranchs()
        {
            m_view.Branchs = m_bll.GetUFDs();
        }

        public void GetTypes()
        {
            m_view.LBTypes = m_bll.GetCPTypes();
        }

        public void GetCPs(int pageNum)
        {
            m_view.PageNum = pageNum;
            m_view.Products = m_bll.GetCPs(m_view.SelectedTypeID, m_view.SelectedUFD, pageNum, m_view.PageSize);
        }

        public void AddSomeCpsToUFDs(System.Collections.Generic.List<string> cpIDs, System.Collections.Generic.List<string> ufds)
        {
            m_bll.AddSomeCpsToUFDs(cpIDs, ufds);
        }

        public void AddAllCpsToUFDs(System.Collections.Generic.List<string> ufds)
        {
            m_bll.AddAllCpsToUFDs(ufds);
        }

        public bool Delete(string cpID)
        {
            return m_bll.Delete(cpID);
        }
    }
}
