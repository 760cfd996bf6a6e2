/*
 * One appraisal (员工评分): the employee, the date, the appraisal item, the score (0 to 100) and what
 * was seen, with the employee's average score of this month. OK saves through the view's save
 * member (EmployeeAppraiseSetPresenter binds it to the business object); a refused appraisal shows
 * the reason and keeps the dialog open.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WelteLor.Common;
using WelteLor.DTO.EmployeeAttendance;
using WelteLor.Presenter.EmployeeAttendance;

namespace QualeTra.Forms
{
    public partial class EmployeeAppraiseSetForm : Form, IEmployeeAppraiseSetView
    {
        private EmployeeAppraiseSetPresenter m_presenter;
        /// <summary>
        /// 0 stands for a new appraisal; any other value is the ID of the record being edited, and
        /// it is sent back as ID when saving.
        /// </summary>
        private int m_iID;

        #region View接口
        public delegateEmployeeAppraiseSetForm_LoadData vevent_EmployeeAppraiseSetForm_LoadData { get; set; }
        public delegateEmployeeAppraiseInfo vevent_GetEmployeeAppraiseInfo { get; set; }
        public delegateAddEmployeeAppraise vevent_SetEmployeeAppraiseInfo { get; set; }
        public delegateDeleteEmployeeAppraise vevent_DeleteEmployeeAppraiseInfo { get; set; }
        public delegateGetAllEmployee vevent_GetAllEmployee { get; set; }
        public delegateGetEmployeeTypeCode vevent_GetEmployeeTypeCode { get; set; }
        #endregion

        public EmployeeAppraiseSetForm(EditTypeEnum emEditType, int iID)
        {
            InitializeComponent();
            // The presenter has to exist before any vevent_ member is called below.
            m_presenter = new EmployeeAppraiseSetPresenter(this);
            // In ADD mode the ID is forced to 0 whatever value was passed in.
            m_iID = emEditType == EditTypeEnum.ADD ? 0 : iID;
            EmployeeFilter.Bind(cmbEmployee, vevent_GetAllEmployee(), null);
            EmployeeFilter.BindTypes(cmbType, vevent_GetEmployeeTypeCode());
            dtpDate.Value = DateTime.Today;
            if (m_iID != 0)
            {
                EmployeeAppraiseDTO dto = vevent_GetEmployeeAppraiseInfo(m_iID);
                // If no record is found, the fields keep their defaults (today's date and blank
                // entries), while m_iID keeps the ID that was asked for.
                if (dto != null)
                {
                    cmbEmployee.SelectedValue = dto.EMPLOYEE_ID;
                    // An item code that is missing is set as an empty string rather than null.
                    cmbType.SelectedValue = dto.TYPE_CODE ?? "";
                    dtpDate.Value = dto.RQ;
                    // "0.#" keeps at most one decimal place: 90 shows as "90", 87.5 as "87.5" and
                    // 87.56 as "87.6".
                    tbScore.Text = dto.SCORE.ToString("0.#");
                    tbContent.Text = dto.CONTENT;
                }
            }
            // This runs after the fields are filled, so the average is for the loaded employee and
            // date.
            ShowMonthAverage();
        }

        /// <summary>
        /// 所选员工本月的平均分
        /// </summary>
        private void ShowMonthAverage()
        {
            string strEmployee = EmployeeFilter.Selected(cmbEmployee);
            // When no employee is chosen, the label is cleared and no query is made.
            if (string.IsNullOrEmpty(strEmployee))
            {
                lbMonth.Text = "";
                return;
            }
            DateTime first = new DateTime(dtpDate.Value.Year, dtpDate.Value.Month, 1);
            // Adding one month and then subtracting one day gives the last day of the month,
            // whatever its length; a date of the 15th in a 30-day month gives the 1st through the
            // 30th.
            List<EmployeeAppraiseDTO> rows = vevent_EmployeeAppraiseSetForm_LoadData(new AttendanceQry { BeginDate = first, EndDate = first.AddMonths(1).AddDays(-1), EmployeeID = strEmployee });
            // Average is only called when rows exist, because Average on an empty list throws.
            // Scores of 80 and 85 give "2 次评分，平均 82.5 分".
            lbMonth.Text = rows.Count == 0 ? "该员工本月还没有评分" : "该员工本月 " + rows.Count + " 次评分，平均 " + rows.Average(r => r.SCORE).ToString("0.#") + " 分";
        }

        private void cmbEmployee_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowMonthAverage();
        }

        private void gbtnOK_Click(object sender, EventArgs e)
        {
            decimal score;
            // An empty or non-numeric score shows a warning and keeps the dialog open with nothing
            // saved.
            if (!decimal.TryParse(tbScore.Text.Trim(), out score))
            {
                MessageBox.Show(this, "请填写评分", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            EmployeeAppraiseDTO dto = new EmployeeAppraiseDTO
            {
                ID = m_iID,
                EMPLOYEE_ID = EmployeeFilter.Selected(cmbEmployee),
                TYPE_CODE = EmployeeFilter.Selected(cmbType),
                RQ = dtpDate.Value.Date,
                SCORE = score,
                CONTENT = tbContent.Text.Trim()
            };
            string strError;
            if (!vevent_SetEmployeeAppraiseInfo(dto, out strError))
            {
                // If the save is refused without a reason, the generic 保存失败 message is shown
                // instead.
                MessageBox.Show(this, string.IsNullOrEmpty(strError) ? "保存失败" : strError, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Setting DialogResult on the modal dialog closes it, and the list form then reloads.
            DialogResult = DialogResult.OK;
        }

        private void gbExit_Click(object sender, EventArgs e)
        {
            // Closing without setting a result makes ShowDialog return Cancel, so the list is not
            // reloaded.
            Close();
        }
    }
}
