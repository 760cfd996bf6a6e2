/*
 * A follow-up call recorded (回访记录): for a scheduled follow-up its member, content and employee are
 * shown; otherwise, or for a member given, the member is chosen in the member picker. The result,
 * the employee, what was said and, when the member is to be called again, the next date. Data goes
 * through ReVisitLogInfoSetPresenter with this form as its view; 保存 records the call and closes
 * with OK, or says why not.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WelteLor.DTO;
using WelteLor.Presenter.CustomerSrv;

namespace QualeTra.Forms
{
    public partial class ReVisitLogInfoSetForm : Form, IReVisitLogInfoSetView
    {
        private readonly int m_iReVisitID;
        private string m_strKhID;
        private ReVisitLogInfoSetPresenter m_presenter;

        public int ReVisitID
        {
            get { return m_iReVisitID; }
        }

        public string KhID
        {
            get { return m_strKhID; }
            set { m_strKhID = value; }
        }

        public string KhName
        {
            set { tbKhName.Text = value; }
        }

        public string Content
        {
            get { return tbContent.Text; }
            set { tbContent.Text = value; }
        }

        public DateTime LogTime
        {
            get { return DateTime.Now; }
        }

        public string EmployeeID
        {
            get { return EmployeeFilter.Selected(cmbEmployee); }
            set { cmbEmployee.SelectedValue = value ?? ""; }
        }

        public string Result
        {
            get { return cmbResult.SelectedItem as string; }
        }

        public DateTime? NextDate
        {
            get { return chkNext.Checked ? dtpNext.Value.Date : (DateTime?)null; }
        }

        public IList<ILookupDTO> Employees
        {
            set { EmployeeFilter.Bind(cmbEmployee, value, "(不指定)"); }
        }

        public IList<string> Results
        {
            set
            {
                cmbResult.Items.Clear();
                foreach (string strResult in value) cmbResult.Items.Add(strResult);
                cmbResult.SelectedIndex = 0;
            }
        }

        /// <param name="iReVisitID">所回访的回访单,0 为不按回访单</param>
        /// <param name="strKhID">不按回访单时的会员,null 为在会员列表中选</param>
        /// <param name="strKhName">该会员的姓名与卡号</param>
        public ReVisitLogInfoSetForm(int iReVisitID, string strKhID, string strKhName)
        {
            InitializeComponent();
            m_iReVisitID = iReVisitID;
            m_strKhID = strKhID;
            tbKhName.Text = strKhName ?? "";
            dtpNext.Value = DateTime.Today.AddDays(7);
            m_presenter = new ReVisitLogInfoSetPresenter(this);
            m_presenter.DataInit();
            gbtnMember.Enabled = iReVisitID == 0 && strKhID == null;
        }

        private void gbtnMember_Click(object sender, EventArgs e)
        {
            using (HyItemSelectList form = new HyItemSelectList(WelteLor.Common.SeleteCountEnum.Single))
            {
                if (form.ShowDialog(this) != DialogResult.OK || form.CiSeleteItems == null || form.CiSeleteItems.Count == 0) return;
                m_strKhID = form.CiSeleteItems[0].StrID;
                tbKhName.Text = form.CiSeleteItems[0].StrText + " " + form.StrCardNo;
            }
        }

        private void chkNext_CheckedChanged(object sender, EventArgs e)
        {
            dtpNext.Enabled = chkNext.Checked;
        }

        private void gbtnOK_Click(object sender, EventArgs e)
        {
            string strError;
            if (m_presenter.Save(out strError))
            {
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                MessageBox.Show(this, strError, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void gbtnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
