/*
 * One entry of the operation log (操作日志): when, its kind, the employee it concerns (or none) and
 * what was done. OK saves through LogSetPresenter; a refused entry shows the reason and keeps the
 * dialog open.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WelteLor.DTO;
using WelteLor.Presenter.EmployeeAttendance;

namespace QualeTra.Forms
{
    public partial class LogSetForm : Form, ILogSetView
    {
        /// <summary>
        /// 0 for a new entry, otherwise the key of the entry being edited, as passed in by
        /// LogListForm.
        /// </summary>
        private readonly int m_iID;
        private LogSetPresenter m_presenter;

        public int LogID
        {
            get { return m_iID; }
        }

        public DateTime LogDate
        {
            // Joins the day from one picker with the time from the other: day D at 00:00 plus
            // 14:05 gives D at 14:05.
            get { return dtpDate.Value.Date + dtpTime.Value.TimeOfDay; }
            // The time picker gets the full value but shows only HH:mm.
            set { dtpDate.Value = value.Date; dtpTime.Value = value; }
        }

        public string TypeCode
        {
            get { return EmployeeFilter.Selected(cmbType); }
            // A null or empty code leaves the current choice in place instead of clearing it.
            set { if (!string.IsNullOrEmpty(value)) cmbType.SelectedValue = value; }
        }

        public string EmployeeID
        {
            get { return EmployeeFilter.Selected(cmbEmployee); }
            // Null becomes the empty string, the same value passed to Bind when the employee list
            // is filled.
            set { cmbEmployee.SelectedValue = value ?? ""; }
        }

        public string Content
        {
            get { return tbContent.Text; }
            set { tbContent.Text = value; }
        }

        public IList<ILookupDTO> LogTypes
        {
            set { EmployeeFilter.BindTypes(cmbType, value); }
        }

        public IList<ILookupDTO> Employees
        {
            set { EmployeeFilter.Bind(cmbEmployee, value, ""); }
        }

        public LogSetForm(int iID)
        {
            InitializeComponent();
            m_iID = iID;
            // Set before DataInit, so any date the presenter writes through the view during
            // DataInit replaces this one.
            LogDate = DateTime.Now;
            m_presenter = new LogSetPresenter(this);
            m_presenter.DataInit();
        }

        private void gbtnOK_Click(object sender, EventArgs e)
        {
            string strError;
            if (!m_presenter.Save(out strError))
            {
                // An empty reason falls back to a generic "保存失败" message, and the dialog stays
                // open for corrections.
                MessageBox.Show(this, string.IsNullOrEmpty(strError) ? "保存失败" : strError, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Setting DialogResult closes the modal dialog and tells LogListForm to reload.
            DialogResult = DialogResult.OK;
        }

        private void gbExit_Click(object sender, EventArgs e)
        {
            // Closing without a result makes ShowDialog return Cancel, so the list is not
            // reloaded.
            Close();
        }
    }
}
