/*
 * Staff scoring (员工评分): the appraisals of the chosen dates for one employee or all, with buttons
 * to score, edit and delete one. The requests go through the view's members that
 * EmployeeAppraiseListPresenter fills with the business object's methods; score and edit open
 * EmployeeAppraiseSetForm and reload the list when it closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WelteLor.Common;
using WelteLor.DTO;
using WelteLor.DTO.EmployeeAttendance;
using WelteLor.Presenter.EmployeeAttendance;

namespace QualeTra.Forms
{
    public partial class EmployeeAppraiseListForm : Form, IEmployeeAppraiseListView
    {
        /// <summary>
        /// The presenter is created in the constructor with this form as its view, and it is kept
        /// for the form's lifetime.
        /// </summary>
        private EmployeeAppraiseListPresenter m_presenter;

        #region View接口
        /// <summary>
        /// Of these members, this form calls only the load, delete and employee-list delegates; the
        /// others are part of the shared view interface.
        /// </summary>
        public delegateEmployeeAppraiseListForm_LoadData vevent_EmployeeAppraiseListForm_LoadData { get; set; }
        public delegateEmployeeAppraiseInfo vevent_GetEmployeeAppraiseInfo { get; set; }
        public delegateAddEmployeeAppraise vevent_SetEmployeeAppraiseInfo { get; set; }
        public delegateDeleteEmployeeAppraise vevent_DeleteEmployeeAppraiseInfo { get; set; }
        public delegateGetAllEmployee vevent_GetAllEmployee { get; set; }
        public delegateGetEmployeeTypeCode vevent_GetEmployeeTypeCode { get; set; }
        #endregion

        public EmployeeAppraiseListForm()
        {
            InitializeComponent();
            m_presenter = new EmployeeAppraiseListPresenter(this);
            // The default range runs from the first of the current month to today; if today is the
            // 17th, the range is the 1st to the 17th of the same month.
            dtpBegin.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            dtpEnd.Value = DateTime.Today;
            EmployeeFilter.Bind(cmbEmployee, vevent_GetAllEmployee());
        }

        /// <summary>
        /// The first load waits for Shown, so it runs once the form is on screen; after that,
        /// DataInit runs again after every change or query.
        /// </summary>
        private void EmployeeAppraiseListForm_Shown(object sender, EventArgs e)
        {
            DataInit();
        }

        private void DataInit()
        {
            // This keeps the grid to its predefined columns, including cID, which SelectedID
            // reads.
            dgDatas.AutoGenerateColumns = false;
            dgDatas.DataSource = vevent_EmployeeAppraiseListForm_LoadData(new AttendanceQry { BeginDate = dtpBegin.Value, EndDate = dtpEnd.Value, EmployeeID = EmployeeFilter.Selected(cmbEmployee) });
            // When the query returns no rows, there is no current row, so edit and delete are
            // disabled until a reload finds rows.
            tsbEdit.Enabled = tsbDel.Enabled = dgDatas.CurrentRow != null;
        }

        private int SelectedID
        {
            // 0 means nothing is chosen; the edit and delete handlers return early on it.
            get { return dgDatas.CurrentRow == null ? 0 : Convert.ToInt32(dgDatas.CurrentRow.Cells["cID"].Value); }
        }

        private void tsbAdd_Click(object sender, EventArgs e)
        {
            using (EmployeeAppraiseSetForm f = new EmployeeAppraiseSetForm(EditTypeEnum.ADD, 0))
            {
                // The list is reloaded only when the dialog ends with OK; if it is closed or
                // cancelled, the grid stays as it is.
                if (f.ShowDialog(this) == DialogResult.OK) DataInit();
            }
        }

        private void tsbEdit_Click(object sender, EventArgs e)
        {
            if (SelectedID == 0) return;
            using (EmployeeAppraiseSetForm f = new EmployeeAppraiseSetForm(EditTypeEnum.UPDATE, SelectedID))
            {
                if (f.ShowDialog(this) == DialogResult.OK) DataInit();
            }
        }

        private void tsbDel_Click(object sender, EventArgs e)
        {
            if (SelectedID == 0) return;
            // Choosing Cancel leaves the record and the grid untouched.
            if (MessageBox.Show(this, "确定删除该评分吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK) return;
            vevent_DeleteEmployeeAppraiseInfo(SelectedID);
            // The list is reloaded straight after the delete, so the removed row disappears and
            // the buttons are enabled or disabled again.
            DataInit();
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
            // A RowIndex of -1 is the header row, so double-clicking a header does nothing; a
            // double-click on a row goes through the same checks as the edit button.
            if (e.RowIndex >= 0) tsbEdit_Click(sender, e);
        }
    }
}
