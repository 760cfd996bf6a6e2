/*
 * Presenter for the cash clearing screen, with fields for IMoneyClearView and IMoneyClearBLL. It
 * is built through either a two-argument constructor or a view-only constructor.
 */
using System;
using System.Collections.Generic;
using WelteLor.BLL.IncomeManagement;
using WelteLor.DAL.Factory;
using WelteLor.DTO.IncomeManagement;

namespace WelteLor.Presenter.IncomeManagement
{
    /// <summary>
    /// Turns the amounts the view splits across payment methods into a list of CashierPayDTO and
    /// settles the current document with it. GetPays checks ten view fields in a fixed order and
    /// skips the zero amounts through Add. Clear passes the document number, the concession amount
    /// and that list to the business layer and returns its result unchanged.
    /// </summary>
    public class MoneyClearPresenter
    {
        private IMoneyClearView m_view;
        #region 属性

        private WelteLor.BLL.IncomeManagement.IMoneyClearBLL m_bll;
        #endregion
        public MoneyClearPresenter(IMoneyClearView view, WelteLor.BLL.IncomeManagement.IMoneyClearBLL bll)
        {
            m_view = view;
            m_bll = bll;
        }

        public MoneyClearPresenter(IMoneyClearView view) 
        {
            m_view = view;
            m_bll = BLLCreator.Create<IMoneyClearBLL>();
        }

        /// <summary>
        /// 界面上分配的各种支付(金额为 0 的不计)
        /// </summary>
        public List<CashierPayDTO> GetPays()
        {
            // The order of the Add calls is the order of the list; cash 50 and WeChat 30 with all
            // else 0 gives two entries, cash first.
            List<CashierPayDTO> pays = new List<CashierPayDTO>();
            Add(pays, CashierPayDTO.Cash, m_view.M_dMoneyPay);
            Add(pays, CashierPayDTO.Bank, m_view.M_dBankPay);
            Add(pays, CashierPayDTO.CardBalance, m_view.M_dCardPay);
            Add(pays, CashierPayDTO.CardDonate, m_view.M_dDonatePay);
            Add(pays, CashierPayDTO.Voucher, m_view.M_dVoucherPay);
            Add(pays, CashierPayDTO.WeChat, m_view.M_dWXPay);
            Add(pays, CashierPayDTO.Alipay, m_view.M_dZFBPay);
            Add(pays, CashierPayDTO.GroupBuy, m_view.M_dTGPay);
            Add(pays, CashierPayDTO.Other, m_view.M_dQTPay);
            Add(pays, CashierPayDTO.Debt, m_view.M_dDebt);
            return pays;
        }

        private static void Add(List<CashierPayDTO> pays, string payType, decimal amount)
        {
            // Only an exact zero is skipped; negative amounts are kept.
            if (amount != 0m) pays.Add(new CashierPayDTO { PAY_TYPE = payType, AMOUNT = amount });
        }

        /// <summary>
        /// 结账：成功时单据结清；否则单据仍为未结，返回原因
        /// </summary>
        public Tuple<bool, string> Clear()
        {
            // The payment list is rebuilt from the view on every call.
            return m_bll.Settle(m_view.DNO, m_view.M_dConcessional, GetPays());
        }
    }
}
