/*
 * One absence (缺勤登记): the employee, the type, the first and last day, the days (worked out from
 * the two days when left empty) and the reason, with the employee's absences of this month shown
 * as a count. OK saves through the view's save member (AbsenceSetPresenter binds it to the
 * business object); a refused absence shows the reason and keeps the dialog open.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using WelteLor.Common;
using WelteLor.DTO.EmployeeAttendance;
using WelteLor.Presenter.EmployeeAttendance;

namespace QualeTra.Forms
{
    public partial class AbsenceSetForm : Form, IAbsenceSetView
    {
        private AbsenceSetPresenter m_presenter;
        /// <summary>
        /// Record ID being edited, or 0 for a new absence; it is sent as the saved DTO's ID and
        /// excluded from the month count.
        /// </summary>
        private int m_iID;

        #region View接口
        public delegateAbsenceSetForm_LoadData vevent_AbsenceSetForm_LoadData { get; set; }
        public delegateAbsenceInfo vevent_GetAbsenceInfo { get; set; }
        public delegateAddAbsence vevent_SetAbsenceInfo { get; set; }
        public delegateDeleteAbsence vevent_DeleteAbsenceInfo { get; set; }
        public delegateGetAllEmployee vevent_GetAllEmployee { get; set; }
        public delegateGetEmployeeTypeCode vevent_GetEmployeeTypeCode { get; set; }
        #endregion

        public AbsenceSetForm(EditTypeEnum emEditType, int iID)
        {
            InitializeComponent();
            // The presenter must be created before the vevent_ members are called below, since it
            // is what binds them.
            m_presenter = new AbsenceSetPresenter(this);
            // ADD always uses 0, whatever ID the caller passes.
            m_iID = emEditType == EditTypeEnum.ADD ? 0 : iID;
            EmployeeFilter.Bind(cmbEmployee, vevent_GetAllEmployee(), null);
            EmployeeFilter.BindTypes(cmbType, vevent_GetEmployeeTypeCode());
            dtpBegin.Value = dtpEnd.Value = DateTime.Today;
            if (m_iID != 0)
            {
                AbsenceDTO dto = vevent_GetAbsenceInfo(m_iID);
                if (dto != null)
                {
                    cmbEmployee.SelectedValue = dto.EMPLOYEE_ID;
                    // A null type code becomes "", so the combo box gets no null value.
                    cmbType.SelectedValue = dto.TYPE_CODE ?? "";
                    dtpBegin.Value = dto.BEGIN_DATE;
                    dtpEnd.Value = dto.END_DATE;
                    // "0.#" drops a trailing zero: 2 shows as "2" and 1.5 as "1.5".
                    tbDays.Text = dto.DAYS.ToString("0.#");
                    tbReason.Text = dto.REASON;
                }
            }
            // This runs after the loaded dates are set, so the count follows the record's own
            // month.
            ShowMonthCount();
        }

        /// <summary>
        /// 所选员工本月的缺勤天数
        /// </summary>
        private void ShowMonthCount()
        {
            string strEmployee = EmployeeFilter.Selected(cmbEmployee);
            if (string.IsNullOrEmpty(strEmployee))
            {
                lbMonth.Text = "";
                return;
            }
            // The month comes from the begin day only, running from its 1st to its last day, so an
            // absence that starts next month counts under that month.
            DateTime first = new DateTime(dtpBegin.Value.Year, dtpBegin.Value.Month, 1);
            decimal days = vevent_AbsenceSetForm_LoadData(new AttendanceQry { BeginDate = first, EndDate = first.AddMonths(1).AddDays(-1), EmployeeID = strEmployee })
                .Where(a => a.ID != m_iID).Sum(a => a.DAYS);
            lbMonth.Text = "该员工本月已缺勤 " + days.ToString("0.#") + " 天";
        }

        private void cmbEmployee_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowMonthCount();
        }

        private void gbtnOK_Click(object sender, EventArgs e)
        {
            decimal days;
            // An empty or unparsable box leaves days at 0, and 0 is sent as it stands.
            decimal.TryParse(tbDays.Text.Trim(), out days);
            AbsenceDTO dto = new AbsenceDTO
            {
                ID = m_iID,
                EMPLOYEE_ID = EmployeeFilter.Selected(cmbEmployee),
                TYPE_CODE = EmployeeFilter.Selected(cmbType),
                BEGIN_DATE = dtpBegin.Value.Date,
                END_DATE = dtpEnd.Value.Date,
                DAYS = days,
                REASON = tbReason.Text.Trim()
            };
            string strError;
            if (!vevent_SetAbsenceInfo(dto, out strError))
            {
                // An empty error text falls back to the generic "保存失败".
                MessageBox.Show(this, string.IsNullOrEmpty(strError) ? "保存失败" : strError, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Setting DialogResult closes the modal dialog, and the caller can then reload its
            // list on OK.
            DialogResult = DialogResult.OK;
        }

        private void gbExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
