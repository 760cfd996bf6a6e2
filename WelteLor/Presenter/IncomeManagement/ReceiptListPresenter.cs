/*
 * Presenter for the receipt list screen, with IReceiptListView and IReceiptListBLL fields. It
 * offers one constructor taking both objects and one taking only the view.
 */
using System;
using WelteLor.BLL.IncomeManagement;
using WelteLor.DAL.Factory;

namespace WelteLor.Presenter.IncomeManagement
{
    public class ReceiptListPresenter
    {
        private IReceiptListView m_view;
        #region 属性

        private WelteLor.BLL.IncomeManagement.IReceiptListBLL m_bll;
        #endregion
        public ReceiptListPresenter(IReceiptListView view, WelteLor.BLL.IncomeManagement.IReceiptListBLL bll)
        {
            m_view = view;
            m_bll = bll;
        }

        public ReceiptListPresenter(IReceiptListView view) 
        {
            m_view = view;
            m_bll = BLLCreator.Create<IReceiptListBLL>();
        }

        /// <summary>
        /// 按查询条件取一页单据
        /// </summary>
        public void GetSales(int pageNum)
        {
            m_view.Sales = m_bll.GetSales(m_view.BeginDate, m_view.EndDate, m_view.QryValue, m_view.ShowVoid, pageNum, m_view.PageSize);
        }

        /// <summary>
        /// 一张单据的明细与支付
        /// </summary>
        public void GetSale(string dno)
        {
            m_view.Sale = string.IsNullOrEmpty(dno) ? null : m_bll.GetSale(dno);
        }

        /// <summary>
        /// 作废单据，退回它从会员卡扣的余额与次数
        /// </summary>
        public Tuple<bool, string> VoidSale(string dno)
        {
            return m_bll.VoidSale(dno);
        }

        /// <summary>
        /// 改单：已结的单据作废(退回会员卡)，其项目另开一张未结单，返回新单号；未结的单据就是它自己
        /// </summary>
        public Tuple<bool, string> CorrectSale(string dno)
        {
            return m_bll.CorrectSale(dno);
        }
    }
}
