/*
 * 会员交易明细: the card records of a member's card in a period: sales, top-ups, packages,
 * repayments and the card operations, with the balances after each (MembershipConsumeListPresenter).
 */
using System;
using System.Data;
using System.Windows.Forms;
using WelteLor.DTO.Hy;
using WelteLor.Presenter.MembershipManagement;

namespace QualeTra.Forms
{
    public partial class HyCardReceiptListForm : Form, IMembershipConsumeListView
    {
        /// <summary>
        /// The presenter is handed this form as its view, so the properties below are how it reads
        /// the card number and date range and how it writes the card and the log table back.
        /// </summary>
        private MembershipConsumeListPresenter m_presenter;

        public HyCardReceiptListForm()
        {
            InitializeComponent();
            // The default range runs from one month before today through today.
            dtpBegin.Value = DateTime.Today.AddMonths(-1);
            dtpEnd.Value = DateTime.Today;
            m_presenter = new MembershipConsumeListPresenter(this);
        }

        public string CardNo { get { return cardPanel.CardNo; } }
        public HyCardDTO Card { get { return cardPanel.Card; } set { cardPanel.Card = value; } }
        /// <summary>
        /// Both getters keep only the date part, so the presenter gets whole days and never a time
        /// of day.
        /// </summary>
        public DateTime BeginDate { get { return dtpBegin.Value.Date; } }
        public DateTime EndDate { get { return dtpEnd.Value.Date; } }
        /// <summary>
        /// The grid shows whatever table is set here.
        /// </summary>
        public DataTable Logs { set { dgLogs.DataSource = value; } }

        private void cardPanel_Query(object sender, EventArgs e)
        {
            // A query from the card panel runs exactly the same search as the query button.
            btnQry_Click(sender, e);
        }

        private void btnQry_Click(object sender, EventArgs e)
        {
            // Item1 reports success; only on failure is Item2 shown as a message, and a successful
            // query shows nothing here.
            Tuple<bool, string> result = m_presenter.DataQry();
            if (!result.Item1) HyCardTip.Show(this, result.Item2);
        }

        private void gbExit_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the form when it is shown as a dialog.
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
