/*
 * Fills a discount list view from the business layer: GetList passes the view's KeyWord to the
 * business object and assigns the result to the view's DataSource. The business object is either
 * passed in or resolved from BLLFactory by the view's UnitName.
 */
using System.Collections.Generic;
using WelteLor.DTO.BaseInfo;

namespace WelteLor.Presenter.BaseInfo
{
    public class DiscountListPresenter
    {
        private IDiscountListView m_view;
        private WelteLor.BLL.BaseInfo.IDiscountListBLL m_bll;//业务逻辑接口

        public DiscountListPresenter(IDiscountListView view, WelteLor.BLL.BaseInfo.IDiscountListBLL bll)
        {
            m_view = view;
            m_bll = bll;
        }

        public DiscountListPresenter(IDiscountListView view)
        {
            m_view = view;
            // UnitName is read here, so the view must already have it set when this presenter is
            // built.
            m_bll = BLLFactory<WelteLor.BLL.BaseInfo.IDiscountListBLL>.GetBLLInstance(m_view.UnitName);
        }

        /// <summary>
        /// 获取列表
        /// </summary>
        public void GetList()
        {
            m_view.DataSource = m_bll.GetList(m_view.KeyWord);
        }
        /// <summary>
        /// 删除
        /// </summary>

        public bool Delete(List<string> ids)
        {
            return true;
        }
    }
}
