/*
 * Fills a discount list view from the business layer: GetList passes the view's KeyWord to the
 * business object and assigns the result to the view's DataSource. The business object is either
 * passed in or resolved from BLLFactory by the view's UnitName.
 */
using System.Collections.Generic;
using WelteLor.DAL.Factory;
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
            // The view has no unit name: the business object is made for this presenter.
            m_bll = BLLCreator.Create<WelteLor.BLL.BaseInfo.IDiscountListBLL>();
        }

        /// <summary>
        /// 获取列表
        /// </summary>
        public void GetList()
        {
            // The view's item (the card type) and item type; an empty type lists every type.
            m_view.Discounts = m_bll.GetDiscounts(m_view.ItemID, m_view.ItemTypeCode);
        }
        /// <summary>
        /// 删除
        /// </summary>

        public bool Delete(List<string> ids)
        {
            return m_bll.Delete(ids);
        }
    }
}
