/*
 * 会员类型调整: the card gets another card type, and with it that type's discounts
 * (MembershipCardChangeTypePresenter, through QualeTra.BLL.Membership.ChangeCardType).
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WelteLor.DTO;
using WelteLor.DTO.Hy;
using WelteLor.Presenter.MembershipManagement;

namespace QualeTra.Forms
{
    public partial class HyCardChangeTypeForm : Form, IMembershipCardChangeTypeView
    {
        private MembershipCardChangeTypePresenter m_presenter;

        public HyCardChangeTypeForm()
        {
            InitializeComponent();
            // DataInit runs once, at construction, before any card is queried.
            m_presenter = new MembershipCardChangeTypePresenter(this);
            m_presenter.DataInit();
        }

        public string CardNo { get { return cardPanel.CardNo; } }
        public HyCardDTO Card { get { return cardPanel.Card; } set { cardPanel.Card = value; } }
        public IList<ILookupDTO> CardTypes
        {
            set
            {
                // DisplayMember and ValueMember are set before DataSource so the binding shows
                // each item's Text and keeps its ID as the value.
                cmbCardType.DisplayMember = "Text";
                cmbCardType.ValueMember = "ID";
                cmbCardType.DataSource = value;
                // Setting SelectedIndex to -1 after binding leaves nothing selected, so the user
                // has to choose a type.
                cmbCardType.SelectedIndex = -1;
            }
        }
        /// <summary>
        /// With nothing selected, SelectedValue is null and Convert.ToString gives an empty string;
        /// an item whose ID is 3 gives "3".
        /// </summary>
        public string NewCardTypeID { get { return Convert.ToString(cmbCardType.SelectedValue); } }
        public string Des { get { return tbDes.Text.Trim(); } }

        private void cardPanel_Query(object sender, EventArgs e)
        {
            Tuple<bool, string> result = m_presenter.QueryCard();
            if (!result.Item1) HyCardTip.Show(this, result.Item2);
        }

        private void gbtnOK_Click(object sender, EventArgs e)
        {
            Tuple<bool, string> result = m_presenter.Save();
            // The success text reads Card.CardTypeName after Save, so it shows whatever Card holds
            // at that point.
            HyCardTip.Show(this, result.Item1 ? "卡类型已调整为【" + Card.CardTypeName + "】" : result.Item2);
        }

        private void gbExit_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
