/*
 * The operation log (操作日志): the entries of the chosen dates, of one kind or all, newest first,
 * with buttons to write, edit and delete an entry. Data comes through LogListPresenter with this
 * form as its view; write and edit open LogSetForm and reload the list when it closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WelteLor.DTO;
using WelteLor.DTO.EmployeeAttendance;
using WelteLor.Presenter.EmployeeAttendance;

namespace QualeTra.Forms
{
    public partial class LogListForm : Form, ILogListView
    {
        /// <summary>
        /// Created in the constructor with this form as its view; DataInit runs there, and the
        /// first GetLogs waits for the Shown event, by which time the date pickers already hold
        /// their defaults.
        /// </summary>
        private LogListPresenter m_presenter;

        public DateTime BeginDate
        {
            // Time of day is dropped, so the presenter always gets midnight of each chosen day: a
            // picker value of 15:30 on a day becomes 00:00 of that day.
            get { return dtpBegin.Value.Date; }
        }

        public DateTime EndDate
        {
            get { return dtpEnd.Value.Date; }
        }

        public string TypeCode
        {
            get { return EmployeeFilter.Selected(cmbType); }
        }

        public IList<ILookupDTO> LogTypes
        {
            set
            {
                // An entry with an empty code is put ahead of the loaded kinds, so the first
                // choice in the type list stands for all kinds.
                List<ILookupDTO> items = new List<ILookupDTO> { new LookupDTO("", "全部") };
                items.AddRange(value);
                EmployeeFilter.BindTypes(cmbType, items);
            }
        }

        public List<OptLogDTO> Logs
        {
            set
            {
                // Turning off AutoGenerateColumns keeps the grid to the six designer columns,
                // which match the entries' fields through their DataPropertyName.
                dgDatas.AutoGenerateColumns = false;
                dgDatas.DataSource = value;
                // Edit and delete are enabled only while at least one entry is listed.
                tsbEdit.Enabled = tsbDel.Enabled = value.Count > 0;
            }
        }

        public LogListForm()
        {
            InitializeComponent();
            // The default range is seven days including today: if today is the 10th, the pickers
            // show the 4th to the 10th.
            dtpBegin.Value = DateTime.Today.AddDays(-6);
            dtpEnd.Value = DateTime.Today;
            m_presenter = new LogListPresenter(this);
            m_presenter.DataInit();
        }

        private void LogListForm_Shown(object sender, EventArgs e)
        {
            m_presenter.GetLogs();
        }

        private int SelectedID
        {
            // The hidden cID column carries each row's key; 0 means no current row, and edit and
            // delete then do nothing.
            get { return dgDatas.CurrentRow == null ? 0 : Convert.ToInt32(dgDatas.CurrentRow.Cells["cID"].Value); }
        }

        private void tsbAdd_Click(object sender, EventArgs e)
        {
            // An id of 0 opens the dialog for a new entry; the list is reloaded only on OK, so
            // cancelling leaves the grid as it was.
            using (LogSetForm f = new LogSetForm(0))
            {
                if (f.ShowDialog(this) == DialogResult.OK) m_presenter.GetLogs();
            }
        }

        private void tsbEdit_Click(object sender, EventArgs e)
        {
            if (SelectedID == 0) return;
            using (LogSetForm f = new LogSetForm(SelectedID))
            {
                if (f.ShowDialog(this) == DialogResult.OK) m_presenter.GetLogs();
            }
        }

        private void tsbDel_Click(object sender, EventArgs e)
        {
            if (SelectedID == 0) return;
            if (MessageBox.Show(this, "确定删除该日志吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK) return;
            m_presenter.Delete(SelectedID);
            // Reloading removes the deleted row and works out again whether edit and delete stay
            // enabled.
            m_presenter.GetLogs();
        }

        private void gbtnQry_Click(object sender, EventArgs e)
        {
            m_presenter.GetLogs();
        }

        private void tsbExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dgDatas_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is the header row, so double-clicking a header does not open the
            // editor.
            if (e.RowIndex >= 0) tsbEdit_Click(sender, e);
        }
    }
}
