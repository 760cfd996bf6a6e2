/*
 * Moves member-card discount settings between a settings view and the business layer. GetCards
 * fills the view's card choices, and GetDiscountInfo copies the stored settings into the view. Add
 * and Update both build a DTO from the current view fields through DTOInit and return the business
 * layer's success flag and message.
 */
using System;
using System.Collections.Generic;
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
            m_bll = BLLFactory<WelteLor.BLL.BaseInfo.IDiscountSetBLL>.GetBLLInstance(m_view.UnitName);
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
            // With no logged-in user, the editor account and name are stored as empty strings
            // rather than null.
            dto.EditId = m_view.CurrentUser == null ? "" : m_view.CurrentUser.Account;
            dto.EditMan = m_view.CurrentUser == null ? "" : m_view.CurrentUser.Name;
            dto.Id = m_view.Id;
            // This is an explicit cast: a null MemberCards passes through as null, but any other
            // collection type throws InvalidCastException.
            dto.MemberCards = (List<string>)m_view.MemberCards;
            dto.Name = m_view.Title;
            dto.Remark = m_view.Remark;
            dto.FmhRq = m_view.FmhRq;
            dto.HysQtOsRq = m_view.HysQtOsRq;
            dto.HysQtTsRq = m_view.HysQtTsRq;
            // The parse of the enum name ignores case and also accepts a numeric string; an
            // unmatched name throws ArgumentException and a null Status throws
            // ArgumentNullException.
            dto.Status = (WelteLor.DTO.Enumeration.DataStatus)Enum.Parse(typeof(WelteLor.DTO.Enumeration.DataStatus), m_view.Status, true);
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
            m_view.CardSource = m_bll.GetCards();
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
            DiscountSetDTO dto = m_bll.GetDiscountInfo();
            m_view.Id = dto.Id;
            m_view.SourceCards = dto.MemberCards;
            m_view.Title = dto.Name;
            m_view.Remark = dto.Remark;
            m_view.FmhRq = dto.FmhRq;
            m_view.HysQtOsRq = dto.HysQtOsRq;
            m_view.HysQtTsRq = dto.HysQtTsRq;
        }
        #endregion
    }
}
