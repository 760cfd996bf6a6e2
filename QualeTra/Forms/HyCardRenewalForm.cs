/*
 * 会员延期: a new end date for the card (picked here or in DateTimeSetForm), with a fee if any
 * (MembershipCardRenewalPresenter).
 */
using System;
using System.Windows.Forms;
using WelteLor.DTO.Hy;
using WelteLor.Presenter.MembershipManagement;

namespace QualeTra.Forms
{
    public partial class HyCardRenewalForm : Form, IMembershipCardRenewalView
    {
        /// <summary>
        /// The presenter is given this form as its view and works through CardNo, Card, EndDate,
        /// Cost and Des.
        /// </summary>
        private MembershipCardRenewalPresenter m_presenter;

        public HyCardRenewalForm()
        {
            InitializeComponent();
            m_presenter = new MembershipCardRenewalPresenter(this);
        }

        public string CardNo { get { return cardPanel.CardNo; } }
        public HyCardDTO Card { get { return cardPanel.Card; } set { cardPanel.Card = value; } }
        /// <summary>
        /// The getter drops the time of day; the setter writes the picker as given, so callers pass
        /// a date.
        /// </summary>
        public DateTime EndDate
        {
            get { return dtpEndDate.Value.Date; }
            set { dtpEndDate.Value = value; }
        }
        /// <summary>
        /// Text for which HyCardTip.Money returns null comes back as -1, so an unreadable fee
        /// reaches the presenter as a negative number, not as zero.
        /// </summary>
        public decimal Cost { get { return HyCardTip.Money(tbCost.Text) ?? -1m; } }
        public string Des { get { return tbDes.Text.Trim(); } }

        private void cardPanel_Query(object sender, EventArgs e)
        {
            // On failure, the presenter's message in Item2 is shown; on success nothing is shown.
            Tuple<bool, string> result = m_presenter.QueryCard();
            if (!result.Item1) HyCardTip.Show(this, result.Item2);
        }

        private void btnDate_Click(object sender, EventArgs e)
        {
            // The using block disposes the dialog once it closes.
            using (DateTimeSetForm form = new DateTimeSetForm())
            {
                // The dialog opens on the current end date, and a cancel leaves the picker
                // unchanged.
                form.DtTime = EndDate;
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    // Only the date part of the chosen value is kept.
                    EndDate = form.DtTime.Date;
                }
            }
        }

        private void gbtnOK_Click(object sender, EventArgs e)
        {
            Tuple<bool, string> result = m_presenter.Save();
            // Success shows the end date read back from the picker as year-month-day, for example
            // 2024-03-05; failure shows the presenter's message.
            HyCardTip.Show(this, result.Item1 ? "延期成功，有效期至" + EndDate.ToString("yyyy-MM-dd") : result.Item2);
        }

        private void gbExit_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the dialog.
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
