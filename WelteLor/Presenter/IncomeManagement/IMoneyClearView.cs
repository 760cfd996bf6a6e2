/*
 * The payment split of one bill as its presenter sees it: the bill's number and the amount given
 * to each way of payment, the concession and the debt, as the window parsed them.
 */
namespace WelteLor.Presenter.IncomeManagement
{
    /// <summary>
    /// 结账(支付方式分配)界面
    /// </summary>
    public interface IMoneyClearView
    {
        /// <summary>
        /// 结账的单号
        /// </summary>
        string DNO { get; }

        decimal M_dMoneyPay { get; }
        decimal M_dBankPay { get; }
        decimal M_dCardPay { get; }
        decimal M_dDonatePay { get; }
        decimal M_dVoucherPay { get; }
        decimal M_dWXPay { get; }
        decimal M_dZFBPay { get; }
        decimal M_dTGPay { get; }
        decimal M_dQTPay { get; }
        decimal M_dDebt { get; }
        decimal M_dConcessional { get; }
    }
}
