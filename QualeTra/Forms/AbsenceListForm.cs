/*
 * Absences (缺勤管理): the absences of the chosen dates (by their first day) for one employee or all,
 * with buttons to register, edit and delete one. The requests go through the view's members that
 * AbsenceListPresenter fills with the business object's methods; register and edit open
 * AbsenceSetForm and reload the list when it closes with OK.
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
    public partial class AbsenceListForm : Form, IAbsenceListView
    {
        private AbsenceListPresenter m_presenter;

        #region View接口
        public delegateAbsenceListForm_LoadData vevent_AbsenceListForm_LoadData { get; set; }
        public delegateAbsenceInfo vevent_GetAbsenceInfo { get; set; }
        public delegateAddAbsence vevent_SetAbsenceInfo { get; set; }
        public delegateDeleteAbsence vevent_DeleteAbsenceInfo { get; set; }
        public delegateGetAllEmployee vevent_GetAllEmployee { get; set; }
        public delegateGetEmployeeTypeCode vevent_GetEmployeeTypeCode { get; set; }
        #endregion

        public AbsenceListForm()
        {
            InitializeComponent();
            m_presenter = new AbsenceListPresenter(this);
            // The default range runs from the first day of the current month to today, so on the
            // 1st both pickers show the same day.
            dtpBegin.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            dtpEnd.Value = DateTime.Today;
            EmployeeFilter.Bind(cmbEmployee, vevent_GetAllEmployee());
        }

        /// <summary>
        /// The grid is first queried here, when the form is shown, not in the constructor.
        /// </summary>
        private void AbsenceListForm_Shown(object sender, EventArgs e)
        {
            DataInit();
        }

        /// <summary>
        /// Each call re-queries with the current pickers and employee choice and replaces the
        /// grid's whole data source.
        /// </summary>
        private void DataInit()
        {
            // Turning auto-generation off keeps only the designer's columns, which bind through
            // their DataPropertyName values.
            dgDatas.AutoGenerateColumns = false;
            dgDatas.DataSource = vevent_AbsenceListForm_LoadData(new AttendanceQry { BeginDate = dtpBegin.Value, EndDate = dtpEnd.Value, EmployeeID = EmployeeFilter.Selected(cmbEmployee) });
            // An empty result leaves no current row, so edit and delete are disabled until a row
            // exists.
            tsbEdit.Enabled = tsbDel.Enabled = dgDatas.CurrentRow != null;
        }

        /// <summary>
        /// 0 means no row is selected, and every caller returns early on 0; the value comes from
        /// the hidden cID column.
        /// </summary>
        private int SelectedID
        {
            get { return dgDatas.CurrentRow == null ? 0 : Convert.ToInt32(dgDatas.CurrentRow.Cells["cID"].Value); }
        }

        private void tsbAdd_Click(object sender, EventArgs e)
        {
            using (AbsenceSetForm f = new AbsenceSetForm(EditTypeEnum.ADD, 0))
            {
                // The list reloads only on OK, so cancelling the dialog leaves the grid as it was.
                if (f.ShowDialog(this) == DialogResult.OK) DataInit();
            }
        }

        private void tsbEdit_Click(object sender, EventArgs e)
        {
            if (SelectedID == 0) return;
            using (AbsenceSetForm f = new AbsenceSetForm(EditTypeEnum.UPDATE, SelectedID))
            {
                if (f.ShowDialog(this) == DialogResult.OK) DataInit();
            }
        }

        private void tsbDel_Click(object sender, EventArgs e)
        {
            if (SelectedID == 0) return;
            // Only an OK answer lets the delete through; the list is reloaded after it either way.
            if (MessageBox.Show(this, "确定删除该缺勤记录吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK) return;
            vevent_DeleteAbsenceInfo(SelectedID);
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
            // RowIndex is -1 for the column header, so double-clicking a header does not open the
            // editor.
            if (e.RowIndex >= 0) tsbEdit_Click(sender, e);
        }
    }

    /// <summary>
    /// 员工下拉框：第一项为全部(或不选)，值为工号
    /// </summary>
    internal static class EmployeeFilter
    {
        /// <summary>
        /// Passing null for strFirst leaves out the leading item; otherwise that item's value is an
        /// empty string. Each entry shows the value and the text joined by a space, for example
        /// value 007 and text X shows "007 X".
        /// </summary>
        public static void Bind(ComboBox cmb, IList<ILookupDTO> employees, string strFirst = "全部")
        {
            List<ILookupDTO> items = new List<ILookupDTO>();
            if (strFirst != null) items.Add(new LookupDTO("", strFirst));
            foreach (ILookupDTO emp in employees) items.Add(new LookupDTO(emp.Value, emp.Value + " " + emp.Text));
            cmb.DisplayMember = "Text";
            cmb.ValueMember = "Value";
            cmb.DataSource = items;
        }

        public static void BindTypes(ComboBox cmb, IList<ILookupDTO> types)
        {
            // The combo box is bound to a copy, not to the caller's list.
            List<ILookupDTO> items = new List<ILookupDTO>(types);
            cmb.DisplayMember = "Text";
            cmb.ValueMember = "Value";
            cmb.DataSource = items;
        }

        public static string Selected(ComboBox cmb)
        {
            // When nothing is selected, SelectedValue is null and Convert.ToString returns an
            // empty string rather than null.
            return Convert.ToString(cmb.SelectedValue);
        }
    }
}
