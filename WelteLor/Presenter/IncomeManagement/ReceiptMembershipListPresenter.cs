/*
 * Presenter for the membership receipt list screen, with private fields for the list view and
 * IReceiptMembershipListBLL. A second constructor overload accepts only the view, without a
 * business-logic object.
 */
using System;
using System.Collections.Generic;
using WelteLor.BLL.IncomeManagement;
using WelteLor.DAL.Factory;

namespace WelteLor.Presenter.IncomeManagement
{
    /// <summary>
    /// Queries pages of membership card records using the view's filters and changes single records
    /// through the business layer. DataQry passes dates, query type and value, operation type, the
    /// deleted flag, page number and page size; GetDetail fills the times and product details of
    /// one record. SetChecked, SetDeleted, SetDate and Revoke forward the record together with the
    /// view's OptLogType and OptLogValue, so the view must hold those before any of these calls.
    /// CorrectSale only forwards a document number.
    /// </summary>
    public class ReceiptMembershipListPresenter
    {
        private IReceiptMembershipListView m_view;
        #region 属性

        private WelteLor.BLL.IncomeManagement.IReceiptMembershipListBLL m_bll;
        #endregion
        public ReceiptMembershipListPresenter(IReceiptMembershipListView view, WelteLor.BLL.IncomeManagement.IReceiptMembershipListBLL bll)
        {
            m_view = view;
            m_bll = bll;
        }

        public ReceiptMembershipListPresenter(IReceiptMembershipListView view) 
        {
            m_view = view;
            m_bll = BLLCreator.Create<IReceiptMembershipListBLL>();
        }

        /// <summary>
        /// 按查询条件取一页卡记录
        /// </summary>
        public void DataQry(int pageNum)
        {
            // pageNum is passed through as given; no range check is made here.
            m_view.Logs = m_bll.GetLogs(m_view.BeginDate, m_view.EndDate, m_view.QryType, m_view.QryValue, m_view.OptType, m_view.ShowDel, pageNum, m_view.PageSize);
        }

        /// <summary>
        /// 一条记录的次数与产品
        /// </summary>
        public void GetDetail(string logID)
        {
            // A null logID becomes "", and both detail calls use the same ID.
            m_view.TimesInfo = m_bll.GetLogCounts(logID ?? "");
            m_view.DonateInfo = m_bll.GetLogProducts(logID ?? "");
        }

        public bool SetChecked(string logID, bool isChecked, string optLogSql)
        {
            // The business layer's result is returned unchanged, and optLogSql is passed through
            // as given.
            return m_bll.SetChecked(logID, isChecked, optLogSql, m_view.OptLogType, m_view.OptLogValue);
        }

        public bool SetDeleted(string logID, bool isDel, string optLogSql)
        {
            return m_bll.SetDeleted(logID, isDel, optLogSql, m_view.OptLogType, m_view.OptLogValue);
        }

        public bool SetDate(string logID, DateTime date, string optLogSql)
        {
            return m_bll.SetDate(logID, date, optLogSql, m_view.OptLogType, m_view.OptLogValue);
        }

        /// <summary>
        /// 改单：消费记录的收银单作废(退回卡上)后按原项目另开未结单，返回新单号
        /// </summary>
        public Tuple<bool, string> CorrectSale(string dno)
        {
            return m_bll.CorrectSale(dno);
        }

        /// <summary>
        /// 撤销记录对会员卡的作用
        /// </summary>
        public Tuple<bool, string> Revoke(string logID, IList<string> statements)
        {
            // The statements list is handed on as is, together with the view's log type and value.
            return m_bll.Revoke(logID, statements, m_view.OptLogType, m_view.OptLogValue);
        }
    }
}
