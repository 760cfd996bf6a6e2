/*
 * Shifts and status (员工排班和状态): the store's working employees on the chosen day, each with
 * the shift they are put on and their current status (空闲, 服务中, 休息). Choosing a shift (or
 * none) and a status and pressing 设置 puts them on the chosen employee; 保存 stores the day. Data
 * comes through EmployeeStatusPresenter with this form as its view.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WelteLor.DTO;
using WelteLor.DTO.EmployeeAttendance;
using WelteLor.Presenter.EmployeeAttendance;

namespace QualeTra.Forms
{
    public partial class EmployeeStatusForm : Form, IEmployeeStatusView
    {
        private EmployeeStatusPresenter m_presenter;
        /// <summary>
        /// This is the same list the grid is bound to. gbtnSet_Click edits its rows in place, and
        /// the Schedule getter hands those edits to the presenter.
        /// </summary>
        private List<EmployeeScheduleDTO> m_schedule = new List<EmployeeScheduleDTO>();

        public DateTime Day
        {
            // The time part is dropped, so only the chosen day is passed on.
            get { return dtpDay.Value.Date; }
        }

        public IList<ILookupDTO> Shifts
        {
            set
            {
                // The leading entry has an empty value, so "(不排班)" stands for an empty SHIFT_CODE.
                List<ILookupDTO> items = new List<ILookupDTO> { new LookupDTO("", "(不排班)") };
                items.AddRange(value);
                EmployeeFilter.BindTypes(cmbShift, items);
            }
        }

        public List<EmployeeScheduleDTO> Schedule
        {
            get { return m_schedule; }
            set
            {
                m_schedule = value;
                dgDatas.AutoGenerateColumns = false;
                dgDatas.DataSource = null;
                dgDatas.DataSource = m_schedule;
            }
        }

        public EmployeeStatusForm()
        {
            InitializeComponent();
            // The item order is the WORK_STATUS code (0 空闲, 1 服务中, 2 休息), read and written by
            // index below.
            cmbStatus.Items.AddRange(new object[] { "空闲", "服务中", "休息" });
            cmbStatus.SelectedIndex = 0;
            // This fires ValueChanged while m_presenter is still null, which the handler's null
            // check absorbs.
            dtpDay.Value = DateTime.Today;
            m_presenter = new EmployeeStatusPresenter(this);
            m_presenter.DataInit();
        }

        private void dtpDay_ValueChanged(object sender, EventArgs e)
        {
            if (m_presenter != null) m_presenter.GetSchedule();
        }

        private void dgDatas_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= m_schedule.Count) return;
            // A null shift code maps to "" so the "(不排班)" entry gets selected.
            cmbShift.SelectedValue = m_schedule[e.RowIndex].SHIFT_CODE ?? "";
            cmbStatus.SelectedIndex = m_schedule[e.RowIndex].WORK_STATUS;
        }

        private void gbtnSet_Click(object sender, EventArgs e)
        {
            if (dgDatas.CurrentRow == null) return;
            int iRow = dgDatas.CurrentRow.Index;
            EmployeeScheduleDTO row = m_schedule[iRow];
            row.SHIFT_CODE = EmployeeFilter.Selected(cmbShift);
            // With no shift, the name is blanked instead of taking the combo's "(不排班)" text.
            row.SHIFT_NAME = row.SHIFT_CODE.Length == 0 ? "" : cmbShift.Text;
            row.WORK_STATUS = cmbStatus.SelectedIndex;
            // Edits to the DTO aren't announced by the plain list, so the grid is redrawn by hand.
            dgDatas.Refresh();
            // Moving to the next row fires CellEnter, loading that row into the combos, so
            // repeated 设置 presses walk down the list.
            if (iRow + 1 < dgDatas.Rows.Count) dgDatas.CurrentCell = dgDatas.Rows[iRow + 1].Cells[0];
        }

        private void gbtnSave_Click(object sender, EventArgs e)
        {
            if (m_presenter.Save())
            {
                MessageBox.Show(this, "排班已保存", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The schedule is reloaded after a save.
                m_presenter.GetSchedule();
            }
        }

        private void gbExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
