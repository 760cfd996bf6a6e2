/*
 * 会员过户: an amount of the out card's balance moves to the in card, never more than the out card
 * holds (MembershipCardTransferPresenter; the move is the ProcCardTransfer procedure).
 */
using System;
using System.Windows.Forms;
using WelteLor.DTO.Hy;
using WelteLor.Presenter.MembershipManagement;

namespace QualeTra.Forms
{
    public partial class HyCardTransferSetForm : Form, IMembershipCardTransferView
    {
        /// <summary>
        /// The presenter is given this form as its view and reads both cards, the amount and the
        /// note through the properties below.
        /// </summary>
        private MembershipCardTransferPresenter m_presenter;

        public HyCardTransferSetForm()
        {
            InitializeComponent();
            m_presenter = new MembershipCardTransferPresenter(this);
        }

        /// <summary>
        /// CardNo and Card belong to the out card's panel, while InCardNo and InCard belong to the
        /// in card's panel.
        /// </summary>
        public string CardNo { get { return outPanel.CardNo; } }
        public HyCardDTO Card { get { return outPanel.Card; } set { outPanel.Card = value; } }
        public string InCardNo { get { return inPanel.CardNo; } }
        public HyCardDTO InCard { get { return inPanel.Card; } set { inPanel.Card = value; } }
        /// <summary>
        /// An amount that HyCardTip.Money cannot read (it returns null) arrives as -1 rather than
        /// zero.
        /// </summary>
        public decimal Amount { get { return HyCardTip.Money(tbTranferMoney.Text) ?? -1m; } }
        public string Des { get { return tbDes.Text.Trim(); } }

        /// <summary>
        /// Each panel's query asks the presenter for its own card only; a failure shows the message
        /// from Item2.
        /// </summary>
        private void outPanel_Query(object sender, EventArgs e)
        {
            Tuple<bool, string> result = m_presenter.QueryOutCard();
            if (!result.Item1) HyCardTip.Show(this, result.Item2);
        }

        private void inPanel_Query(object sender, EventArgs e)
        {
            Tuple<bool, string> result = m_presenter.QueryInCard();
            if (!result.Item1) HyCardTip.Show(this, result.Item2);
        }

        private void gbtnOK_Click(object sender, EventArgs e)
        {
            Tuple<bool, string> result = m_presenter.Save();
            // A single message reports either success or the presenter's reason for failure.
            HyCardTip.Show(this, result.Item1 ? "过户成功！" : result.Item2);
        }

        private void gbExit_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the dialog.
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
