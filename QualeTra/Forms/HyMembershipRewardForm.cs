/*
 * 会员赠送 (基础资料): money given to a member's card (its gift balance) or a package given free
 * (its visit counts) (ReceiptMembershipRewardSetPresenter, ReceiptMembershipRewardSetPackagePresenter).
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WelteLor.DTO;
using WelteLor.DTO.Hy;
using WelteLor.Presenter.IncomeManagement;

namespace QualeTra.Forms
{
    public partial class HyMembershipRewardForm : Form, IReceiptMembershipRewardSetView, IReceiptMembershipRewardSetPackageView
    {
        /// <summary>
        /// Both presenters share this form as their view: one handles the card query and the money
        /// gift, the other the package gift.
        /// </summary>
        private ReceiptMembershipRewardSetPresenter m_presenter;
        private ReceiptMembershipRewardSetPackagePresenter m_packagePresenter;

        public HyMembershipRewardForm()
        {
            InitializeComponent();
            m_presenter = new ReceiptMembershipRewardSetPresenter(this);
            m_packagePresenter = new ReceiptMembershipRewardSetPackagePresenter(this);
            // DataInit runs once, in the constructor, before the form is shown.
            m_packagePresenter.DataInit();
        }

        public string CardNo { get { return cardPanel.CardNo; } }
        public HyCardDTO Card { get { return cardPanel.Card; } set { cardPanel.Card = value; } }
        /// <summary>
        /// Text that HyCardTip.Money cannot parse (null) becomes -1m.
        /// </summary>
        public decimal Money { get { return HyCardTip.Money(tbMoney.Text) ?? -1m; } }
        public string Des { get { return tbDes.Text.Trim(); } }
        public IList<ILookupDTO> Packages
        {
            set
            {
                // The member names are set before DataSource is bound. SelectedIndex -1 leaves no
                // package chosen, so PackageID is then "" (Convert.ToString of null).
                cmbPackage.DisplayMember = "Text";
                cmbPackage.ValueMember = "ID";
                cmbPackage.DataSource = value;
                cmbPackage.SelectedIndex = -1;
            }
        }
        public string PackageID { get { return Convert.ToString(cmbPackage.SelectedValue); } }

        private void cardPanel_Query(object sender, EventArgs e)
        {
            Tuple<bool, string> result = m_presenter.QueryCard();
            // Only a failed query shows a tip.
            if (!result.Item1) HyCardTip.Show(this, result.Item2);
        }

        private void btnGiftMoney_Click(object sender, EventArgs e)
        {
            Tuple<bool, string> result = m_presenter.Save();
            // The success tip repeats the raw box text, not Money, so typing "50" shows 已赠送50元.
            HyCardTip.Show(this, result.Item1 ? "已赠送" + tbMoney.Text + "元到会员卡的赠送余额" : result.Item2);
        }

        private void btnGiftPackage_Click(object sender, EventArgs e)
        {
            Tuple<bool, string> result = m_packagePresenter.Save();
            // The success tip uses the package's display text, not its ID.
            HyCardTip.Show(this, result.Item1 ? "已赠送项目包【" + cmbPackage.Text + "】" : result.Item2);
        }

        private void gbExit_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the modal dialog.
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
