/*
 * A follow-up call scheduled (安排回访): the member (chosen in the member picker), the day, the service
 * item it is about, the employee who calls and what to ask. Data goes through ReVisitSetPresenter
 * with this form as its view; 保存 schedules it and closes with OK, or says why not.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WelteLor.DTO;
using WelteLor.Presenter.CustomerSrv;

namespace QualeTra.Forms
{
    public partial class ReVisitSetForm : Form, IReVisitSetView
    {
        private string m_strKhID;
        private ReVisitSetPresenter m_presenter;

        public string KhID
        {
            get { return m_strKhID; }
        }

        public DateTime HfDate
        {
            get { return dtpDate.Value.Date; }
        }

        public string Content
        {
            get { return tbContent.Text; }
        }

        public string SrvName
        {
            get { return tbSrvName.Text; }
        }

        public string EmployeeID
        {
            get { return EmployeeFilter.Selected(cmbEmployee); }
        }

        public IList<ILookupDTO> Employees
        {
            set { EmployeeFilter.Bind(cmbEmployee, value, "(不指定)"); }
        }

        public ReVisitSetForm()
        {
            InitializeComponent();
            dtpDate.Value = DateTime.Today;
            m_presenter = new ReVisitSetPresenter(this);
            m_presenter.DataInit();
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
