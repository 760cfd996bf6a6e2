// Stand-in for the vendor's cloud upload client (a separate program that sent the store's data to
// the vendor's cloud, by network or from a USB disk). CloudUploadClient answers as the cloud does
// when the store has no cloud account: every table is refused and nothing is sent. The two forms
// the single window opens (系统维护: 数据上传 and 邮件上传) are written plainly over it: they list the
// tables that would go up with their row counts in the program's database, and 上传 shows the
// cloud's answer for each. The cloud delivery manager (JYWebSide.JYWmsFoodManager, which
// DBInitializeForm calls after resetting the local delivery data: binding the store, clearing it,
// sending the head office's or a store's delivery data) writes each request into the cloud's data
// exchange table through the same client, so each is refused as well.
using System;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using QualeTra.Base;
using WelteLor.Common;

namespace WelteLor.UploadClient
{
    /// <summary>
    /// 云端上传客户端(替身):不发送任何数据
    /// </summary>
    public class CloudUploadClient
    {
        /// <summary>
        /// 上传一张表;返回是否已发送,answer 为云端的回答
        /// </summary>
        public bool Upload(string strSrc, string strTable, int iRows, out string answer)
        {
            answer = "云端账户未开通," + strTable + " 的 " + iRows + " 行未上传";
            return false;
        }
    }

    /// <summary>
    /// 数据上传窗体:列出要上传的表及行数,上传后显示云端回答
    /// </summary>
    public class UploadFormBase : Form
    {
        // Tables that go up: members, cards, documents and their product lines, employees.
        private static readonly string[,] s_tables =
        {
            { "Base_kh", "客户资料" }, { "Base_Card", "会员卡" }, { "jxc_dan", "单据" },
            { "Jxc_Cps", "单据产品明细" }, { "base_yg", "员工" }
        };
        private CloudUploadClient m_client = new CloudUploadClient();
        protected Label lbSrc;
        private DataGridView dgvTables;
        private Button btnUpload;
        private Button btnClose;
        protected string m_strSrc = "";

        public UploadFormBase()
        {
            lbSrc = new Label { Dock = DockStyle.Top, Height = 28, TextAlign = ContentAlignment.MiddleLeft };
            dgvTables = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false, BackgroundColor = Color.White };
            dgvTables.Columns.Add("cTable", "表");
            dgvTables.Columns.Add("cName", "内容");
            dgvTables.Columns.Add("cRows", "行数");
            dgvTables.Columns.Add("cResult", "结果");
            dgvTables.Columns["cResult"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            FlowLayoutPanel pButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft };
            btnClose = new Button { Text = "关闭", Size = new Size(80, 28), DialogResult = DialogResult.Cancel };
            btnUpload = new Button { Text = "上传", Size = new Size(80, 28) };
            btnUpload.Click += new EventHandler(btnUpload_Click);
            pButtons.Controls.Add(btnClose);
            pButtons.Controls.Add(btnUpload);
            Controls.Add(dgvTables);
            Controls.Add(lbSrc);
            Controls.Add(pButtons);
            ClientSize = new Size(620, 320);
            StartPosition = FormStartPosition.CenterScreen;
            CancelButton = btnClose;
            Load += delegate { LoadTables(); };
        }

        private void LoadTables()
        {
            dgvTables.Rows.Clear();
            using (SqlConnectionService service = new SqlConnectionService())
            {
                DbConnection conn = service.OpenSqlDbConnection();
                for (int i = 0; i < s_tables.GetLength(0); i++)
                {
                    using (DbCommand cmd = service.CreateCommand("SELECT COUNT(*) FROM " + s_tables[i, 0], conn))
                    {
                        dgvTables.Rows.Add(s_tables[i, 0], s_tables[i, 1], Convert.ToInt32(cmd.ExecuteScalar()), "");
                    }
                }
            }
        }

        private void btnUpload_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dgvTables.Rows)
            {
                string answer;
                bool bSent = m_client.Upload(m_strSrc, (string)row.Cells["cTable"].Value, (int)row.Cells["cRows"].Value, out answer);
                row.Cells["cResult"].Value = (bSent ? "已上传 " : "未上传: ") + answer;
            }
        }
    }

    /// <summary>
    /// 数据上传
    /// </summary>
    public class _MainForm : UploadFormBase
    {
        public _MainForm()
        {
            Text = "数据上传";
        }

        /// <summary>
        /// 数据来源的行业
        /// </summary>
        public void SetSrc(SoftIndustryTypeEnum emIndustryType)
        {
            m_strSrc = emIndustryType.ToString();
            lbSrc.Text = "  行业: " + m_strSrc + "    上传到云端";
        }
    }

    /// <summary>
    /// 数据上传(自检)
    /// </summary>
    public class USBUpload : UploadFormBase
    {
        public USBUpload()
        {
            Text = "数据上传(自检)";
            m_strSrc = "USB";
            lbSrc.Text = "  自检后上传到云端";
        }
    }
}

namespace JYWebSide
{
    /// <summary>
    /// 云配送管理(替身):请求写入云端的数据交换表,经云端上传客户端,不发送任何数据
    /// </summary>
    public static class JYWmsFoodManager
    {
        private const string EXCHANGE_TABLE = "SVR_Web_JYWmsFood_DataExchangeDate";

        /// <summary>
        /// 绑定门店
        /// </summary>
        public static int LoadJYWmsFoodSVBangDing()
        {
            return Send(WelteLor.DAL.LoginUserInfo.Ufd);
        }

        /// <summary>
        /// 清空同店铺ID的数据
        /// </summary>
        public static int LoadJYWmsFoodSVQingKong()
        {
            return Send(WelteLor.DAL.LoginUserInfo.Ufd);
        }

        /// <summary>
        /// 下发:tag 为门店,null 为总店
        /// </summary>
        public static int LoadJYWmsFoodSVShangChuan(object tag)
        {
            return Send(tag == null ? WelteLor.DAL.LoginUserInfo.Ufd : tag.ToString());
        }

        private static int Send(string strSrc)
        {
            string answer;
            return new WelteLor.UploadClient.CloudUploadClient().Upload(strSrc, EXCHANGE_TABLE, 0, out answer) ? QualeTra.RETURN.SUCCESS : QualeTra.RETURN.FAILURE;
        }
    }
}
