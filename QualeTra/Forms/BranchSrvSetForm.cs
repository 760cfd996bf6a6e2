/*
 * The store's price of one of its service items (门店服务项目价格): the form is the view of
 * BranchSrvSetPresenter, which saves the price typed here for the store's item (its link ID); the
 * dialog closes with OK once it is saved.
 */
using System;
using System.Windows.Forms;
using WelteLor.Presenter.Branch;

namespace QualeTra.Forms
{
    public partial class BranchSrvSetForm : Form, IBranchSrvSetView
    {
        private string m_strID;
        private BranchSrvSetPresenter m_presenter;

        public string ID
        {
            get { return m_strID; }
        }

        public string Price
        {
            get { return tbPrice.Text.Trim(); }
        }

        /// <param name="strID">门店服务项目ID</param>
        /// <param name="strName">服务项目名称</param>
        /// <param name="strPrice">门店现在的价格</param>
        public BranchSrvSetForm(string strID, string strName, string strPrice)
        {
            InitializeComponent();
            m_strID = strID;
            lbSrvName.Text = "服务项目： " + strName;
            tbPrice.Text = strPrice;
            m_presenter = new BranchSrvSetPresenter(this);
        }

        private void gbtnOK_Click(object sender, EventArgs e)
        {
            decimal price;
            if (!decimal.TryParse(Price, out price))
            {
                tbPrice.Focus();
                MessageBox.Show(this, "请填写价格", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (m_presenter.Update())
            {
                DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show(this, "保存不成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void gbExit_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
