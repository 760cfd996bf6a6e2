/*
 * 会员的有效性: a card is stopped (the cashier refuses it) or activated again
 * (MembershipCardActivationPresenter).
 */
using System;
using System.Windows.Forms;
using WelteLor.DTO.Hy;
using WelteLor.Presenter.MembershipManagement;

namespace QualeTra.Forms
{
    public partial class HyCardActivationForm : Form, IMembershipCardActivationView
    {
        private MembershipCardActivationPresenter m_presenter;

        public HyCardActivationForm()
        {
            InitializeComponent();
            // The presenter gets this form as its view and is created after InitializeComponent.
            m_presenter = new MembershipCardActivationPresenter(this);
        }

        public string CardNo { get { return cardPanel.CardNo; } }
        /// <summary>
        /// Setting Card hands it to cardPanel, and reading Card returns cardPanel's value.
        /// </summary>
        public HyCardDTO Card { get { return cardPanel.Card; } set { cardPanel.Card = value; } }
        /// <summary>
        /// The remark is trimmed; a box holding only spaces gives an empty string.
        /// </summary>
        public string Des { get { return tbDes.Text.Trim(); } }

        private void cardPanel_Query(object sender, EventArgs e)
        {
            Tuple<bool, string> result = m_presenter.QueryCard();
            if (!result.Item1) HyCardTip.Show(this, result.Item2);
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            // Save(true) stops the card and Save(false) activates it again, as the two tip texts
            // show; the tip appears on success and on failure.
            Tuple<bool, string> result = m_presenter.Save(true);
            HyCardTip.Show(this, result.Item1 ? "会员卡已停用！" : result.Item2);
        }

        private void btnActive_Click(object sender, EventArgs e)
        {
            Tuple<bool, string> result = m_presenter.Save(false);
            HyCardTip.Show(this, result.Item1 ? "会员卡已激活！" : result.Item2);
        }

        private void gbExit_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
