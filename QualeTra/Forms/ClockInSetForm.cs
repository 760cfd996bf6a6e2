/*
 * Clock-in (签到管理): the store's clock-in and clock-out times, which decide who is late or leaves
 * early, and the clock-in itself: an employee gives the number and password and clocks in or out,
 * or clocks in by fingerprint (ZWSignForm over the reader). Today's attendance is listed below.
 * The times go through the view's members that ClockInSetPresenter fills; clocking in and out
 * through the presenter's SignIn and SignOut.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WelteLor.DTO.EmployeeAttendance;
using WelteLor.Presenter.EmployeeAttendance;

namespace QualeTra.Forms
{
    public partial class ClockInSetForm : Form, IClockInSetView
    {
        private ClockInSetPresenter m_presenter;

        #region View接口
        public delegateClockInSetForm_Load vevent_ClockInSetForm_Load { get; set; }
        public delegateClockIntimeSet vevent_ClockIntimeSet { get; set; }

        public string EmployeeID
        {
            get { return tbEmployeeID.Text.Trim(); }
        }

        public string Password
        {
            get { return tbPwd.Text; }
        }

        public List<AttendanceDTO> TodayList
        {
            set
            {
                dgDatas.AutoGenerateColumns = false;
                dgDatas.DataSource = value;
            }
        }
        #endregion

        public ClockInSetForm()
        {
            InitializeComponent();
            m_presenter = new ClockInSetPresenter(this);
            ClockInTimeDTO times = vevent_ClockInSetForm_Load();
            tbClockIn.Text = times.ClockInTime;
            tbClockOut.Text = times.ClockOutTime;
            m_presenter.GetTodayList();
        }

        private void gbtnSaveTime_Click(object sender, EventArgs e)
        {
            if (vevent_ClockIntimeSet(new ClockInTimeDTO { ClockInTime = tbClockIn.Text.Trim(), ClockOutTime = tbClockOut.Text.Trim() }))
            {
                MessageBox.Show(this, "上下班时间已保存", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_presenter.GetTodayList();
            }
            else
            {
                MessageBox.Show(this, "时间应为 时:分(如 09:00)，下班须晚于上班", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void Done(bool blResult, string strMessage)
        {
            lbResult.ForeColor = blResult ? System.Drawing.Color.Blue : System.Drawing.Color.Red;
            lbResult.Text = strMessage;
            tbPwd.Text = "";
            if (blResult) tbEmployeeID.Text = "";
            tbEmployeeID.Focus();
        }

        private void gbtnSignIn_Click(object sender, EventArgs e)
        {
            string strMessage;
            bool blResult = m_presenter.SignIn(out strMessage);
            Done(blResult, strMessage);
        }

        private void gbtnSignOut_Click(object sender, EventArgs e)
        {
            string strMessage;
            bool blResult = m_presenter.SignOut(out strMessage);
            Done(blResult, strMessage);
        }

        private void gbtnFinger_Click(object sender, EventArgs e)
        {
            using (ZWSignForm f = new ZWSignForm(SignTypeEnum.COMMON))
            {
                // The dialog has no button of its own: Esc gives up waiting for a finger.
                f.KeyPreview = true;
                f.KeyDown += (s, a) => { if (a.KeyCode == Keys.Escape) f.Close(); };
                if (f.ShowDialog(this) != DialogResult.OK || string.IsNullOrEmpty(f.StrSignCardID)) return;
                string strMessage;
                bool blResult = m_presenter.SignInByFinger(f.StrSignCardID, out strMessage);
                Done(blResult, strMessage);
            }
        }

        private void gbExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
