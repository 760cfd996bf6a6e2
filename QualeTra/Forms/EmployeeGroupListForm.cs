/*
 * The performance groups (员工业绩组维护) or the positions (员工职位维护) that employees are put
 * in, by the kind given: a grid of code, name and number of employees, a name box and buttons to
 * add a new one, rename the chosen one and delete it. Data comes through
 * EmployeeGroupListPresenter with this form as its view; a refused change shows the reason.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WelteLor.DTO.EmployeeAttendance;
using WelteLor.Presenter.EmployeeAttendance;

namespace QualeTra.Forms
{
    public partial class EmployeeGroupListForm : Form, IEmployeeGroupListView
    {
        private readonly EmployeeGroupKind m_emKind;
        private EmployeeGroupListPresenter m_presenter;

        public EmployeeGroupKind Kind
        {
            get { return m_emKind; }
        }

        public List<EmployeeGroupDTO> Items
        {
            set
            {
                dgDatas.AutoGenerateColumns = false;
                dgDatas.DataSource = value;
            }
        }

        public EmployeeGroupListForm(EmployeeGroupKind emKind)
        {
            InitializeComponent();
            m_emKind = emKind;
            string strWhat = emKind == EmployeeGroupKind.Post ? "职位" : "业绩组";
            Text = emKind == EmployeeGroupKind.Post ? "员工职位维护" : "员工业绩组维护";
            cName.HeaderText = strWhat;
            lbName.Text = strWhat + ":";
            m_presenter = new EmployeeGroupListPresenter(this);
            m_presenter.GetItems();
        }

        private string SelectedID
        {
            get { return dgDatas.CurrentRow == null ? null : Convert.ToString(dgDatas.CurrentRow.Cells["cID"].Value); }
        }

        private void Done(bool blResult, string strError)
        {
            if (!blResult)
            {
                MessageBox.Show(this, string.IsNullOrEmpty(strError) ? "操作失败" : strError, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            m_presenter.GetItems();
            tbName.Text = "";
        }

        private void gbtnAdd_Click(object sender, EventArgs e)
        {
            string strError;
            Done(m_presenter.Add(tbName.Text, out strError), strError);
        }

        private void gbtnRename_Click(object sender, EventArgs e)
        {
            if (SelectedID == null) return;
            string strError;
            Done(m_presenter.Rename(SelectedID, tbName.Text, out strError), strError);
        }

        private void gbtnDel_Click(object sender, EventArgs e)
        {
            if (SelectedID == null) return;
            if (MessageBox.Show(this, "确定删除吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK) return;
            string strError;
            Done(m_presenter.Delete(SelectedID, out strError), strError);
        }

        private void dgDatas_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (dgDatas.CurrentRow != null) tbName.Text = Convert.ToString(dgDatas.CurrentRow.Cells["cName"].Value);
        }

        private void gbExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
