/*
 * Changes one common SMS number: the employee's name is shown, the phone number is edited, and
 * 确定 saves it through CommonPhoneSetPresenter and closes with OK.
 */
using System;
using System.Windows.Forms;
using WelteLor.BLL.SystemSet;
using WelteLor.DAL.Factory;
using WelteLor.Presenter.SystemSet;

namespace QualeTra.Forms
{
    /// <summary>
    /// 修改通用短信号码
    /// </summary>
    public partial class CommonPhoneSetForm : Form, ICommonPhoneSetView
    {
        private readonly CommonPhoneSetPresenter m_presenter;
        private readonly string m_strID;

        public CommonPhoneSetForm(string strEmployeeID)
        {
            InitializeComponent();
            // The ID is stored before the presenter is built and Init runs, so EmployeeID already
            // returns it if the presenter reads it there.
            m_strID = strEmployeeID;
            m_presenter = new CommonPhoneSetPresenter(this, BLLCreator.Create<ICommonPhoneSetBLL>());
            m_presenter.Init();
        }

        /// <summary>
        /// Read and written as typed, without trimming, so any surrounding spaces reach the
        /// presenter.
        /// </summary>
        public string Tel
        {
            get { return tbTel.Text; }
            set { tbTel.Text = value; }
        }

        public string EmployeeID
        {
            get { return m_strID; }
        }

        public string EmployeeName
        {
            set { lbNameValue.Text = value; }
        }

        /// <summary>
        /// On a failed save the dialog stays open with the edit intact; on success DialogResult OK
        /// tells CommonPhoneListForm to reload its list.
        /// </summary>
        private void gbtnOK_Click(object sender, EventArgs e)
        {
            if (!m_presenter.Save())
            {
                MessageBox.Show(this, "保存失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Closing a modal dialog without setting DialogResult returns Cancel, so the list is not
        /// reloaded.
        /// </summary>
        private void gbExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
