/*
 * The result dialog for one card record: MembershipMoneyUsedInfoPresenter reads the record, and the
 * dialog shows how it was paid (cash, bank card, WeChat, Alipay, group-buy, other), the card's
 * balance after it, its gift and what stays owed.
 */
using System.Windows.Forms;
using WelteLor.DTO.Hy;
using WelteLor.Presenter.MembershipManagement;

namespace QualeTra.Forms
{
    public partial class HyMoneyUsedInfoForm
    {
        private class LogView : IMembershipMoneyUsedInfoView
        {
            public string LogID { get; set; }
            public HyCardLogDTO Log { get; set; }
        }

        /// <summary>
        /// 显示一条卡记录的收款与余额
        /// </summary>
        public static void ShowLog(IWin32Window owner, MoneyUsedTypeEnum emUsedType, string strLogID)
        {
            LogView view = new LogView() { LogID = strLogID };
            new MembershipMoneyUsedInfoPresenter(view).DataInit();
            HyCardLogDTO log = view.Log;
            using (HyMoneyUsedInfoForm form = new HyMoneyUsedInfoForm(emUsedType, log.CashPrice.ToString("0.00"),
                log.BankPrice.ToString("0.00"), log.WXPrice.ToString("0.00"), log.ZFBPrice.ToString("0.00"), log.TGPrice.ToString("0.00"),
                log.OtherPrice.ToString("0.00"), log.Balance.ToString("0.00"), log.DonateMoney.ToString("0.00"), log.Debt.ToString("0.00")))
            {
                form.ShowDialog(owner);
            }
        }
    }
}
