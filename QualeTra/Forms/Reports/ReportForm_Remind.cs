/*
 * The members' reminder lists of 回访管理, opened in the main window's tabs (ReportFormFactory.Create):
 * 预约提醒 (the appointments still booked within the days from today), 宝贝长大提醒 (birthdays within
 * the days), 会员到期提醒 (cards that end within the days), 会员余额提醒 (cards whose balance is under
 * the amount) and 会员余次提醒 (counted items with at most so many visits left). Each list is
 * computed by ICustomerRemindBLL with the store's threshold (RemindSettings), the one its badge
 * counts with; 查询 makes the threshold shown the store's and lists again.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using WelteLor.BLL.CustomerSrv;
using WelteLor.Common;
using WelteLor.DAL;
using WelteLor.DAL.Factory;
using WelteLor.DTO.CustomerSrv;

namespace QualeTra.Forms.Reports
{
    /// <summary>
    /// 会员提醒
    /// </summary>
    public class ReportForm_Remind : Form
    {
        /// <summary>
        /// 提醒:标题、提醒设置、设置的说明、日期列与数值列的标题、说明列的标题、数值的格式
        /// </summary>
        public class RemindInfo
        {
            public string Title;
            public string Setting;
            public string SettingCaption;
            public string DateCaption;
            public string ValueCaption;
            public string ItemCaption;
            public string DateFormat = "yyyy-MM-dd";
            public string ValueFormat = "0";
        }

        /// <summary>
        /// The constructor looks up its report type here, so a type that is not a key throws
        /// KeyNotFoundException. A null DateCaption drops the date column, and an empty ItemCaption
        /// drops the item column. A ValueFormat of "N2" also gives the threshold box two decimal
        /// places.
        /// </summary>
        public static readonly Dictionary<ReportTypeEnum, RemindInfo> Reminds = new Dictionary<ReportTypeEnum, RemindInfo>
        {
            { ReportTypeEnum.Customer_OrderRemind, new RemindInfo { Title = "预约提醒", Setting = RemindSettings.OrderDays,
                SettingCaption = "从今天起的天数:", DateCaption = "预约时间", DateFormat = "yyyy-MM-dd HH:mm", ValueCaption = "距今天数", ItemCaption = "预约项目(员工)" } },
            { ReportTypeEnum.Customer_BirthdayRemind, new RemindInfo { Title = "宝贝长大提醒", Setting = RemindSettings.BirthdayDays,
                SettingCaption = "提前提醒天数:", DateCaption = "生日", ValueCaption = "距生日天数", ItemCaption = "" } },
            { ReportTypeEnum.Customer_CardExpireRemind, new RemindInfo { Title = "会员到期提醒", Setting = RemindSettings.CardExpireDays,
                SettingCaption = "提前提醒天数:", DateCaption = "到期日期", ValueCaption = "剩余天数", ItemCaption = "卡类型" } },
            { ReportTypeEnum.Customer_CardNoMoneyRemind, new RemindInfo { Title = "会员余额提醒", Setting = RemindSettings.CardNoMoney,
                SettingCaption = "余额低于(元):", DateCaption = null, ValueCaption = "余额", ItemCaption = "卡类型", ValueFormat = "N2" } },
            { ReportTypeEnum.Customer_CardNoCountRemind, new RemindInfo { Title = "会员余次提醒", Setting = RemindSettings.CardNoCount,
                SettingCaption = "余次不多于:", DateCaption = null, ValueCaption = "余次", ItemCaption = "计次项目" } },
        };

        private readonly RemindInfo m_info;
        private readonly ICustomerRemindBLL m_bll;
        private NumericUpDown numThreshold;
        private Label lbCount;
        private DataGridView dgvRows;

        public ReportForm_Remind(ReportTypeEnum emReportType)
        {
            m_info = Reminds[emReportType];
            m_bll = BLLCreator.Create<ICustomerRemindBLL>();
            Text = m_info.Title;
            FlowLayoutPanel pTop = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 36, Padding = new Padding(6, 6, 0, 0) };
            // NumericUpDown's default Minimum is 0, so the threshold can range from 0 to 100000.
            numThreshold = new NumericUpDown { Width = 80, Maximum = 100000, DecimalPlaces = m_info.ValueFormat == "N2" ? 2 : 0 };
            Button btnQuery = new Button { Text = "查询", Size = new Size(70, 24) };
            // The threshold is saved before listing because Query asks the BLL for the store's
            // setting rather than reading the box. Without the save, a changed value would have no
            // effect on the list.
            btnQuery.Click += delegate { SaveThreshold(); Query(); };
            pTop.Controls.AddRange(new Control[] {
                new Label { Text = m_info.SettingCaption, AutoSize = true, Padding = new Padding(0, 5, 0, 0) }, numThreshold, btnQuery });
            lbCount = new Label { Dock = DockStyle.Bottom, Height = 26, Padding = new Padding(6, 5, 0, 0) };
            dgvRows = new DataGridView
            {
                Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false, AutoGenerateColumns = false,
                BackgroundColor = Color.White, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect
            };
            // AutoGenerateColumns is off, so only these columns are shown. Each one binds to the
            // RemindDTO property named in DataPropertyName.
            AddColumn("CARDNO", "卡号", null);
            AddColumn("KH_NAME", "姓名", null);
            AddColumn("MOB", "电话", null);
            if (m_info.DateCaption != null) AddColumn("REMIND_DATE", m_info.DateCaption, m_info.DateFormat);
            AddColumn("VALUE", m_info.ValueCaption, m_info.ValueFormat);
            if (m_info.ItemCaption != "") AddColumn("ITEM", m_info.ItemCaption, null);
            // The Fill grid is added first and the docked panel and label after it. WinForms docks
            // later-added controls first, so the top and bottom strips take their edges and the
            // grid fills the space left between them.
            Controls.Add(dgvRows);
            Controls.Add(lbCount);
            Controls.Add(pTop);
            ClientSize = new Size(900, 560);
            // Esc closes it, which a window shown without a title bar needs.
            KeyPreview = true;
            KeyDown += delegate(object sender, KeyEventArgs e) { if (e.KeyCode == Keys.Escape) Close(); };
            // On opening, the box shows the store's current threshold and the list is loaded once.
            Load += delegate { Threshold = m_bll.GetThreshold(m_info.Setting); Query(); };
        }

        private void AddColumn(string strField, string strCaption, string strFormat)
        {
            DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn { DataPropertyName = strField, HeaderText = strCaption, Name = "c" + strField };
            if (strFormat != null) column.DefaultCellStyle.Format = strFormat;
            dgvRows.Columns.Add(column);
        }

        /// <summary>
        /// 提醒的阈值
        /// </summary>
        public decimal Threshold
        {
            get { return numThreshold.Value; }
            // The value is clamped because setting a NumericUpDown.Value outside Minimum and
            // Maximum throws ArgumentOutOfRangeException. For example, a stored 250000 is shown as
            // 100000.
            set { numThreshold.Value = Math.Max(numThreshold.Minimum, Math.Min(numThreshold.Maximum, value)); }
        }

        /// <summary>
        /// 把显示的阈值存为门店的提醒设置
        /// </summary>
        public void SaveThreshold()
        {
            // Reads the store's setting again and writes only when the shown value differs, so
            // pressing 查询 without a change does not store anything.
            if (Threshold != m_bll.GetThreshold(m_info.Setting)) m_bll.SetThreshold(m_info.Setting, Threshold);
        }

        /// <summary>
        /// 按门店的阈值列出提醒;返回列出的行
        /// </summary>
        public List<RemindDTO> Query()
        {
            // The list comes from the store's saved threshold, not from numThreshold, so the rows
            // match what the reminder badge counts.
            List<RemindDTO> list = m_bll.GetRemindList(m_info.Setting);
            dgvRows.DataSource = list;
            lbCount.Text = "共 " + list.Count + " 条";
            return list;
        }
    }
}
