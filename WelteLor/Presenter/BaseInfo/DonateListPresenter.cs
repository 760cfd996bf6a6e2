/*
 * Fills a top-up bonus list view: GetDonates passes the view's Keyword and Udf filters to the
 * business layer and assigns the result to DataSource. The business object comes either from the
 * caller or from BLLFactory keyed by the view's UnitName.
 */
using System.Collections.Generic;
using WelteLor.DAL.Factory;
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
            // The view has no unit name: the business object is made for this presenter.
            m_bll = BLLCreator.Create<WelteLor.BLL.BaseInfo.IDonateListBLL>();
        }

        #region 获取赠送列表
        /// <summary>
        /// 获取赠送列表
        /// </summary>
        public void GetDonates()
        {
            // The gifts of the view's card type, smallest top-up first.
            m_view.Donates = m_bll.GetDonates(m_view.CardID);
        }
        #endregion

        #region 删除赠送
        /// <summary>
        /// 删除赠送
        /// </summary>
        public bool Delete(List<string> ids)
        {
            return m_bll.Delete(ids);
        }
        #endregion
    }
}
