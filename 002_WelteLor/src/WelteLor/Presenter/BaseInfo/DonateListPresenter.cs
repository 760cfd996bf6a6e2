/*
 * Fills a top-up bonus list view: GetDonates passes the view's Keyword and Udf filters to the
 * business layer and assigns the result to DataSource. The business object comes either from the
 * caller or from BLLFactory keyed by the view's UnitName.
 */
using System.Collections.Generic;
using WelteLor.DTO.BaseInfo;

namespace WelteLor.Presenter.BaseInfo
{
    public class DonateListPresenter
    {
        private IDonateListView m_view;
        private WelteLor.BLL.BaseInfo.IDonateListBLL m_bll;//业务逻辑接口

        public DonateListPresenter(IDonateListView view, WelteLor.BLL.BaseInfo.IDonateListBLL bll)
        {
            m_view = view;
            m_bll = bll;
        }

        public DonateListPresenter(IDonateListView view)
        {
            m_view = view;
            // Needs the view's UnitName to be set already when this constructor runs.
            m_bll = BLLFactory<WelteLor.BLL.BaseInfo.IDonateListBLL>.GetBLLInstance(m_view.UnitName);
        }

        #region 获取赠送列表
        /// <summary>
        /// 获取赠送列表
        /// </summary>
        public void GetDonates()
        {
            m_view.DataSource = m_bll.GetDonates(m_view.Keyword, m_view.Udf);
        }
        #endregion

        #region 删除赠送
        /// <summary>
        /// 删除赠送
        /// </summary>
        public bool Delete(List<string> ids)
        {
            return true;
        }
        #endregion
    }
}
