/*
 * Binds the branch list view to an IBranchListBLL back end. It lists the stores in use, or with
 * the flag the deleted ones, and deletes or restores a store by its code.
 */
using WelteLor.DAL.Factory;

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
        /// Private, so code outside this class always gets the BLL built by the public constructor.
        /// </summary>
        private BranchListPresenter(IBranchListView view, WelteLor.BLL.Branch.IBranchListBLL bll)
        {
            m_view = view;
            m_bll = bll;
        }
        public BranchListPresenter(IBranchListView view)
        {
            m_view = view;
            m_bll = BLLCreator.Create<WelteLor.BLL.Branch.IBranchListBLL>();
        }

        public void GetBranchs(bool isShowDel)
        {
            m_view.Branchs = m_bll.GetBranchs(isShowDel);
        }

        public bool Delete(string id)
        {
            return m_bll.Delete(id);
        }

        public bool UnDelete(string id)
        {
            return m_bll.UnDelete(id);
        }
    }
}
