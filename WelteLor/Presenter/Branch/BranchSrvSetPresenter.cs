/*
 * Connects a branch-service settings view to an IBranchSrvSetBLL, taking the BLL either from the
 * caller or from the BLL factory: Update saves the view's price as the store's price of the item.
 */
using WelteLor.DAL.Factory;
using WelteLor.DTO.Branch;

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
            m_bll = BLLCreator.Create<WelteLor.BLL.Branch.IBranchSrvSetBLL>();
        }

        public bool Update()
        {
            return m_bll.Update(new BranchSrvSetDTO { ID = m_view.ID, FJG = m_view.Price });
        }
    }
}
