/*
 * Redeems a member's points for gifts: DataInit lists the gifts, FindMember shows the member of
 * the view's card number with his points, Exchange redeems the chosen gift and count and then
 * shows the points left.
 */
using System;
using WelteLor.DTO.PointManagement;

namespace WelteLor.Presenter.PointManagement
{
    public class GiftExchangePresenter
    {
        private IGiftExchangeView m_view = null;
        private WelteLor.BLL.PointManagement.IGiftExchangeBLL m_bll = null;

        public GiftExchangePresenter(IGiftExchangeView view, WelteLor.BLL.PointManagement.IGiftExchangeBLL bll)
        {
            this.m_view = view;
            this.m_bll = bll;
           
        }

        /// <summary>
        /// Chains with a new GiftExchangeModel as the BLL, so callers that have only the view still
        /// get a default implementation.
        /// </summary>
        public GiftExchangePresenter(IGiftExchangeView view)
            : this(view, new Model.PointManagement.GiftExchangeModel())
        {
        }

        /// <summary>
        /// 数据初始化:可兑换的礼品
        /// </summary>
        public void DataInit()
        {
            m_view.Gifts = m_bll.GetGifts();
        }

        /// <summary>
        /// 按卡号查会员:找到时显示姓名和积分,否则清空
        /// </summary>
        public bool FindMember()
        {
            WelteLor.DTO.Hy.HyCardDTO member = m_bll.GetMember((m_view.CardNo ?? "").Trim());
            m_view.MemberName = member == null ? "" : member.Name;
            m_view.MemberPoint = member == null ? 0m : member.Point;
            return member != null;
        }

        /// <summary>
        /// 兑换
        /// </summary>
        public Tuple<bool, string> Exchange()
        {
            GiftExchangeDTO dto = new GiftExchangeDTO();
            dto.CardNo = (m_view.CardNo ?? "").Trim();
            dto.GiftID = m_view.GiftID;
            dto.Qty = m_view.Qty;
            dto.Note = m_view.Note;
            Tuple<bool, string> result = m_bll.Exchange(dto);
            if (result.Item1) m_view.MemberPoint = dto.PointAfter;
            return result;
        }
    }
}
