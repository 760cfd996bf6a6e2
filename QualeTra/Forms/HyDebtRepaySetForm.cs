/*
 * 会员欠款和还款: the debts not yet paid (of a card, or of all members when no card number is
 * given) and a repayment on the card, never more than its debt; the debt chosen in the list is
 * paid first (MembershipDebtAndRepayListPresenter, MembershipRepaymentSetPresenter). 按单还款 repays the chosen
 * document in the first commit's HyRepaymentSetForm, 还款彩金 opens the employees' shares of the member's last
 * repayment (HyDebtAndRepayRewardSetForm).
 */
using System;
using System.Data;
using System.Windows.Forms;
using WelteLor.DTO.Hy;
using WelteLor.Presenter.MembershipManagement;

namespace QualeTra.Forms
{
    public partial class HyDebtRepaySetForm : Form, IMembershipDebtAndRepayListView, IMembershipRepaymentSetView
    {
        /// <summary>
        /// Both presenters get this form as their view; the handlers below drive them, with DataQry
        /// on this one and QueryCard and Save on the repayment one.
        /// </summary>
        private MembershipDebtAndRepayListPresenter m_listPresenter;
        private MembershipRepaymentSetPresenter m_repayPresenter;

        public HyDebtRepaySetForm()
        {
            InitializeComponent();
            // PayType hands back the chosen item's text, and index 0 makes "现金" the choice until
            // the user changes it.
            cmbPayType.Items.AddRange(new object[] { "现金", "银行卡", "微信", "支付宝", "卡" });
            cmbPayType.SelectedIndex = 0;
            m_listPresenter = new MembershipDebtAndRepayListPresenter(this);
            m_repayPresenter = new MembershipRepaymentSetPresenter(this);
            // The first list query waits until the form is first shown. Its result tuple is
            // ignored here, so a failure on this first load shows no tip.
            this.Shown += delegate { m_listPresenter.DataQry(); };
        }

        public string CardNo { get { return cardPanel.CardNo; } }
        public HyCardDTO Card { get { return cardPanel.Card; } set { cardPanel.Card = value; } }
        public DataTable Debts { set { dgDebts.DataSource = value; } }
        public string DebtLogID
        {
            // This is empty when no card is loaded or no row is current. The cell is found by the
            // cLogID column's index, not by its position in the grid.
            get { return Card == null || dgDebts.CurrentRow == null ? "" : Convert.ToString(dgDebts.CurrentRow.Cells[cLogID.Index].Value); }
        }
        public decimal Amount
        {
            // Text that HyCardTip.Money cannot turn into a number (null) comes back as -1m. The
            // setter writes two decimals, so 12.5 shows as "12.50".
            get { return HyCardTip.Money(tbAmount.Text) ?? -1m; }
            set { tbAmount.Text = value.ToString("0.00"); }
        }
        public string PayType { get { return Convert.ToString(cmbPayType.SelectedItem); } }
        public string Des { get { return tbDes.Text.Trim(); } }

        private void cardPanel_Query(object sender, EventArgs e)
        {
            Tuple<bool, string> result = m_listPresenter.DataQry();
            if (!result.Item1)
            {
                HyCardTip.Show(this, result.Item2);
                return;
            }
            // The card's own details are queried only after the list query succeeds and a card is
            // loaded.
            if (Card != null) m_repayPresenter.QueryCard();
        }

        private void gbtnOK_Click(object sender, EventArgs e)
        {
            Tuple<bool, string> result = m_repayPresenter.Save();
            if (!result.Item1)
            {
                HyCardTip.Show(this, result.Item2);
                return;
            }
            // Card.Debt is read for this message before the list and the card are queried again.
            HyCardTip.Show(this, "还款成功，尚欠" + Card.Debt.ToString("0.00") + "元");
            m_listPresenter.DataQry();
            m_repayPresenter.QueryCard();
        }

        /// <summary>
        /// 按单还款:所选欠款单据在还款窗口(HyRepaymentSetForm)中还清,各支付方式及员工分成一并记下
        /// </summary>
        private void btnRepayDoc_Click(object sender, EventArgs e)
        {
            if (dgDebts.CurrentRow == null)
            {
                HyCardTip.Show(this, "请先选择欠款记录！");
                return;
            }
            // The row's card number can differ from the loaded card, so the phone is passed only
            // when the two card numbers match; otherwise it is "". The unpaid cell goes in as text
            // with two decimals, so 300 becomes "300.00".
            DataGridViewRow row = dgDebts.CurrentRow;
            string cardNo = Convert.ToString(row.Cells[cVIPCardNo.Index].Value);
            using (HyRepaymentSetForm form = new HyRepaymentSetForm(Convert.ToString(row.Cells[cSaleNo.Index].Value),
                Convert.ToDecimal(row.Cells[cUnpaid.Index].Value).ToString("0.00"), cardNo,
                Convert.ToString(row.Cells[cMembershipName.Index].Value), Card != null && Card.CardNo == cardNo ? Card.Phone : ""))
            {
                form.ShowDialog(this);
            }
            // The list and card are refreshed after the dialog closes, whatever its DialogResult.
            m_listPresenter.DataQry();
            if (Card != null) m_repayPresenter.QueryCard();
        }

        private void dgDebts_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header double-click has RowIndex -1 and is ignored. Other rows go through the
            // button handler, including its guard.
            if (e.RowIndex >= 0) btnRepayDoc_Click(sender, e);
        }

        /// <summary>
        /// 还款彩金:会员最近一次还款的员工分成(HyDebtAndRepayRewardSetForm)
        /// </summary>
        private void btnReward_Click(object sender, EventArgs e)
        {
            // With no card loaded the id is 0, so the user gets the same tip as a member who has
            // no reward record.
            int id = Card == null ? 0 : QualeTra.HyDebtAndRepayRewardSrvProxy.GetInstance().GetLastRewardID(Card.ID);
            if (id == 0)
            {
                HyCardTip.Show(this, "该会员没有还款的员工分成记录！");
                return;
            }
            using (HyDebtAndRepayRewardSetForm form = new HyDebtAndRepayRewardSetForm(id.ToString()))
            {
                form.ShowDialog(this);
            }
        }

        private void gbExit_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the form when it was shown modally.
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
