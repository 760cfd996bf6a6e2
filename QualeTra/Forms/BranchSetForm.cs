/*
 * Store information (门店信息): the logged-in store's name, contact, phone, address, post code,
 * account name and bank, the monthly sale and task targets, and whether cards of other stores may
 * be consumed or topped up here. BranchSetPresenter fills the form from the store's record and saves
 * it back (adding the record when the store has none yet); the dialog stays open after a save.
 */
using System;
using System.Windows.Forms;
using WelteLor.Presenter.Branch;

namespace QualeTra.Forms
{
    public partial class BranchSetForm : Form, IBranchSetView
    {
        private string m_strID;
        private BranchSetPresenter m_presenter;

        #region View接口

        public string ID
        {
            get { return m_strID; }
        }

        public string BranchName
        {
            get { return tbName.Text; }
            set { tbName.Text = value; }
        }

        public string User
        {
            get { return tbUser.Text.Trim(); }
            set { tbUser.Text = value; }
        }

        public string Phone
        {
            get { return tbPhone.Text.Trim(); }
            set { tbPhone.Text = value; }
        }

        public string Address
        {
            get { return tbAddress.Text.Trim(); }
            set { tbAddress.Text = value; }
        }

        /// <summary>
        /// "1" 允许别店的卡在本店消费
        /// </summary>
        public string UseBranchsConsume
        {
            get { return cbUseBranchsConsume.Checked ? "1" : "0"; }
            set { cbUseBranchsConsume.Checked = value == "1"; }
        }

        /// <summary>
        /// "1" 允许别店的卡在本店储值
        /// </summary>
        public string UseBranchsSave
        {
            get { return cbUseBranchsSave.Checked ? "1" : "0"; }
            set { cbUseBranchsSave.Checked = value == "1"; }
        }

        public string PostNumber
        {
            get { return tbPostNumber.Text.Trim(); }
            set { tbPostNumber.Text = value; }
        }

        public string AccountName
        {
            get { return tbAccountName.Text.Trim(); }
            set { tbAccountName.Text = value; }
        }

        public string OpenBank
        {
            get { return tbOpenBank.Text.Trim(); }
            set { tbOpenBank.Text = value; }
        }

        public int SetMonthSale
        {
            get { return (int)nudMonthSale.Value; }
            set { nudMonthSale.Value = Math.Max(nudMonthSale.Minimum, Math.Min(nudMonthSale.Maximum, value)); }
        }

        public int SetMonthTask
        {
            get { return (int)nudMonthTask.Value; }
            set { nudMonthTask.Value = Math.Max(nudMonthTask.Minimum, Math.Min(nudMonthTask.Maximum, value)); }
        }

        #endregion

        /// <param name="strID">门店编号(ufd)</param>
        public BranchSetForm(string strID)
        {
            InitializeComponent();
            m_strID = strID;
            tbID.Text = strID;
            m_presenter = new BranchSetPresenter(this);
            m_presenter.GetInfo();
        }

        /// <summary>
        /// 当前登录的门店
        /// </summary>
        public BranchSetForm()
            : this(WelteLor.DAL.LoginUserInfo.Ufd)
        {
        }

        private void gbtnOK_Click(object sender, EventArgs e)
        {
            if (BranchName.Trim().Length == 0)
            {
                tbName.Focus();
                MessageBox.Show(this, "请填写门店名称", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            Tuple<bool, string> result = m_presenter.Save();
            if (result.Item1)
            {
                MessageBox.Show(this, "保存成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show(this, "保存不成功！" + result.Item2, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void gbExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
