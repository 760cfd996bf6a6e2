/*
 * The front desk's unsettled-bills tab (在途/未结账单): the documents that the UnClear badge counts
 * (IMainForegroudBLL.GetRemindListUnClear, the same rows as Xs_DanDAL.GetRemindCountUnClear), one
 * row each, in a read-only grid. RefreshData reloads them and shows the badge's count beside the
 * number of bills listed.
 */
using System.Data;
using System.Windows.Forms;
using WelteLor.BLL.MainForm;
using WelteLor.DAL.Factory;

namespace WelteLor.Forms.Member
{
    /// <summary>
    /// 未结账单
    /// </summary>
    public class MembershipUnClearAccount : Form
    {
        private IMainForegroudBLL m_bll;
        private DataGridView dgvBills;
        private Label lbCount;

        public MembershipUnClearAccount()
        {
            m_bll = BLLCreator.Create<IMainForegroudBLL>();
            dgvBills = new DataGridView
            {
                Dock = DockStyle.Fill,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AutoGenerateColumns = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                BackgroundColor = System.Drawing.Color.White
            };
            AddColumn("dno", "单号", 140);
            AddColumn("date", "日期", 140);
            AddColumn("code", "编号", 100);
            AddColumn("unit", "客户", 100);
            AddColumn("user_id", "操作员", 80);
            AddColumn("qty", "数量", 70);
            AddColumn("memo1", "备注", 160);
            lbCount = new Label { Dock = DockStyle.Top, Height = 24, TextAlign = System.Drawing.ContentAlignment.MiddleLeft };
            Controls.Add(dgvBills);
            Controls.Add(lbCount);
            Text = "未结账单";
            RefreshData(-1);
        }

        /// <summary>
        /// 未结账单数据
        /// </summary>
        public DataTable Bills
        {
            get { return dgvBills.DataSource as DataTable; }
        }

        /// <summary>
        /// 重新读取未结账单
        /// </summary>
        /// <param name="iRemindCount">提醒标记上的未结单数,小于0时不显示</param>
        public void RefreshData(int iRemindCount)
        {
            DataTable dt = m_bll.GetRemindListUnClear();
            dgvBills.DataSource = dt;
            lbCount.Text = "  未结账单 " + dt.Rows.Count + " 张" + (iRemindCount >= 0 ? "(提醒数 " + iRemindCount + ")" : "");
        }

        private void AddColumn(string strField, string strCaption, int iWidth)
        {
            dgvBills.Columns.Add(new DataGridViewTextBoxColumn { Name = strField, DataPropertyName = strField, HeaderText = strCaption, Width = iWidth });
        }
    }
}
