/*
 * Backs the promotion list screen. GetDots fills the view's report viewer with the BLL's promotion
 * data, and Delete passes an ID to the BLL and returns its success flag.
 */
using WelteLor.BLL.BaseInfo;
using WelteLor.DTO.BaseInfo;

namespace WelteLor.Presenter.BaseInfo
{
    public class PromotionListPresenter
    {
        private IPromotionListView m_view;
        private IPromotionListBLL m_bll;

        public PromotionListPresenter(IPromotionListView view, IPromotionListBLL bll)
        {
            this.m_view = view;
            this.m_bll = bll;
        }

        public PromotionListPresenter(IPromotionListView view)
        {
            this.m_view = view;
            this.m_bll = new PromotionListBLL();
        }

        public void GetDots()
        {
            m_view.ReportViewer.DataSource = this.m_bll.GetDots();
        }

        /// <summary>
        /// Does not refresh the viewer, so GetDots must run again to show the change.
        /// </summary>
        public bool Delete(string id)
        {
            return this.m_bll.Delete(id);
        }

    }
}
