/*
 * Attendance (员工考勤): the employees' days in the chosen dates for one employee or all, each with
 * its clock-in and clock-out times and its state (正常, 迟到, 早退, 缺勤 as the business object marks
 * them), and the totals of the same dates per employee (days worked, late, early, absent, on leave)
 * on the second page. 补签/修改 opens AttendanceSetForm for a new or the chosen day. The requests go
 * through the view's members that AttendanceListPresenter fills.
 */
using System;
using System.Windows.Forms;
using WelteLor.Common;
using WelteLor.DTO.EmployeeAttendance;
using WelteLor.Presenter.EmployeeAttendance;

namespace QualeTra.Forms
{
    public partial class AttendanceListForm : Form, IAttendanceListView
    {
        private AttendanceListPresenter m_presenter;

        #region View接口
        public delegateAttendanceListForm_LoadData vevent_AttendanceListForm_LoadData { get; set; }
        public delegateAttendanceInfo vevent_GetAttendanceInfo { get; set; }
        public delegateAlterAttendance vevent_SetAttendanceInfo { get; set; }
        public delegateGetAllEmployee vevent_GetAllEmployee { get; set; }
        public delegateGetEmployeeTypeCode vevent_GetEmployeeTypeCode { get; set; }
        public delegateAttendanceStatistics vevent_GetAttendanceStatistics { get; set; }
        #endregion

        public AttendanceListForm()
        {
            InitializeComponent();
            m_presenter = new AttendanceListPresenter(this);
            dtpBegin.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            dtpEnd.Value = DateTime.Today;
            EmployeeFilter.Bind(cmbEmployee, vevent_GetAllEmployee());
        }

        private void AttendanceListForm_Shown(object sender, EventArgs e)
        {
            DataInit();
        }

        private void DataInit()
        {
            AttendanceQry qry = new AttendanceQry { BeginDate = dtpBegin.Value, EndDate = dtpEnd.Value, EmployeeID = EmployeeFilter.Selected(cmbEmployee) };
            dgDatas.AutoGenerateColumns = false;
            dgDatas.DataSource = vevent_AttendanceListForm_LoadData(qry);
            dgSum.AutoGenerateColumns = false;
            dgSum.DataSource = vevent_GetAttendanceStatistics(qry);
            tsbEdit.Enabled = dgDatas.CurrentRow != null;
        }

        private int SelectedID
        {
            get { return dgDatas.CurrentRow == null ? 0 : Convert.ToInt32(dgDatas.CurrentRow.Cells["cID"].Value); }
        }

        private void tsbAdd_Click(object sender, EventArgs e)
        {
            using (AttendanceSetForm f = new AttendanceSetForm(EditTypeEnum.ADD, 0))
            {
                if (f.ShowDialog(this) == DialogResult.OK) DataInit();
            }
        }

        private void tsbEdit_Click(object sender, EventArgs e)
        {
            if (SelectedID == 0) return;
            using (AttendanceSetForm f = new AttendanceSetForm(EditTypeEnum.UPDATE, SelectedID))
            {
                if (f.ShowDialog(this) == DialogResult.OK) DataInit();
            }
        }

        private void gbtnQry_Click(object sender, EventArgs e)
        {
            DataInit();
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
