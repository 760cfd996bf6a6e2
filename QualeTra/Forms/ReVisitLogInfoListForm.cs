/*
 * A member's follow-up log (会员回访记录): every call recorded for him, newest first; 记录回访 records
 * another call to him (ReVisitLogInfoSetForm) and shows the log again. Data comes through
 * ReVisitLogInfoListPresenter with this form as its view.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WelteLor.DTO.CustomerSrv;
using WelteLor.Presenter.CustomerSrv;

namespace QualeTra.Forms
{
    public partial class ReVisitLogInfoListForm : Form, IReVisitLogInfoListView
    {
        private readonly string m_strKhID;
        private readonly string m_strKhName;
        private ReVisitLogInfoListPresenter m_presenter;

        public string KhID
        {
            get { return m_strKhID; }
        }

        public List<ReVisitLogDTO> Logs
        {
            set
            {
                dgDatas.AutoGenerateColumns = false;
                dgDatas.DataSource = value;
            }
        }

        /// <param name="strKhID">会员(Base_kh.ID)</param>
        /// <param name="strKhName">会员的姓名与卡号</param>
        public ReVisitLogInfoListForm(string strKhID, string strKhName)
        {
            InitializeComponent();
            m_strKhID = strKhID;
            m_strKhName = strKhName;
            Text = "会员回访记录 - " + strKhName;
            m_presenter = new ReVisitLogInfoListPresenter(this);
        }

        private void ReVisitLogInfoListForm_Shown(object sender, EventArgs e)
        {
            m_presenter.GetLogs();
        }

        private void tsbAdd_Click(object sender, EventArgs e)
        {
            using (ReVisitLogInfoSetForm f = new ReVisitLogInfoSetForm(0, m_strKhID, m_strKhName))
            {
                if (f.ShowDialog(this) == DialogResult.OK) m_presenter.GetLogs();
            }
        }

        private void tsbExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
