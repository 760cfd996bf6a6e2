/*
 * 会员密码设置 (会员管理 and 基础资料): the card's password changed (the old one must match, the new
 * one typed twice) or reset to none (MembershipCardPwdPresenter). The cashier's password check
 * asks the same password.
 */
using System;
using System.Windows.Forms;
using WelteLor.DTO.Hy;
using WelteLor.Presenter.MembershipManagement;

namespace QualeTra.Forms
{
    public partial class HyCardPwdSetForm : Form, IMembershipCardPwdView
    {
        private MembershipCardPwdPresenter m_presenter;

        public HyCardPwdSetForm()
        {
            InitializeComponent();
            m_presenter = new MembershipCardPwdPresenter(this);
        }

        /// <summary>
        /// The view's values come from the card panel and the three password boxes; setting Card
        /// refills the panel's labels, and null clears them.
        /// </summary>
        public string CardNo { get { return cardPanel.CardNo; } }
        public HyCardDTO Card { get { return cardPanel.Card; } set { cardPanel.Card = value; } }
        public string OldPwd { get { return tbOldPwd.Text; } }
        public string NewPwd { get { return tbPwd1.Text; } }
        public string NewPwd2 { get { return tbPwd2.Text; } }

        private void cardPanel_Query(object sender, EventArgs e)
        {
            // Item1 false marks a failed lookup and Item2 holds the message shown; on success
            // focus moves to the old password box.
            Tuple<bool, string> result = m_presenter.QueryCard();
            if (!result.Item1) HyCardTip.Show(this, result.Item2);
            else tbOldPwd.Select();
        }

        private void gbtnOK_Click(object sender, EventArgs e)
        {
            Tuple<bool, string> result = m_presenter.Save();
            HyCardTip.Show(this, result.Item1 ? "密码修改成功！" : result.Item2);
            // All three boxes are cleared only after a successful save, so a failed attempt keeps
            // what was typed.
            if (result.Item1) tbOldPwd.Text = tbPwd1.Text = tbPwd2.Text = "";
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Confirmation is asked only when a card is loaded; with Card null, Reset runs at once
            // and its message is shown.
            if (Card != null && MessageBox.Show(this, "确定要清空会员卡【" + Card.CardNo + "】的密码吗？", "提示",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            Tuple<bool, string> result = m_presenter.Reset();
            HyCardTip.Show(this, result.Item1 ? "密码已重置！" : result.Item2);
        }

        private void gbExit_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the form when shown modally; CancelButton also routes
            // Esc here.
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
