/*
 * Treatment records (疗程档案): the members by card number, name or phone with their treatment plan
 * if they have one. 新建治疗方案 starts the chosen member's plan with the doctor chosen above and
 * opens it; 打开治疗方案 (or a double click) opens the member's plan in RegimenSetForm, handed the
 * doctor as its user entity. Data comes through RegimenListPresenter with this form as its view.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WelteLor.DTO;
using WelteLor.DTO.CustomerSrv;
using WelteLor.Presenter.CustomerSrv;

namespace QualeTra.Forms
{
    public partial class RegimenListForm : Form, IRegimenListView
    {
        private RegimenListPresenter m_presenter;

        public string Key
        {
            get { return tbKey.Text.Trim(); }
        }

        public bool OnlyWithPlan
        {
            get { return chkOnly.Checked; }
        }

        public List<RegimenListDTO> Members
        {
            set
            {
                // Columns are not generated from the DTO, so only the designer's columns show,
                // each bound through its DataPropertyName.
                dgDatas.AutoGenerateColumns = false;
                dgDatas.DataSource = value;
            }
        }

        public IList<ILookupDTO> Doctors
        {
            set { EmployeeFilter.Bind(cmbDoctor, value, null); }
        }

        public RegimenListForm()
        {
            InitializeComponent();
            m_presenter = new RegimenListPresenter(this);
        }

        /// <summary>
        /// The first load runs on Shown rather than in the constructor, so the form is already on
        /// screen when DataInit fills the doctor list and grid.
        /// </summary>
        private void RegimenListForm_Shown(object sender, EventArgs e)
        {
            m_presenter.DataInit();
        }

        private RegimenListDTO Selected
        {
            // Null when no row is current or the bound item is not a RegimenListDTO; both plan
            // buttons then do nothing.
            get { return dgDatas.CurrentRow == null ? null : dgDatas.CurrentRow.DataBoundItem as RegimenListDTO; }
        }

        private void tsbAdd_Click(object sender, EventArgs e)
        {
            RegimenListDTO member = Selected;
            if (member == null) return;
            string strError;
            // The doctor chosen in cmbDoctor goes with the member's KH_ID; on failure the
            // presenter's message is shown and no plan is opened.
            if (!m_presenter.StartPlan(member.KH_ID, EmployeeFilter.Selected(cmbDoctor), out strError))
            {
                MessageBox.Show(this, strError, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            OpenPlan(member);
        }

        private void tsbEdit_Click(object sender, EventArgs e)
        {
            RegimenListDTO member = Selected;
            if (member == null) return;
            // Opening requires an existing plan; the member must get one through 新建治疗方案 first.
            if (!m_presenter.HasPlan(member.KH_ID))
            {
                MessageBox.Show(this, "该会员还没有治疗方案，请先新建。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            OpenPlan(member);
        }

        private void OpenPlan(RegimenListDTO member)
        {
            using (RegimenSetForm f = new RegimenSetForm(member.KH_ID, member.KH_NAME, member.MOB))
            {
                // The RegimenSetForm receives the same doctor that StartPlan used, wrapped in an
                // EntityUserInfo in its Tag.
                f.Tag = new EntityUserInfo(EmployeeFilter.Selected(cmbDoctor));
                f.StartPosition = FormStartPosition.CenterParent;
                f.ShowDialog(this);
            }
            // Runs after the dialog closes, whatever it returned, so the grid reflects any plan
            // change.
            m_presenter.GetMembers();
        }

        private void gbtnQry_Click(object sender, EventArgs e)
        {
            m_presenter.GetMembers();
        }

        private void tbKey_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the key box searches just like 查询.
            if (e.KeyChar == '\r') m_presenter.GetMembers();
        }

        private void tsbExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dgDatas_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 means the header row, so double-clicking a column header opens
            // nothing.
            if (e.RowIndex >= 0) tsbEdit_Click(sender, e);
        }
    }
}
