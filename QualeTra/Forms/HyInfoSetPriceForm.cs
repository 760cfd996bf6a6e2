/*
 * Edits a single water meter price as text. The constructor puts the service name in the title,
 * the current amount in tbMoney and the ID in m_strID. When the form appears, the whole amount is
 * selected and focused. Pressing OK or Enter accepts any non-empty text by setting DialogResult to
 * OK.
 */
using System;
using System.Windows.Forms;
using System.Security.Cryptography;
using WelteLor;
using WelteLor.Controls;

using System.Management;




namespace QualeTra.Forms
{
    /// <summary>
    /// 水表單價登記
    /// </summary>
    public partial class HyInfoSetPriceForm : Form
    {
        private System.ComponentModel.IContainer components;
        private WelteLor.Controls.JY1Button gbExit;
        private WelteLor.Controls.JY1Button gbtnOK;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbMoney;

        public HyInfoSetPriceForm(string strID, string strSrvName, string strMoney)
        {
            InitializeComponent();

            m_strID = strID;
            this.Text = "水表用水單價：" + strSrvName;
            tbMoney.Text = strMoney;
        }

        private void gbExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void gbtnOK_Click(object sender, EventArgs e)
        {
            // Only an empty box is refused; any other text, including spaces or letters, is
            // accepted unchanged.
            if (tbMoney.Text.Length == 0)
            {
                MessageBox.Show("水單價金額不能為空！");
                return;
            }

            this.DialogResult = DialogResult.OK;
        }

        private void tbMoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyChar 13 is carriage return, so Enter runs the same check as the OK button.
            // Passing nulls is harmless because that handler uses neither argument.
            if (e.KeyChar == 13)
            {
                gbtnOK_Click(null, null);
            }
        }

        /// <summary>
        /// Selecting all of the text means the first keystroke replaces the old price.
        /// </summary>
        private void MembershipInfoSetPriceForm_Shown(object sender, EventArgs e)
        {
            tbMoney.SelectionStart = 0;
            tbMoney.SelectionLength = tbMoney.Text.Length;

            tbMoney.Focus();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        string m_strID;
    }
}
