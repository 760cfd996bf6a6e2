/*
 * One store rule (门店规制): its name, reward or penalty, amount and text. OK saves through
 * StoreRluesSetPresenter; a refused rule shows the reason and keeps the dialog open.
 */
using System;
using System.Windows.Forms;
using WelteLor.Common;
using WelteLor.Presenter.EmployeeAttendance;

namespace QualeTra.Forms
{
    public partial class StoreRluesSetForm : Form, IStoreRluesSetView
    {
        /// <summary>
        /// Zero marks a new rule; any other value is the rule being edited, and the constructor
        /// then has the presenter load it. RuleID exposes it read-only.
        /// </summary>
        private readonly int m_iID;
        private StoreRluesSetPresenter m_presenter;

        public int RuleID
        {
            get { return m_iID; }
        }

        public string RuleName
        {
            get { return tbName.Text; }
            set { tbName.Text = value; }
        }

        public bool IsPunishment
        {
            get { return rbPunishment.Checked; }
            // Setting both buttons keeps exactly one checked, so false selects reward rather than
            // leaving neither selected.
            set { rbPunishment.Checked = value; rbReward.Checked = !value; }
        }

        public decimal Money
        {
            // Text that does not parse, including an empty box, reads as 0; " 12.5 " is trimmed
            // and gives 12.5.
            get { decimal d; return decimal.TryParse(tbMoney.Text.Trim(), out d) ? d : 0; }
            // The "0.##" format drops trailing zeros and rounds to two places: 12.50 shows as
            // "12.5", 3 as "3".
            set { tbMoney.Text = value.ToString("0.##"); }
        }

        public string Des
        {
            get { return tbDes.Text; }
            set { tbDes.Text = value; }
        }

        public StoreRluesSetForm(int iID)
        {
            InitializeComponent();
            m_iID = iID;
            m_presenter = new StoreRluesSetPresenter(this);
            // Reward is the default for a new rule; it is set before GetInfo so a loaded rule can
            // override it.
            rbReward.Checked = true;
            if (m_iID != 0) m_presenter.GetInfo();
        }

        private void tbMoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A handled key is discarded, so the box keeps only the characters OnlyReceiveNumber
            // lets through.
            e.Handled = KeyPressModule.OnlyReceiveNumber(sender, e.KeyChar);
        }

        private void gbtnOK_Click(object sender, EventArgs e)
        {
            string strError;
            // A refused save shows the presenter's reason, or a generic message if it gives none,
            // and returns with the dialog still open.
            if (!m_presenter.Save(out strError))
            {
                MessageBox.Show(this, string.IsNullOrEmpty(strError) ? "保存失败" : strError, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Setting DialogResult closes the modal dialog, and OK tells the caller to reload its
            // list.
            DialogResult = DialogResult.OK;
        }

        private void gbExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
