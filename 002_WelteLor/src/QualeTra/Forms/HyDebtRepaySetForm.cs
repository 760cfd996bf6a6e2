/*
 * 会员欠款和还款: the debts not yet paid (of a card, or of all members when no card number is
 * given) and a repayment on the card, never more than its debt; the debt chosen in the list is
 * paid first (MembershipDebtAndRepayListPresenter, MembershipRepaymentSetPresenter).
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
        private MembershipDebtAndRepayListPresenter m_listPresenter;
        private MembershipRepaymentSetPresenter m_repayPresenter;

        public HyDebtRepaySetForm()
        {
            InitializeComponent();
            cmbPayType.Items.AddRange(new object[] { "现金", "银行卡", "微信", "支付宝", "卡" });
            cmbPayType.SelectedIndex = 0;
            m_listPresenter = new MembershipDebtAndRepayListPresenter(this);
            m_repayPresenter = new MembershipRepaymentSetPresenter(this);
            this.Shown += delegate { m_listPresenter.DataQry(); };
        }

        public string CardNo { get { return cardPanel.CardNo; } }
        public HyCardDTO Card { get { return cardPanel.Card; } set { cardPanel.Card = value; } }
        public DataTable Debts { set { dgDebts.DataSource = value; } }
        public string DebtLogID
        {
            get { return Card == null || dgDebts.CurrentRow == null ? "" : Convert.ToString(dgDebts.CurrentRow.Cells[cLogID.Index].Value); }
        }
        public decimal Amount
        {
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
            HyCardTip.Show(this, "还款成功，尚欠" + Card.Debt.ToString("0.00") + "元");
            m_listPresenter.DataQry();
            m_repayPresenter.QueryCard();
        }

        private void gbExit_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
