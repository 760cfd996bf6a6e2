/*
 * The appointment reminder of the single window (预约提醒): the store's open appointments of
 * today, read when the form is made, so that the caller can look at DataCount before showing
 * it (with none it is closed and the appointment module opens instead).
 */
using System;
using System.Data;
using System.Windows.Forms;
using WelteLor.BLL.MainForm;
using WelteLor.DAL.Factory;

namespace QualeTra.Forms.HyProcess
{
    /// <summary>
    /// 预约提醒
    /// </summary>
    public partial class SMSRemind : Form
    {
        private readonly string m_strUfd;
        private readonly IMainMessageBLL m_bll;
        private DataTable m_dtOrders;

        /// <summary>
        /// 预约提醒
        /// </summary>
        /// <param name="strUfd">门店编码</param>
        /// <param name="strUserName">操作员</param>
        /// <param name="owner">所在主界面</param>
        public SMSRemind(string strUfd, string strUserName, Form owner)
        {
            InitializeComponent();
            m_strUfd = strUfd;
            m_bll = BLLCreator.Create<IMainMessageBLL>();
            this.Owner = owner;
            this.lbOperator.Text = "操作员:" + strUserName;
            LoadData();
        }

        /// <summary>
        /// 今天未到店的预约数目
        /// </summary>
        public int DataCount
        {
            get { return m_dtOrders.Rows.Count; }
        }

        private void LoadData()
        {
            m_dtOrders = m_bll.GetTodayOrderList(m_strUfd);
            this.dgOrders.DataSource = m_dtOrders;
            this.lbCount.Text = string.Format("今天未到店的预约:{0} 个", m_dtOrders.Rows.Count);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
