/*
 * Follow-up calls (预约回访): the calls due by the end date (待回访), the calls done in the period
 * (已回访) and the calls recorded in the period (回访日志), each by the member's card number, name or
 * phone. 安排回访 schedules a call for a member (ReVisitSetForm); 记录回访 records the call of the
 * chosen due follow-up, or a call to any member (ReVisitLogInfoSetForm); 会员回访记录 shows the chosen
 * member's log (ReVisitLogInfoListForm). Data comes through ReVisitListPresenter with this form as
 * its view.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WelteLor.DTO.CustomerSrv;
using WelteLor.Presenter.CustomerSrv;

namespace QualeTra.Forms
{
    public partial class ReVisitListForm : Form, IReVisitListView
    {
        /// <summary>
        /// Set once in the constructor; Query asks it to fill exactly one of DueList, DoneList or
        /// Logs.
        /// </summary>
        private ReVisitListPresenter m_presenter;

        public DateTime BeginDate
        {
            // Date drops the time of day, so the period covers whole days: a picker showing 14:35
            // yields that day at midnight.
            get { return dtpBegin.Value.Date; }
        }

        public DateTime EndDate
        {
            get { return dtpEnd.Value.Date; }
        }

        public string Key
        {
            get { return tbKey.Text.Trim(); }
        }

        /// <summary>
        /// Only the columns already defined on the grid are shown. The tab caption carries the row
        /// count, e.g. 12 rows give "待回访(12)".
        /// </summary>
        public List<ReVisitDTO> DueList
        {
            set
            {
                dgDue.AutoGenerateColumns = false;
                dgDue.DataSource = value;
                tpDue.Text = "待回访(" + value.Count + ")";
            }
        }

        public List<ReVisitDTO> DoneList
        {
            set
            {
                dgDone.AutoGenerateColumns = false;
                dgDone.DataSource = value;
            }
        }

        public List<ReVisitLogDTO> Logs
        {
            set
            {
                dgLog.AutoGenerateColumns = false;
                dgLog.DataSource = value;
            }
        }

        public ReVisitListForm()
        {
            InitializeComponent();
            // The default period is the last 30 days up to today.
            dtpBegin.Value = DateTime.Today.AddDays(-30);
            dtpEnd.Value = DateTime.Today;
            // Nothing is loaded here; the first Query runs when the form is shown.
            m_presenter = new ReVisitListPresenter(this);
        }

        private void ReVisitListForm_Shown(object sender, EventArgs e)
        {
            Query();
        }

        /// <summary>
        /// 刷新当前页
        /// </summary>
        private void Query()
        {
            // Refreshes only the tab in view; any tab other than done or log counts as the due
            // tab.
            if (tabMain.SelectedTab == tpDone) m_presenter.GetDone();
            else if (tabMain.SelectedTab == tpLog) m_presenter.GetLogs();
            else m_presenter.GetDue();
        }

        private void tabMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            Query();
        }

        private void gbtnQry_Click(object sender, EventArgs e)
        {
            Query();
        }

        private void tbKey_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the key box runs the query, like the query button.
            if (e.KeyChar == '\r') Query();
        }

        private int SelectedDueID
        {
            // Is 0 unless the due tab is in view and has a current row; ReVisitLogInfoSetForm then
            // records a call without a scheduled follow-up, and its member picker is enabled only
            // when no member id is passed either, which is the case here.
            get { return tabMain.SelectedTab != tpDue || dgDue.CurrentRow == null ? 0 : Convert.ToInt32(dgDue.CurrentRow.Cells["cID"].Value); }
        }

        /// <summary>
        /// 当前页所选行的会员和姓名
        /// </summary>
        private bool SelectedMember(out string strKhID, out string strName)
        {
            strKhID = strName = null;
            // Uses the grid of the tab in view, so history works from every tab.
            DataGridView dg = tabMain.SelectedTab == tpDone ? dgDone : tabMain.SelectedTab == tpLog ? (DataGridView)dgLog : dgDue;
            if (dg.CurrentRow == null) return false;
            object item = dg.CurrentRow.DataBoundItem;
            ReVisitDTO visit = item as ReVisitDTO;
            ReVisitLogDTO log = item as ReVisitLogDTO;
            // Due and done rows are bound to ReVisitDTO, log rows to ReVisitLogDTO; both carry the
            // member id.
            strKhID = visit != null ? visit.KH_ID : log != null ? log.KH_ID : null;
            // Name and card number joined by a space, e.g. KH_NAME "A" and CARDNO "1001" give "A
            // 1001", used in the history form's title.
            strName = visit != null ? visit.KH_NAME + " " + visit.CARDNO : log != null ? log.KH_NAME + " " + log.CARDNO : null;
            // False when there is no current row or the row has no member id, so the history
            // button does nothing.
            return !string.IsNullOrEmpty(strKhID);
        }

        private void tsbAdd_Click(object sender, EventArgs e)
        {
            using (ReVisitSetForm f = new ReVisitSetForm())
            {
                // Reloads only when the dialog closes with OK, meaning something was saved.
                if (f.ShowDialog(this) == DialogResult.OK) Query();
            }
        }

        private void tsbLog_Click(object sender, EventArgs e)
        {
            using (ReVisitLogInfoSetForm f = new ReVisitLogInfoSetForm(SelectedDueID, null, null))
            {
                if (f.ShowDialog(this) == DialogResult.OK) Query();
            }
        }

        private void tsbHistory_Click(object sender, EventArgs e)
        {
            string strKhID, strName;
            if (!SelectedMember(out strKhID, out strName)) return;
            using (ReVisitLogInfoListForm f = new ReVisitLogInfoListForm(strKhID, strName))
            {
                f.ShowDialog(this);
            }
            // Reloads even without OK, since calls may have been recorded from the history form.
            Query();
        }

        private void tsbExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dgDue_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the header row, which is ignored; a row double-click acts like
            // 记录回访.
            if (e.RowIndex >= 0) tsbLog_Click(sender, e);
        }
    }
}
