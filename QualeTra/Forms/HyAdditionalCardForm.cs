/*
 * 附属卡管理: the supplementary cards of a main card (other people's numbers that spend from it):
 * list, add, delete, move one to another main card (AdditionalCardListPresenter,
 * AdditionalCardSetPresenter, AdditionalCardTransferSetPresenter).
 */
using System;
using System.Data;
using System.Windows.Forms;
using WelteLor.DTO.Hy;
using WelteLor.Presenter.MembershipManagement;

namespace QualeTra.Forms
{
    public partial class HyAdditionalCardForm : Form, IAdditionalCardListView, IAdditionalCardSetView, IAdditionalCardTransferSetView
    {
        /// <summary>
        /// Each presenter is built with this form as its view, through a different interface, so
        /// all three work on the same card panel, grid and text boxes.
        /// </summary>
        private AdditionalCardListPresenter m_listPresenter;
        private AdditionalCardSetPresenter m_setPresenter;
        private AdditionalCardTransferSetPresenter m_transferPresenter;
        /// <summary>
        /// Backs ToCard; btnMove_Click reads its CardNo after a successful transfer, so it has to
        /// be non-null by then.
        /// </summary>
        private HyCardDTO m_toCard;

        public HyAdditionalCardForm()
        {
            InitializeComponent();
            // The presenters are created after InitializeComponent, so every control they reach
            // through this view already exists.
            m_listPresenter = new AdditionalCardListPresenter(this);
            m_setPresenter = new AdditionalCardSetPresenter(this);
            m_transferPresenter = new AdditionalCardTransferSetPresenter(this);
        }

        public string CardNo { get { return cardPanel.CardNo; } }
        public HyCardDTO Card { get { return cardPanel.Card; } set { cardPanel.Card = value; } }
        public DataTable AddCards { set { dgAddCards.DataSource = value; } }
        /// <summary>
        /// Gives 0 when the grid has no current row, otherwise the row's cID cell as an int; a row
        /// whose cID is 42 gives 42, and btnDel_Click treats 0 as nothing selected.
        /// </summary>
        public int SelectedID
        {
            get { return dgAddCards.CurrentRow == null ? 0 : Convert.ToInt32(dgAddCards.CurrentRow.Cells[cID.Index].Value); }
        }
        /// <summary>
        /// Returns the same grid row ID as SelectedID.
        /// </summary>
        public int AddCardID { get { return SelectedID; } }
        /// <summary>
        /// Each input is trimmed, so "  Li " becomes "Li" and a box holding only spaces gives an
        /// empty string.
        /// </summary>
        public string AddCardNo { get { return tbAddCardNo.Text.Trim(); } }
        public string AddName { get { return tbAddName.Text.Trim(); } }
        public string AddPhone { get { return tbAddPhone.Text.Trim(); } }
        public string Relation { get { return tbRelation.Text.Trim(); } }
        public string Remark { get { return tbRemark.Text.Trim(); } }
        public string ToCardNo { get { return tbToCardNo.Text.Trim(); } }
        public HyCardDTO ToCard { get { return m_toCard; } set { m_toCard = value; } }

        private void cardPanel_Query(object sender, EventArgs e)
        {
            // A failed query shows Item2 as a tip; a successful one shows nothing here.
            Tuple<bool, string> result = m_listPresenter.DataQry();
            if (!result.Item1) HyCardTip.Show(this, result.Item2);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            Tuple<bool, string> result = m_setPresenter.Save();
            // On failure the inputs are kept so the user can correct them and try again.
            if (!result.Item1)
            {
                HyCardTip.Show(this, result.Item2);
                return;
            }
            // Only after a successful save are the five inputs cleared and the grid queried again;
            // the result of that query is not checked.
            tbAddCardNo.Text = tbAddName.Text = tbAddPhone.Text = tbRelation.Text = tbRemark.Text = "";
            m_listPresenter.DataQry();
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            // The || short-circuits, so with no row selected the handler returns without asking
            // for confirmation.
            if (SelectedID == 0 || MessageBox.Show(this, "确定要删除所选的附属卡吗？", "提示", MessageBoxButtons.YesNo,
                MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            Tuple<bool, string> result = m_listPresenter.Delete();
            if (!result.Item1) HyCardTip.Show(this, result.Item2);
        }

        private void btnMove_Click(object sender, EventArgs e)
        {
            Tuple<bool, string> result = m_transferPresenter.Save();
            if (!result.Item1)
            {
                HyCardTip.Show(this, result.Item2);
                return;
            }
            // The target card number comes from m_toCard, not from the ToCardNo text box.
            HyCardTip.Show(this, "附属卡已转到会员卡【" + m_toCard.CardNo + "】");
            m_listPresenter.DataQry();
        }

        private void gbExit_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes a modally shown form; the designer also makes gbExit the
            // CancelButton, so Esc does the same.
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
