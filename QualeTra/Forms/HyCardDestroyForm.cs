/*
 * 会员退卡: the card's balance is paid back (at most the balance; the gift balance is not paid) and
 * the card is closed (MembershipCardDestroyPresenter).
 */
using System;
using System.Windows.Forms;
using WelteLor.DTO.Hy;
using WelteLor.Presenter.MembershipManagement;

namespace QualeTra.Forms
{
    public partial class HyCardDestroyForm : Form, IMembershipCardDestroyView
    {
        private MembershipCardDestroyPresenter m_presenter;

        public HyCardDestroyForm()
        {
            InitializeComponent();
            // The presenter gets this form as its view.
            m_presenter = new MembershipCardDestroyPresenter(this);
        }

        public string CardNo { get { return cardPanel.CardNo; } }
        public HyCardDTO Card { get { return cardPanel.Card; } set { cardPanel.Card = value; } }
        public decimal Refund
        {
            // Text that HyCardTip.Money turns into null becomes -1, so the presenter still
            // receives a number for input it cannot parse.
            get { return HyCardTip.Money(tbRefund.Text) ?? -1m; }
            // Refund is shown with two decimals: 12.5 is written as "12.50".
            set { tbRefund.Text = value.ToString("0.00"); }
        }
        public string Des { get { return tbDes.Text.Trim(); } }

        private void cardPanel_Query(object sender, EventArgs e)
        {
            Tuple<bool, string> result = m_presenter.QueryCard();
            if (!result.Item1) HyCardTip.Show(this, result.Item2);
        }

        private void gbtnOK_Click(object sender, EventArgs e)
        {
            // The confirmation appears only when a card is loaded and quotes tbRefund's raw text;
            // with Card null the handler goes straight to Save.
            if (Card != null && MessageBox.Show(this, "确定要退卡【" + Card.CardNo + "】并退款" + tbRefund.Text + "元吗？", "提示",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            Tuple<bool, string> result = m_presenter.Save();
            // The tip shows a fixed success text or the presenter's message.
            HyCardTip.Show(this, result.Item1 ? "退卡成功！" : result.Item2);
        }

        private void gbExit_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
