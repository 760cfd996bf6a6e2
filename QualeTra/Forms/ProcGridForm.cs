/*
 * A report window over one stored procedure: the user picks a date range, 查询 runs the procedure
 * through the main window's MasterDB with @BEGIN_DATE and @END_DATE, and the rows fill a read-only
 * grid, captioned by the columns the derived form names (the others keep their own names).
 * ShowTabForm opens it in the main window's tabs, ShowForm as a window of its own.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using QualeTra.Forms.Main;

namespace QualeTra.Forms
{
    /// <summary>
    /// 存储过程报表窗体
    /// </summary>
    public class ProcGridForm : Form
    {
        private MainBaseForm m_main;
        private string m_strProcName;
        private Dictionary<string, string> m_captions = new Dictionary<string, string>();
        private List<string> m_moneyColumns = new List<string>();
        protected DateTimePicker dtpBegin;
        protected DateTimePicker dtpEnd;
        private Button btnQuery;
        protected Label lbSum;
        protected DataGridView dgvRows;

        public ProcGridForm(MainBaseForm main, string strProcName, string strTitle)
        {
            m_main = main;
            m_strProcName = strProcName;
            Text = strTitle;
            FlowLayoutPanel pTop = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 36, Padding = new Padding(6, 6, 0, 0) };
            dtpBegin = new DateTimePicker { Format = DateTimePickerFormat.Short, Width = 110, Value = DateTime.Today.AddDays(-30) };
            dtpEnd = new DateTimePicker { Format = DateTimePickerFormat.Short, Width = 110, Value = DateTime.Today };
            btnQuery = new Button { Text = "查询", Size = new Size(70, 24) };
            btnQuery.Click += delegate { Query(); };
            lbSum = new Label { AutoSize = true, Padding = new Padding(12, 5, 0, 0) };
            pTop.Controls.AddRange(new Control[] {
                new Label { Text = "从", AutoSize = true, Padding = new Padding(0, 5, 0, 0) }, dtpBegin,
                new Label { Text = "到", AutoSize = true, Padding = new Padding(0, 5, 0, 0) }, dtpEnd, btnQuery, lbSum });
            dgvRows = new DataGridView
            {
                Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false,
                BackgroundColor = Color.White, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
            };
            dgvRows.DataBindingComplete += delegate { CaptionColumns(); };
            Controls.Add(dgvRows);
            Controls.Add(pTop);
            ClientSize = new Size(900, 560);
            // Esc closes it, which a window shown without a title bar needs.
            KeyPreview = true;
            KeyDown += delegate(object sender, KeyEventArgs e) { if (e.KeyCode == Keys.Escape) Close(); };
            Load += delegate { Query(); };
        }

        /// <summary>
        /// 列标题;bMoney 为金额列(两位小数)
        /// </summary>
        protected void SetCaption(string strColumn, string strCaption, bool bMoney)
        {
            m_captions[strColumn] = strCaption;
            if (bMoney) m_moneyColumns.Add(strColumn);
        }

        /// <summary>
        /// 按所选日期执行存储过程
        /// </summary>
        public DataTable Query()
        {
            DataTable dt = m_main.MasterDB.EXEC_Table(m_strProcName,
                new SqlParameter("@BEGIN_DATE", dtpBegin.Value.Date),
                new SqlParameter("@END_DATE", dtpEnd.Value.Date));
            dgvRows.DataSource = dt;
            lbSum.Text = "共 " + dt.Rows.Count + " 行";
            return dt;
        }

        /// <summary>
        /// 日期范围
        /// </summary>
        public void SetDateRange(DateTime dBegin, DateTime dEnd)
        {
            dtpBegin.Value = dBegin;
            dtpEnd.Value = dEnd;
        }

        private void CaptionColumns()
        {
            foreach (DataGridViewColumn column in dgvRows.Columns)
            {
                string strCaption;
                if (m_captions.TryGetValue(column.DataPropertyName, out strCaption))
                    column.HeaderText = strCaption;
                if (m_moneyColumns.Contains(column.DataPropertyName))
                    column.DefaultCellStyle.Format = "N2";
            }
        }

        /// <summary>
        /// 在主界面选项卡中打开
        /// </summary>
        public void ShowTabForm(MainBaseForm main)
        {
            if (main.MainTabControl == null)
            {
                ShowForm(main);
                return;
            }
            main.MainTabControl.AddTabPage(Text, this);
        }

        /// <summary>
        /// 作为独立窗口打开
        /// </summary>
        public void ShowForm(IWin32Window owner)
        {
            StartPosition = FormStartPosition.CenterScreen;
            Show(owner);
        }
    }
}
