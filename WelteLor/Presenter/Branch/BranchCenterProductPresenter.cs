/*
 * Binds a BranchCenterProduct view to an IBranchCenterProductBLL back end, which is either
 * supplied or made by the BLL factory. It lists the stores, the product categories and one page of
 * the head office's products as the chosen store has them; ProEdit (Edits for several) gives a
 * product to the store with its stock limits, ProDel and Delete take it away from the store, and
 * AddSomeCps / AddAllCps give chosen or all products to every store.
 */
using System.Collections.Generic;
using System.Linq;
using WelteLor.Common;
using WelteLor.DAL.Factory;
using WelteLor.DTO.Branch;

namespace WelteLor.Presenter.Branch
{
    public class BranchCenterProductPresenter
    {
        private WelteLor.BLL.Branch.IBranchCenterProductBLL m_bll;
        private IBranchCenterProductView m_view;
        private IDataForPage<BranchCenterProductDTO> m_page;
        /// <summary>
        /// Takes any IBranchCenterProductBLL implementation, bypassing the factory's that the
        /// view-only constructor would create.
        /// </summary>
        public BranchCenterProductPresenter(IBranchCenterProductView view, WelteLor.BLL.Branch.IBranchCenterProductBLL bll)
        {
            m_view = view;
            m_bll = bll;
        }
        public BranchCenterProductPresenter(IBranchCenterProductView view)
        {
            m_view = view;
            m_bll = BLLCreator.Create<WelteLor.BLL.Branch.IBranchCenterProductBLL>();
        }

        public void GetCPs(int pageNum)
        {
            m_page = m_bll.GetCPs(m_view.SelectedTypeID, m_view.SelectedUFD, pageNum, m_view.PageSize);
            m_view.Products = m_page;
        }

        public void GetUFDs()
        {
            m_view.Branchs = m_bll.GetUFDs();
        }

        public void GetCPTypes()
        {
            m_view.LBTypes = m_bll.GetCPTypes();
        }

        public void AddSomeCps(List<string> cpIDs)
        {
            m_bll.AddSomeCpsToUFDs(cpIDs);
        }

        public void AddAllCps()
        {
            m_bll.AddAllCpsToUFDs();
        }

        public bool Delete(string cpID)
        {
            return m_bll.Delete(cpID);
        }

        /// <summary>
        /// 门店的商品及其库存上下限(没有时给门店)
        /// </summary>
        public bool ProEdit(BranchCenterProductDTO dto)
        {
            return m_bll.Edit(dto);
        }

        public bool Edits(List<BranchCenterProductDTO> list)
        {
            bool ok = true;
            foreach (BranchCenterProductDTO dto in list)
                ok = m_bll.Edit(dto) && ok;
            return ok;
        }

        /// <summary>
        /// 作废门店的一个商品(本页的总部商品)
        /// </summary>
        public bool ProDel(BranchCenterProductDTO dto)
        {
            BranchCenterProductDTO row = m_page == null ? null : m_page.Data.FirstOrDefault(p => p.CENTERPRODUCTID == dto.CENTERPRODUCTID);
            return row != null && !string.IsNullOrEmpty(row.ID) && Delete(row.ID);
        }
    }
}
