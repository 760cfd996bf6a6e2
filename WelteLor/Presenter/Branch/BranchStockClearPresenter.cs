/*
 * Connects a stock-clearing view to an IBranchStockClearBLL, taken from the caller or, in the
 * single-argument constructor, from the static BranchStockClearBLL.Instance.
 */
namespace WelteLor.Presenter.Branch
{
    public class BranchStockClearPresenter
    {
        private IBranchStockClearView m_view;
        private WelteLor.BLL.Branch.IBranchStockClearBLL m_bll;

        /// <summary>
        /// The view and the BLL are stored once and never reassigned.
        /// </summary>
        public BranchStockClearPresenter(IBranchStockClearView view, WelteLor.BLL.Branch.IBranchStockClearBLL bll)
        {
            this.m_view = view;
            this.m_bll = bll;
        }

        public BranchStockClearPresenter(IBranchStockClearView view)
        {
            this.m_view = view;
            m_bll = WelteLor.BLL.Branch.BranchStockClearBLL.Instance;
        }

        public bool StockClear(string ufd)
        {
            return m_bll.StockClear(ufd);
        }
    }
}
