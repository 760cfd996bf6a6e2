/*
 * Fills the income and expense item list view: GetList sends the view's KeyWord and Udf filters to
 * the business layer and shows the result through DataSource. The business object is passed in or
 * resolved from BLLFactory by the view's UnitName, so UnitName must be set before construction.
 */
using System.Collections.Generic;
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
            return true;
        }
        #region 获取列表
        /// <summary>
        /// 获取列表
        /// </summary>
        public void GetList()
        {
            m_view.DataSource = m_bll.GetList(m_view.KeyWord, m_view.Udf);
        }
        #endregion
    }
}
