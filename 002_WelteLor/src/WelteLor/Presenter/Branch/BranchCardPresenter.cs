/*
 * Binds a branch-card view to an IBranchCardBLL back end, which is either supplied or created as a
 * BranchCardDAL. It gives the view public methods named for loading, paging, adding and deleting
 * cards.
 */
using System.Collections.Generic;

namespace WelteLor.Presenter.Branch
{
    public class BranchCardPresenter
    {
        private IBranchCardView m_view;
        private WelteLor.BLL.Branch.IBranchCardBLL m_bll;

        /// <summary>
        /// Lets a caller supply any IBranchCardBLL implementation in place of the default
        /// BranchCardDAL.
        /// </summary>
        public BranchCardPresenter(IBranchCardView view, WelteLor.BLL.Branch.IBranchCardBLL bll)
        {
            m_view = view;
            m_bll = bll;
        }
        public BranchCardPresenter(IBranchCardView view)
        {
            m_view = view;
            m_bll = new WelteLor.DAL.Branch.BranchCardDAL();
        }

        public void Init()
        {
            return;
        }

        public void GetCard(int pageNum)
        {
            return;
        }

        public bool Delete(string id)
        {
            return true;
        }

        public bool Add(List<string> ufds, List<string> cardIDs)
        {
            return true;
        }

        public bool AddAll(List<string> ufds)
        {
            return true;
        }
    }
}
