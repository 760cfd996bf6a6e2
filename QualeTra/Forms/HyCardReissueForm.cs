/*
 * 会员补卡: the lost card is found by its number, the new number is typed or read; the balance, gift
 * balance, points and visit counts go with the member to the new number and the old number is
 * lost (MembershipCardReissuePresenter).
 */
using System;
using System.Windows.Forms;
using WelteLor.DTO.Hy;
using WelteLor.Presenter.MembershipManagement;

namespace QualeTra.Forms
{
    public partial class HyCardReissueForm : Form, IMembershipCardReissueView
    {
        private MembershipCardReissuePresenter m_presenter;

        public HyCardReissueForm()
        {
            InitializeComponent();
            m_presenter = new MembershipCardReissuePresenter(this);
        }

        public string CardNo { get { return cardPanel.CardNo; } }
        public HyCardDTO Card { get { return cardPanel.Card; } set { cardPanel.Card = value; } }
        public string NewCardNo { get { return tbNewCardNo.Text.Trim(); } }
        public decimal Cost { get { return HyCardTip.Money(tbCost.Text) ?? -1m; } }
        public string Des { get { return tbDes.Text.Trim(); } }

        private void cardPanel_Query(object sender, EventArgs e)
        {
            Tuple<bool, string> result = m_presenter.QueryCard();
            if (!result.Item1) HyCardTip.Show(this, result.Item2);
        }

        private void gbtnOK_Click(object sender, EventArgs e)
        {
            Tuple<bool, string> result = m_presenter.Save();
            if (!result.Item1)
            {
                HyCardTip.Show(this, result.Item2);
                return;
            }
            HyCardTip.Show(this, "补卡成功，新卡号：" + Card.CardNo);
            tbNewCardNo.Text = "";
        }

        private void gbExit_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
