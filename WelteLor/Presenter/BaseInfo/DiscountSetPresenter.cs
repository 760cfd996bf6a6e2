/*
 * Moves member-card discount settings between a settings view and the business layer. GetCards
 * fills the view's card choices, and GetDiscountInfo copies the stored settings into the view. Add
 * and Update both build a DTO from the current view fields through DTOInit and return the business
 * layer's success flag and message.
 */
using System;
using System.Collections.Generic;
using WelteLor.DAL.Factory;
using WelteLor.DTO.BaseInfo;

namespace WelteLor.Presenter.BaseInfo
{
    public class DiscountSetPresenter
    {
        private IDiscountSetView m_view;
        private WelteLor.BLL.BaseInfo.IDiscountSetBLL m_bll;//业务逻辑接口

        public DiscountSetPresenter(IDiscountSetView view, WelteLor.BLL.BaseInfo.IDiscountSetBLL bll)
        {
            m_view = view;
            m_bll = bll;
        }

        public DiscountSetPresenter(IDiscountSetView view)
        {
            m_view = view;
            m_bll = BLLCreator.Create<WelteLor.BLL.BaseInfo.IDiscountSetBLL>();
        }

        #region 操作

        #region 新增
        /// <summary>
        /// 新增
        /// </summary>
        public Tuple<bool, string> Add()
        {
            DiscountSetDTO dto = DTOInit();
            return m_bll.Add(dto);
        }
        #region DTO初始化
        /// <summary>
        /// DTO初始化
        /// </summary>
        private DiscountSetDTO DTOInit()
        {
            DiscountSetDTO dto = new DiscountSetDTO();
            // The view's fields as they are; the business layer checks and stores them.
            dto.DiscountID = m_view.DiscountID;
            dto.CardTypeID = m_view.CardTypeID;
            dto.ItemID = m_view.ItemID;
            dto.ItemType = m_view.ItemType;
            dto.DiscountValue = m_view.DiscountValue == null ? "" : m_view.DiscountValue.Trim();
            dto.DiscountType = m_view.DiscountType;
            dto.PointValue = m_view.PointValue == null ? "" : m_view.PointValue.Trim();
            dto.PointType = m_view.PointType;
            return dto;
        }
        #endregion
        #endregion

        #region 修改
        /// <summary>
        /// 修改
        /// </summary>
        public Tuple<bool, string> Update()
        {
            DiscountSetDTO dto = DTOInit();
            return m_bll.Update(dto);
        }
        #endregion
        #endregion

        #region 加载会员卡
        /// <summary>
        /// 加载会员卡
        /// </summary>
        public void GetCards()
        {
            m_view.Cards = m_bll.GetCards();
        }

        /// <summary>
        /// 加载可设折扣的项目
        /// </summary>
        public void GetItems()
        {
            m_view.Items = m_bll.GetItems();
        }
        #endregion

        #region 获取设置信息
        /// <summary>
        /// 获取设置信息
        /// </summary>
        public void GetDiscountInfo()
        {
            // Expects a non-null DTO. The stored card list goes to SourceCards, not to
            // MemberCards, which DTOInit reads, and Status is not copied back to the view.
            DiscountSetDTO dto = m_bll.GetDiscountInfo(m_view.DiscountID);
            if (dto == null)
            {
                return;
            }
            m_view.CardTypeID = dto.CardTypeID;
            m_view.ItemID = dto.ItemID;
            m_view.DiscountValue = dto.DiscountValue;
            m_view.DiscountType = dto.DiscountType;
            m_view.PointValue = dto.PointValue;
            m_view.PointType = dto.PointType;
        }
        #endregion
    }
}
