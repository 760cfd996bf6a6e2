/*
 * Backs the promotion list screen. GetDots fills the view with one page of the BLL's promotions whose
 * name holds the view's keyword, and Delete passes an ID to the BLL and returns its success flag.
 */
using WelteLor.BLL.BaseInfo;
using WelteLor.DTO.BaseInfo;
using WelteLor.Common;
using WelteLor.DAL.Factory;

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
            this.m_bll = BLLCreator.Create<IPromotionListBLL>();
        }

        public void GetDots()
        {
            m_view.DataSource = ListPage.Of(this.m_bll.GetDtos(), m_view.KeyWord, p => new[] { p.NAME },
                m_view.PageNum, m_view.PageSize);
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
