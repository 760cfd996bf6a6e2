/*
 * The store rules (门店规制): each a reward or a penalty with its amount and text, which 员工奖惩
 * registers employees by; buttons to add, edit and delete one. Data comes through
 * StoreRluesListPresenter with this form as its view; add and edit open StoreRluesSetForm and
 * reload the list when it closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WelteLor.DTO.EmployeeAttendance;
using WelteLor.Presenter.EmployeeAttendance;

namespace QualeTra.Forms
{
    public partial class StoreRluesListForm : Form, IStoreRluesListView
    {
        private StoreRluesListPresenter m_presenter;

        public List<StoreRuleDTO> Rules
        {
            set
            {
                dgDatas.AutoGenerateColumns = false;
                dgDatas.DataSource = value;
                tsbEdit.Enabled = tsbDel.Enabled = value.Count > 0;
            }
        }

        public StoreRluesListForm()
        {
            InitializeComponent();
            m_presenter = new StoreRluesListPresenter(this);
            m_presenter.GetRules();
        }

        private int SelectedID
        {
            get { return dgDatas.CurrentRow == null ? 0 : Convert.ToInt32(dgDatas.CurrentRow.Cells["cID"].Value); }
        }

        private void tsbAdd_Click(object sender, EventArgs e)
        {
            using (StoreRluesSetForm f = new StoreRluesSetForm(0))
            {
                if (f.ShowDialog(this) == DialogResult.OK) m_presenter.GetRules();
            }
        }

        private void tsbEdit_Click(object sender, EventArgs e)
        {
            if (SelectedID == 0) return;
            using (StoreRluesSetForm f = new StoreRluesSetForm(SelectedID))
            {
                if (f.ShowDialog(this) == DialogResult.OK) m_presenter.GetRules();
            }
        }

        private void tsbDel_Click(object sender, EventArgs e)
        {
            if (SelectedID == 0) return;
            if (MessageBox.Show(this, "确定删除该规制吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK) return;
            m_presenter.Delete(SelectedID);
            m_presenter.GetRules();
        }

        private void tsbExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dgDatas_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0) tsbEdit_Click(sender, e);
        }
    }
}
