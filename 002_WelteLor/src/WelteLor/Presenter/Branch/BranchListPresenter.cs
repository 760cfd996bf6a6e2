/*
 * Binds the branch list view to an IBranchListBLL back end. It offers methods named for fetching
 * branches, with a flag for deleted ones, and for Delete and UnDelete by id.
 */
namespace WelteLor.Presenter.Branch
{
    /// <summary>
    /// 分店列表Presenter
    /// </summary>
    public class BranchListPresenter
    {
        private IBranchListView m_view;
        private WelteLor.BLL.Branch.IBranchListBLL m_bll;

        /// <summary>
        /// Private, so code outside this class always gets the BranchListDAL built by the public
        /// constructor.
        /// </summary>
        private BranchListPresenter(IBranchListView view, WelteLor.BLL.Branch.IBranchListBLL bll)
        {
            m_view = view;
            m_bll = bll;
        }
        public BranchListPresenter(IBranchListView view)
        {
            m_view = view;
            m_bll = new WelteLor.DAL.Branch.BranchListDAL();
        }

        public void GetBranchs(bool isShowDel)
        {
        }

        public bool Delete(string id)
        {
            return true;
        }

        public bool UnDelete(string id)
        {
            return true;
        }
    }
}
