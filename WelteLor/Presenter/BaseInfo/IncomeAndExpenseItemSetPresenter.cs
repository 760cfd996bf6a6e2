/*
 * Edits one income or expense item. GetInfo asks the business layer for the item with the view's
 * ID and shows its name and type (加 or 减). Add and Update read the view's ID, name and type into
 * a DTO and return the business layer's success flag and message.
 */
using System;
using System.Collections.Generic;
using WelteLor.DAL.Factory;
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
            IncomeAndExpenseItemSetDTO dto = m_bll.GetInfo(m_view.ID);
            // An unknown id leaves the view as it is.
            if (dto == null) return;
            m_view.ItemName = dto.NAME;
            m_view.ItemType = dto.TYPE;
        }
        #endregion

        #region 新增
        /// <summary>
        /// 新增
        /// </summary>
        public Tuple<bool, string> Add()
        {
            IncomeAndExpenseItemSetDTO dto = new IncomeAndExpenseItemSetDTO();

            dto.ID = m_view.ID;
            dto.NAME = m_view.ItemName;
            dto.TYPE = m_view.ItemType;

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

            dto.ID = m_view.ID;
            // Builds the same DTO shape as Add, from the same view fields.
            dto.NAME = m_view.ItemName;
            dto.TYPE = m_view.ItemType;


            return m_bll.Update(dto);
        }
        #endregion
    }
}
