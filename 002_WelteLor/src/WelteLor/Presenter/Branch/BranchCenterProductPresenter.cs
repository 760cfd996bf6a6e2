/*
 * Binds a BranchCenterProduct view to an IBranchCenterProductBLL back end, which is either
 * supplied or created as a BranchCenterProductDAL. It offers methods named for paging CPs, looking
 * up UFDs and CP types, adding selected or all CPs, and deleting one by cpID.
 */
using System.Collections.Generic;

namespace WelteLor.Presenter.Branch
{
    public class BranchCenterProductPresenter
    {
        private WelteLor.BLL.Branch.IBranchCenterProductBLL m_bll;
        private IBranchCenterProductView m_view;
        /// <summary>
        /// Takes any IBranchCenterProductBLL implementation, bypassing the BranchCenterProductDAL
        /// that the view-only constructor would create.
        /// </summary>
        public BranchCenterProductPresenter(IBranchCenterProductView view, WelteLor.BLL.Branch.IBranchCenterProductBLL bll)
        {
            m_view = view;
            m_bll = bll;
        }
        public BranchCenterProductPresenter(IBranchCenterProductView view)
        {
            m_view = view;
            m_bll = new WelteLor.DAL.Branch.BranchCenterProductDAL();
        }

        public void GetCPs(int pageNum)
        {
            return;
        }

        public void GetUFDs()
        {
            return;
        }

        public void GetCPTypes()
        {
            return;
        }

        public void AddSomeCps(List<string> cpIDs)
        {
            return;
        }

        public void AddAllCps()
        {
            return;
        }

        public bool Delete(string cpID)
        {
            return true;
        }
    }
}
