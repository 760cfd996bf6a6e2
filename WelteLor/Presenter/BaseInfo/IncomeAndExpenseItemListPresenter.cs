/*
 * Fills the income and expense item list view: GetList sends the view's KeyWord and Udf filters to
 * the business layer and shows the result through DataSource. The business object is passed in or
 * resolved from BLLFactory by the view's UnitName, so UnitName must be set before construction.
 */
using System.Collections.Generic;
using WelteLor.Common;
using WelteLor.DAL.Factory;
using WelteLor.DTO.BaseInfo;

namespace WelteLor.Presenter.BaseInfo
{
    public class IncomeAndExpenseItemListPresenter
    {
        private IIncomeAndExpenseItemListView m_view;
        private WelteLor.BLL.BaseInfo.IIncomeAndExpenseItemListBLL m_bll;//业务逻辑接口

        public IncomeAndExpenseItemListPresenter(IIncomeAndExpenseItemListView view, WelteLor.BLL.BaseInfo.IIncomeAndExpenseItemListBLL bll)
        {
            m_view = view;
            m_bll = bll;
        }

        public IncomeAndExpenseItemListPresenter(IIncomeAndExpenseItemListView view)
        {
            m_view = view;
            m_bll = BLLFactory<WelteLor.BLL.BaseInfo.IIncomeAndExpenseItemListBLL>.GetBLLInstance(m_view.UnitName);
        }


        /// <summary>
        /// 停用/启用
        /// </summary>
        public bool IsDel(List<string> ids,bool isDel)
        {
            return m_bll.IsDel(ids, isDel);
        }
        #region 获取列表
        /// <summary>
        /// 获取列表
        /// </summary>
        public void GetList()
        {
            // The keyword matches the name or the type (加/减); deleted items come only when the
            // view shows them.
            m_view.DataSource = ListPage.Of(m_bll.GetList(m_view.IsShowDel), m_view.KeyWord,
                i => new[] { i.NAME, i.LB }, m_view.PageNum, m_view.PageSize);
        }
        #endregion
    }
}
