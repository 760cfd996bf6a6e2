/*
 * Recomputing commissions (提成重算): the bills of the chosen dates get their employees'
 * commissions worked out again from the current commission settings (提成设置), through
 * PercentageReSetPresenter; the result says how many credited lines were gone through.
 */
using System;
using System.Windows.Forms;
using WelteLor.Presenter.EmployeeAttendance;

namespace QualeTra.Forms
{
    public partial class PercentageReSetForm : Form, IPercentageReSetView
    {
        private PercentageReSetPresenter m_presenter;

        public DateTime BeginDate
        {
            get { return dtpBegin.Value.Date; }
        }

        public DateTime EndDate
        {
            get { return dtpEnd.Value.Date; }
        }

        public PercentageReSetForm()
        {
            InitializeComponent();
            dtpBegin.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            dtpEnd.Value = DateTime.Today;
            m_presenter = new PercentageReSetPresenter(this);
        }

        private void gbtnReSet_Click(object sender, EventArgs e)
        {
            if (EndDate < BeginDate)
            {
                lbResult.Text = "结束日期不能早于开始日期";
                return;
            }
            Cursor = Cursors.WaitCursor;
            int iRows = m_presenter.ReSet();
            Cursor = Cursors.Default;
            lbResult.Text = BeginDate.ToString("yyyy-MM-dd") + " 至 " + EndDate.ToString("yyyy-MM-dd") + " 的提成已重算，共 " + iRows + " 条员工业绩";
        }

        private void gbExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
