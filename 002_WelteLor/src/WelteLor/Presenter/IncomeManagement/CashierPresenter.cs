/*
 * Presenter for the cashier screen, with fields for an ICashierView and an ICashierBLL. It exposes
 * GetHandDnoNo, whose return type is a pair of strings.
 */
using System;
using WelteLor.BLL.IncomeManagement;
namespace WelteLor.Presenter.IncomeManagement
{
    public class CashierPresenter
    {
        private ICashierView m_view;
        #region 属性

        private WelteLor.BLL.IncomeManagement.ICashierBLL m_bll;
        #endregion
        public CashierPresenter(ICashierView view, WelteLor.BLL.IncomeManagement.ICashierBLL bll)
        {
        }

        public CashierPresenter(ICashierView view) 
        { }

        /// <summary>
        /// Returns null rather than a Tuple, so callers must check for null before reading Item1 or
        /// Item2.
        /// </summary>
        public Tuple<string, string> GetHandDnoNo()
        {
            return null;
        }
    }
}
