/*
 * Presenter for the membership receipt settings screen, with private fields for the settings view
 * and IReceiptMembershipSetBLL. It is created through a view-plus-logic constructor or a view-only
 * constructor.
 */
using WelteLor.BLL.IncomeManagement;
using WelteLor.DAL.Factory;

namespace WelteLor.Presenter.IncomeManagement
{
    public class ReceiptMembershipSetPresenter
    {
        private IReceiptMembershipSetView m_view;
        #region 属性

        private WelteLor.BLL.IncomeManagement.IReceiptMembershipSetBLL m_bll;
        #endregion
        public ReceiptMembershipSetPresenter(IReceiptMembershipSetView view, WelteLor.BLL.IncomeManagement.IReceiptMembershipSetBLL bll)
        {
            m_view = view;
            m_bll = bll;
        }

        public ReceiptMembershipSetPresenter(IReceiptMembershipSetView view) 
        {
            m_view = view;
            m_bll = BLLCreator.Create<IReceiptMembershipSetBLL>();
        }

        /// <summary>
        /// 会员卡、最近的卡记录与计次项目；无此卡时为 false
        /// </summary>
        public bool DataInit()
        {
            WelteLor.DTO.Hy.HyCardDTO card = m_bll.GetCard(m_view.CardNo);
            m_view.Card = card;
            if (card == null) return false;
            m_view.Logs = m_bll.GetLogs(card.CardNo);
            m_view.Counts = m_bll.GetCounts(card.ID);
            return true;
        }
    }
}
