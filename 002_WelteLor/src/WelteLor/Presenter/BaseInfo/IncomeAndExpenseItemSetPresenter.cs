/*
 * Edits the lists of income and expense item names for a unit. GetInfo asks the business layer for
 * the record matching the view's UnitId and shows its item lists. Add and Update read the view's
 * Id and both lists into a DTO and return the business layer's success flag and message.
 */
using System;
using System.Collections.Generic;
using WelteLor.DTO.BaseInfo;

namespace WelteLor.Presenter.BaseInfo
{
    public class IncomeAndExpenseItemSetPresenter
    {
        private IIncomeAndExpenseItemSetView m_view;
        private WelteLor.BLL.BaseInfo.IIncomeAndExpenseItemSetBLL m_bll;//业务逻辑接口

        public IncomeAndExpenseItemSetPresenter(IIncomeAndExpenseItemSetView view, WelteLor.BLL.BaseInfo.IIncomeAndExpenseItemSetBLL bll)
        {
            m_view = view;
            m_bll = bll;
        }

        public IncomeAndExpenseItemSetPresenter(IIncomeAndExpenseItemSetView view)
        {
            m_view = view;
            m_bll = BLLFactory<WelteLor.BLL.BaseInfo.IIncomeAndExpenseItemSetBLL>.GetBLLInstance(m_view.UnitName);
        }

        #region 获取信息
        /// <summary>
        /// 获取信息
        /// </summary>
        public void GetInfo()
        {
            IncomeAndExpenseItemSetDTO dto = m_bll.GetInfo(m_view.UnitId);
            // UnitId is overwritten with the loaded record's Id, while Add and Update read the
            // view's Id property instead.
            m_view.UnitId = dto.Id;
            m_view.IncomeItems = dto.IncomeItems;
            m_view.ExpenseItems = dto.ExpenseItems;
        }
        #endregion

        #region 新增
        /// <summary>
        /// 新增
        /// </summary>
        public Tuple<bool, string> Add()
        {
            IncomeAndExpenseItemSetDTO dto = new IncomeAndExpenseItemSetDTO();

            dto.Id = m_view.Id;
            // These are explicit casts: null lists pass through as null, but a view list of any
            // type other than List<string> throws InvalidCastException.
            dto.ExpenseItems = (List<string>)m_view.ExpenseItems;
            dto.IncomeItems = (List<string>)m_view.IncomeItems;

            return m_bll.Add(dto);
        }

        #endregion

        #region 修改
        /// <summary>
        /// 修改
        /// </summary>
        public Tuple<bool, string> Update()
        {
            IncomeAndExpenseItemSetDTO dto = new IncomeAndExpenseItemSetDTO();

            dto.Id = m_view.Id;
            // Builds the same DTO shape as Add, from the same view fields.
            dto.ExpenseItems = (List<string>)m_view.ExpenseItems;
            dto.IncomeItems = (List<string>)m_view.IncomeItems;


            return m_bll.Add(dto);
        }
        #endregion
    }
}
