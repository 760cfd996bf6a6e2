/*
 * One employee's day (考勤补签/修改): the employee, the day, the clock-in and clock-out times (each
 * with a box saying whether it happened), how it was recorded and a note. Choosing an employee and
 * day that already have a row shows that row, so a new entry changes it. OK saves through the
 * view's save member (AttendanceSetPresenter binds it to the business object); a refused entry
 * shows the reason and keeps the dialog open.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using WelteLor.Common;
using WelteLor.DTO.EmployeeAttendance;
using WelteLor.Presenter.EmployeeAttendance;

namespace QualeTra.Forms
{
    public partial class AttendanceSetForm : Form, IAttendanceSetView
    {
        /// <summary>
        /// ID of the row the dialog will save over; 0 means the save adds a new row.
        /// </summary>
        private AttendanceSetPresenter m_presenter;
        private int m_iID;
        /// <summary>
        /// While true, ShowDay returns at once, so filling the employee and date controls from code
        /// does not start a lookup.
        /// </summary>
        private bool m_blLoading;

        #region View接口
        public delegateAttendanceSetForm_LoadData vevent_AttendanceSetForm_LoadData { get; set; }
        public delegateAttendanceInfo vevent_GetAttendanceInfo { get; set; }
        public delegateAlterAttendance vevent_SetAttendanceInfo { get; set; }
        public delegateGetAllEmployee vevent_GetAllEmployee { get; set; }
        public delegateGetEmployeeTypeCode vevent_GetEmployeeTypeCode { get; set; }
        #endregion

        public AttendanceSetForm(EditTypeEnum emEditType, int iID)
        {
            InitializeComponent();
            // The view delegates called below are null until something assigns them, and calling
            // them then would throw, so the presenter is created before they are used.
            m_presenter = new AttendanceSetPresenter(this);
            // The flag stays on through the default values, so no lookup runs until the default
            // employee, type and times are all in place.
            m_blLoading = true;
            EmployeeFilter.Bind(cmbEmployee, vevent_GetAllEmployee(), null);
            EmployeeFilter.BindTypes(cmbType, vevent_GetEmployeeTypeCode());
            cmbType.SelectedValue = "3";
            dtpDate.Value = DateTime.Today;
            // Default times are today at 09:00 and 18:00; they are used only if the loaded row has
            // no time of its own.
            dtpOpen.Value = DateTime.Today.AddHours(9);
            dtpClose.Value = DateTime.Today.AddHours(18);
            m_blLoading = false;
            // When editing, the row comes from iID, and employee and date are locked so the save
            // cannot move to another employee or day.
            if (emEditType != EditTypeEnum.ADD)
            {
                Show(vevent_GetAttendanceInfo(iID));
                cmbEmployee.Enabled = dtpDate.Enabled = false;
            }
            else
            {
                // Checks whether the default employee already has a row today; with no employee
                // selected, ShowDay does nothing and m_iID stays 0.
                ShowDay();
            }
        }

        private void Show(AttendanceDTO dto)
        {
            // A null row clears the ID to 0 but leaves the controls as they are.
            m_iID = dto == null ? 0 : dto.ID;
            if (dto == null) return;
            // Setting employee and date here would otherwise run ShowDay, which would call back
            // into this method.
            m_blLoading = true;
            cmbEmployee.SelectedValue = dto.USER_ID;
            dtpDate.Value = dto.RQ;
            m_blLoading = false;
            // A box is ticked only when the flag is 1 and the time is present; otherwise its
            // picker keeps its earlier value.
            cbOpen.Checked = dto.DAY_OPEN == 1 && dto.OPEN_TIME.HasValue;
            if (cbOpen.Checked) dtpOpen.Value = dto.OPEN_TIME.Value;
            cbClose.Checked = dto.DAY_CLOSE == 1 && dto.CLOSE_TIME.HasValue;
            if (cbClose.Checked) dtpClose.Value = dto.CLOSE_TIME.Value;
            if (!string.IsNullOrEmpty(dto.TYPE_CODE)) cmbType.SelectedValue = dto.TYPE_CODE;
            tbBZ.Text = dto.BZ;
        }

        /// <summary>
        /// 所选员工这一天已有的考勤
        /// </summary>
        private void ShowDay()
        {
            string strEmployee = EmployeeFilter.Selected(cmbEmployee);
            if (m_blLoading || string.IsNullOrEmpty(strEmployee)) return;
            // Begin and end are both the chosen date, and only the first row returned is used.
            AttendanceDTO day = vevent_AttendanceSetForm_LoadData(new AttendanceQry { BeginDate = dtpDate.Value, EndDate = dtpDate.Value, EmployeeID = strEmployee }).FirstOrDefault();
            lbState.Text = day == null ? "这一天还没有考勤" : "这一天已有考勤：" + day.StateName;
            // Showing the found row sets m_iID to its ID, so OK changes that row; with no row,
            // m_iID goes back to 0 and OK adds one.
            if (day != null) Show(day);
            else m_iID = 0;
        }

        private void Day_Changed(object sender, EventArgs e)
        {
            ShowDay();
        }

        private void gbtnOK_Click(object sender, EventArgs e)
        {
            AttendanceDTO dto = new AttendanceDTO
            {
                ID = m_iID,
                USER_ID = EmployeeFilter.Selected(cmbEmployee),
                RQ = dtpDate.Value.Date,
                OPEN_TIME = cbOpen.Checked ? (DateTime?)dtpOpen.Value : null,
                CLOSE_TIME = cbClose.Checked ? (DateTime?)dtpClose.Value : null,
                TYPE_CODE = EmployeeFilter.Selected(cmbType),
                BZ = tbBZ.Text.Trim()
            };
            string strError;
            // On refusal the presenter's message is shown, or 保存失败 if it gave none, and the dialog
            // stays open for correction.
            if (!vevent_SetAttendanceInfo(dto, out strError))
            {
                MessageBox.Show(this, string.IsNullOrEmpty(strError) ? "保存失败" : strError, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DialogResult = DialogResult.OK;
        }

        private void gbExit_Click(object sender, EventArgs e)
        {
            // Closing a modal dialog this way returns Cancel, not OK.
            Close();
        }
    }
}
