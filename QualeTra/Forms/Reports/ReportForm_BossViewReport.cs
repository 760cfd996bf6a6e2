/*
 * Shows a date-range report form: a top strip holds begin and end pickers, a query button and a
 * detail button, above a four-column table of caption and value labels. Clicking the query button
 * runs DataQry, which creates a wdb. The two GetDbVal overloads share one flow. Each assigns the
 * SQL to the wdb and opens it, copies five or seven consecutive columns read with GetDoubleString
 * into the caller's ref strings, then closes it. InitializeComponent builds and docks the
 * controls, and Dispose releases the component container.
 */
using System;
using System.Windows.Forms;
using QualeTra.Base;
using WelteLor.Controls;
using System.Drawing;

namespace QualeTra.Forms.Reports
{
    /// <summary>
    /// Work starts at Load, which writes the captions, sets the default range and runs the first
    /// query. After that only the query button refreshes the figures, and the detail button hands
    /// off to the main form.
    /// </summary>
    public class ReportForm_BossViewReport : Form, IPowerCheck
    {
        /// <summary>
        /// Never assigned in InitializeComponent, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        /// <summary>
        /// pTop is docked to the top and holds the query strip, pTopAndCenter fills the rest with
        /// the value table, and pBottom is docked to the bottom with no children.
        /// </summary>
        private Panel pTop;
        private Panel pTopAndCenter;
        private Panel pBottom;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn19;
        private FlowLayoutPanel fQryType;
        private JY1Button btnQry;
        private FlowLayoutPanel fpDate2;
        private Label label4;
        /// <summary>
        /// DataQry reads only the Date part of each picker, so any time of day held in Value is
        /// ignored.
        /// </summary>
        private DateTimePicker dtpBegin;
        private Label label3;
        private DateTimePicker dtpEnd;
        /// <summary>
        /// Four columns by six rows hold twenty-two labels, so every cell is filled except columns
        /// 2 and 3 of row 5.
        /// </summary>
        private TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// The table fills its four columns row by row in the order controls are added, so each
        /// caption lands in column 0 or 2 and the value label added after it lands in column 1 or
        /// 3; for example label26 and lbR5C1 are the twenty-first and twenty-second controls added
        /// and take row 5, columns 0 and 1.
        /// </summary>
        private Label lbR4C1;
        /// <summary>
        /// label10 is the caption for lbR4C1, and label1 and label2 caption lbR3C3 and lbR4C3. Load
        /// assigns caption texts through a fixed label array, so a reordered or replaced caption
        /// label must be changed there too.
        /// </summary>
        private Label label10;
        private Label lbR5C1;
        private Label label26;
        private Label lbR3C1;
        private Label label21;
        private Label lbR2C3;
        private Label label19;
        private Label lbR2C1;
        private Label label17;
        private Label lbR1C3;
        private Label label15;
        private Label lbR1C1;
        private Label label13;
        private Label lbR0C3;
        private Label label11;
        private Label lbR0C1;
        private Label label9;
        /// <summary>
        /// Clicking this button opens a daily report tab through the main form instead of querying
        /// on this form.
        /// </summary>
        private JY1Button btnDateDetailReport;
        private Label label1;
        private Label lbR3C3;
        private Label label2;
        private Label lbR4C3;

        #region 类初始化部分

        /// <summary>
        /// 构造函数
        /// </summary>
        public ReportForm_BossViewReport()
        {
            // InitializeComponent creates every control and wires the Click and Load handlers, so
            // no control field may be touched before this call.
            InitializeComponent();            

        }
        /// <summary>
        /// 权限检查
        /// </summary>
        public bool PowerCheck()
        {
            // Always true, so this form passes its IPowerCheck check for every caller.
            return true;
        }
        #endregion

        #region 数据查询
        /// <summary>
        /// 数据查询
        /// </summary>
        private void btnQry_Click(object sender, EventArgs e)
        {
            // Each click rereads both pickers, so the figures follow the range shown at that
            // moment.
            DataQry();
        }
        /// <summary>
        /// 数据查询
        /// </summary>
        private void DataQry()
        {
            // One wdb serves both queries. The two parameters are added once and stay on it, while
            // GetDbVal replaces only its SQL text between the calls.
            wdb db = new wdb();
            db.Parameters.Add(new System.Data.SqlClient.SqlParameter("@begin", dtpBegin.Value.Date));
            // Adding one day to the end date and comparing with "<" in the SQL makes the end day
            // inclusive. Choosing the same day in both pickers covers that day from midnight up to
            // the next midnight.
            db.Parameters.Add(new System.Data.SqlClient.SqlParameter("@end", dtpEnd.Value.Date.AddDays(1)));
            // Every result starts as "0.00", so a label still shows zero if its query returns no
            // row, because GetDbVal then leaves these strings as they are.
            string strSum = "0.00", strBills = "0.00", strCash = "0.00", strCard = "0.00", strOthers = "0.00", strFree = "0.00", strPerBill = "0.00";
            string strSaveMoney = "0.00", strDonate = "0.00", strRegister = "0.00", strPackage = "0.00", strTimes = "0.00";
            // 收银：结清的单据(jxc_dan 的 TLT 单，flag Y)的应收、单数、各支付、优惠、客单价
            GetDbVal(db, @"SELECT ISNULL(SUM(d.sum_money), 0), COUNT(*),
                    (SELECT ISNULL(SUM(p.AMOUNT), 0) FROM Xs_Pay p INNER JOIN jxc_dan x ON x.dno = p.DNO WHERE x.type = 'TLT' AND x.flag = 'Y'
                        AND x.date >= @begin AND x.date < @end AND p.PAY_TYPE = 'XJ'),
                    (SELECT ISNULL(SUM(p.AMOUNT), 0) FROM Xs_Pay p INNER JOIN jxc_dan x ON x.dno = p.DNO WHERE x.type = 'TLT' AND x.flag = 'Y'
                        AND x.date >= @begin AND x.date < @end AND p.PAY_TYPE IN ('KY', 'ZS')),
                    (SELECT ISNULL(SUM(p.AMOUNT), 0) FROM Xs_Pay p INNER JOIN jxc_dan x ON x.dno = p.DNO WHERE x.type = 'TLT' AND x.flag = 'Y'
                        AND x.date >= @begin AND x.date < @end AND p.PAY_TYPE NOT IN ('XJ', 'KY', 'ZS')),
                    ISNULL(SUM(d.free_money), 0), CASE WHEN COUNT(*) = 0 THEN 0 ELSE SUM(d.sum_money) / COUNT(*) END
                FROM jxc_dan d WHERE d.type = 'TLT' AND d.flag = 'Y' AND d.date >= @begin AND d.date < @end",
                ref strSum, ref strBills, ref strCash, ref strCard, ref strOthers, ref strFree, ref strPerBill, 0);
            // 会员：充值、赠送、开卡数、充次金额(卡记录)，消耗的次数(收银单的计次项目)
            GetDbVal(db, @"SELECT
                    (SELECT ISNULL(SUM(l.SaveMoney), 0) FROM KH_CARD_LOG l WHERE l.IsCancel = 0 AND l.LogType = '充值' AND l.OptTime >= @begin AND l.OptTime < @end),
                    (SELECT ISNULL(SUM(l.DonateMoney), 0) FROM KH_CARD_LOG l WHERE l.IsCancel = 0 AND l.LogType IN ('开卡', '充值') AND l.OptTime >= @begin AND l.OptTime < @end),
                    (SELECT COUNT(*) FROM KH_CARD_LOG l WHERE l.IsCancel = 0 AND l.LogType = '开卡' AND l.OptTime >= @begin AND l.OptTime < @end),
                    (SELECT ISNULL(SUM(l.PackageMoney), 0) FROM KH_CARD_LOG l WHERE l.IsCancel = 0 AND l.LogType = '充次' AND l.OptTime >= @begin AND l.OptTime < @end),
                    (SELECT ISNULL(SUM(c.TIMES), 0) FROM Jxc_Cps c INNER JOIN jxc_dan d ON d.dno = c.DNO WHERE d.type = 'TLT' AND d.flag = 'Y'
                        AND d.date >= @begin AND d.date < @end AND c.ITEM_TYPE = '2')",
                ref strSaveMoney, ref strDonate, ref strRegister, ref strPackage, ref strTimes, 0);
            // The first query yields seven columns in order: total, bill count, three payment
            // groups, discount and average per bill. The second yields five. The three payment
            // subqueries use PAY_TYPE sets that do not overlap, and the CASE returns 0 instead of
            // dividing by a zero bill count.
            lbR0C1.Text = strSum;
            // Counts are stripped of ".00" so they show as whole numbers; for example the default
            // "0.00" becomes "0".
            lbR0C3.Text = strBills.Replace(".00", "");
            lbR1C1.Text = strCash;
            lbR1C3.Text = strCard;
            lbR2C1.Text = strOthers;
            lbR2C3.Text = strFree;
            lbR3C1.Text = strPerBill;
            lbR3C3.Text = strSaveMoney;
            lbR4C1.Text = strDonate;
            // One cell shows two values: the card-opening count without decimals, then the package
            // amount. With no rows from either query it reads "0 / 0.00".
            lbR4C3.Text = strRegister.Replace(".00", "") + " / " + strPackage;
            lbR5C1.Text = strTimes.Replace(".00", "");
        }
        /// <summary>
        /// 单个结果查询
        /// </summary>
        private void GetDbVal(wdb db, string strSQL, ref string str1, ref string str2, ref string str3, ref string str4, ref string str5, int iC)
        {
            // Setting Text swaps in the new SQL while the Parameters added by DataQry stay
            // attached, so both statements can use @begin and @end.
            db.Text = strSQL;
            // Open runs before the try, so the Close in finally covers only failures after the
            // open has succeeded.
            db.Open();

            // Close sits in finally so it runs after the early return below and after any
            // exception thrown while reading.
            try
            {
                // With no table or no rows the method returns without touching the ref strings, so
                // whatever the caller put in them stays.
                if (db.Tables.Count == 0 || db[0].Rows.Count == 0) return;

                // Columns are read at consecutive offsets from iC; with iC = 2 the five values
                // come from columns 2 to 6.
                str1 = db.GetDoubleString(iC);
                str2 = db.GetDoubleString(iC + 1);
                str3 = db.GetDoubleString(iC + 2);
                str4 = db.GetDoubleString(iC + 3);
                str5 = db.GetDoubleString(iC + 4);
            }
            finally
            {
                db.Close();
            }
        }
        /// <summary>
        /// Same open, read and close flow as the five-value overload, but fills seven strings; with
        /// iC = 0 it reads columns 0 through 6.
        /// </summary>
        private void GetDbVal(wdb db, string strSQL, ref string str1, ref string str2, ref string str3, ref string str4, ref string str5, ref string str6, ref string str7, int iC)
        {
            db.Text = strSQL;
            db.Open();

            try
            {
                if (db.Tables.Count == 0 || db[0].Rows.Count == 0) return;

                // Values are placed by position only, so the order of the SELECT list must match
                // the order of the ref arguments passed by the caller.
                str1 = db.GetDoubleString(iC);
                str2 = db.GetDoubleString(iC + 1);
                str3 = db.GetDoubleString(iC + 2);
                str4 = db.GetDoubleString(iC + 3);
                str5 = db.GetDoubleString(iC + 4);
                str6 = db.GetDoubleString(iC + 5);
                str7 = db.GetDoubleString(iC + 6);
            }
            finally
            {
                db.Close();
            }
        }
        #endregion 
        private void btnDateDetailReport_Click(object sender, EventArgs e)
        {
            // 向下统计：逐日的消费汇总
            IMainForm main = QualeTra.Forms.Main.MainBaseForm.Current as IMainForm;
            // The "as" cast gives null when MainBaseForm.Current is null or is not an IMainForm,
            // and the click then does nothing.
            if (main != null)
            {
                // The tab is chosen by the enum value alone. The date range picked on this form is
                // not passed along.
                main.AddTabPage(WelteLor.Common.ReportTypeEnum.Income_DailyConsumeSum);
            }
        }
        #region 向下统计按钮部分

        /// <summary>
        /// 加载窗体
        /// </summary>
        private void ReportForm_BossViewReport_Load(object sender, EventArgs e)
        {
            // Captions and button texts are set here at load rather than in InitializeComponent.
            label4.Text = "从";
            label3.Text = "到";
            btnQry.Text = "查询";
            btnDateDetailReport.Text = "每日明细";
            string[] captions = { "营业额：", "单数：", "现金：", "会员卡支付：", "其他支付：", "优惠：", "客单价：", "充值：", "赠送：", "开卡数/充次金额：", "消耗次数：" };
            // labels and captions are parallel arrays of eleven entries, paired by index. The loop
            // runs on labels.Length, so captions must have at least as many entries or the loop
            // throws IndexOutOfRangeException.
            Label[] labels = { label9, label11, label13, label15, label17, label19, label21, label1, label10, label2, label26 };
            for (int i = 0; i < labels.Length; i++)
            {
                labels[i].Text = captions[i];
            }
            // Subtracting Day minus one days gives the first of the current month. On the 15th it
            // goes back 14 days, and on the 1st it goes back 0.
            dtpBegin.Value = DateTime.Today.AddDays(1 - DateTime.Today.Day);
            dtpEnd.Value = DateTime.Today;
            // Running the query here shows figures for the default range without waiting for a
            // click.
            DataQry();
        }
        #endregion

        /// <summary>
        /// The container is disposed only on an explicit dispose, not from a finalizer, and the
        /// base form is always disposed afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended on every container before children are added and resumed at the end,
        /// so positions are computed once; pTopAndCenter is added to the form first because docking
        /// works from the end of the Controls collection, letting the top and bottom panels claim
        /// their edges before the fill panel takes what is left.
        /// </summary>
        private void InitializeComponent()
        {
            this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn12 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn13 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn14 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn15 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn16 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn17 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn18 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn19 = new DataGridViewTextBoxColumn();
            this.pTop = new Panel();
            this.pTopAndCenter = new Panel();
            this.pBottom = new Panel();
            this.fQryType = new FlowLayoutPanel();
            this.btnQry = new JY1Button();
            this.fpDate2 = new FlowLayoutPanel();
            this.label4 = new Label();
            this.dtpBegin = new DateTimePicker();
            this.label3 = new Label();
            this.dtpEnd = new DateTimePicker();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.lbR0C1 = new Label();
            this.label9 = new Label();
            this.lbR0C3 = new Label();
            this.label11 = new Label();
            this.lbR1C1 = new Label();
            this.label13 = new Label();
            this.lbR1C3 = new Label();
            this.label15 = new Label();
            this.lbR2C1 = new Label();
            this.label17 = new Label();
            this.lbR2C3 = new Label();
            this.label19 = new Label();
            this.lbR3C1 = new Label();
            this.label21 = new Label();
            this.lbR3C3 = new Label();
            this.label1 = new Label();
            this.lbR4C1 = new Label();
            this.label10 = new Label();
            this.lbR4C3 = new Label();
            this.label2 = new Label();
            this.lbR5C1 = new Label();
            this.label26 = new Label();
            this.btnDateDetailReport = new JY1Button();
            this.pTop.SuspendLayout();
            this.pTopAndCenter.SuspendLayout();
            this.fQryType.SuspendLayout();
            this.fpDate2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // fpDate2
            // 
            this.fpDate2.AutoSize = true;
            this.fpDate2.Controls.Add(this.label4);
            this.fpDate2.Controls.Add(this.dtpBegin);
            this.fpDate2.Controls.Add(this.label3);
            this.fpDate2.Controls.Add(this.dtpEnd);
            this.fpDate2.Name = "fpDate2";
            this.label4.AutoSize = true;
            this.label4.Name = "label4";
            this.dtpBegin.Format = DateTimePickerFormat.Short;
            this.dtpBegin.Name = "dtpBegin";
            this.label3.AutoSize = true;
            this.label3.Name = "label3";
            this.dtpEnd.Format = DateTimePickerFormat.Short;
            this.dtpEnd.Name = "dtpEnd";
            // 
            // btnQry
            // 
            this.btnQry.Name = "btnQry";
            this.btnQry.Click += new EventHandler(this.btnQry_Click);
            // 
            // btnDateDetailReport
            // 
            this.btnDateDetailReport.Name = "btnDateDetailReport";
            this.btnDateDetailReport.Click += new EventHandler(this.btnDateDetailReport_Click);
            // 
            // fQryType
            // 
            this.fQryType.Controls.Add(this.fpDate2);
            this.fQryType.Controls.Add(this.btnQry);
            this.fQryType.Controls.Add(this.btnDateDetailReport);
            this.fQryType.Dock = DockStyle.Fill;
            this.fQryType.Name = "fQryType";
            // 
            // pTop
            // 
            this.pTop.Controls.Add(this.fQryType);
            this.pTop.Dock = DockStyle.Top;
            this.pTop.Name = "pTop";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.Controls.Add(this.label9);
            this.tableLayoutPanel1.Controls.Add(this.lbR0C1);
            this.tableLayoutPanel1.Controls.Add(this.label11);
            this.tableLayoutPanel1.Controls.Add(this.lbR0C3);
            this.tableLayoutPanel1.Controls.Add(this.label13);
            this.tableLayoutPanel1.Controls.Add(this.lbR1C1);
            this.tableLayoutPanel1.Controls.Add(this.label15);
            this.tableLayoutPanel1.Controls.Add(this.lbR1C3);
            this.tableLayoutPanel1.Controls.Add(this.label17);
            this.tableLayoutPanel1.Controls.Add(this.lbR2C1);
            this.tableLayoutPanel1.Controls.Add(this.label19);
            this.tableLayoutPanel1.Controls.Add(this.lbR2C3);
            this.tableLayoutPanel1.Controls.Add(this.label21);
            this.tableLayoutPanel1.Controls.Add(this.lbR3C1);
            this.tableLayoutPanel1.Controls.Add(this.label1);
            this.tableLayoutPanel1.Controls.Add(this.lbR3C3);
            this.tableLayoutPanel1.Controls.Add(this.label10);
            this.tableLayoutPanel1.Controls.Add(this.lbR4C1);
            this.tableLayoutPanel1.Controls.Add(this.label2);
            this.tableLayoutPanel1.Controls.Add(this.lbR4C3);
            this.tableLayoutPanel1.Controls.Add(this.label26);
            this.tableLayoutPanel1.Controls.Add(this.lbR5C1);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.label9.Name = "label9";
            this.lbR0C1.Name = "lbR0C1";
            this.label11.Name = "label11";
            this.lbR0C3.Name = "lbR0C3";
            this.label13.Name = "label13";
            this.lbR1C1.Name = "lbR1C1";
            this.label15.Name = "label15";
            this.lbR1C3.Name = "lbR1C3";
            this.label17.Name = "label17";
            this.lbR2C1.Name = "lbR2C1";
            this.label19.Name = "label19";
            this.lbR2C3.Name = "lbR2C3";
            this.label21.Name = "label21";
            this.lbR3C1.Name = "lbR3C1";
            this.label1.Name = "label1";
            this.lbR3C3.Name = "lbR3C3";
            this.label10.Name = "label10";
            this.lbR4C1.Name = "lbR4C1";
            this.label2.Name = "label2";
            this.lbR4C3.Name = "lbR4C3";
            this.label26.Name = "label26";
            this.lbR5C1.Name = "lbR5C1";
            // 
            // pTopAndCenter
            // 
            this.pTopAndCenter.Controls.Add(this.tableLayoutPanel1);
            this.pTopAndCenter.Dock = DockStyle.Fill;
            this.pTopAndCenter.Name = "pTopAndCenter";
            // 
            // pBottom
            // 
            this.pBottom.Dock = DockStyle.Bottom;
            this.pBottom.Name = "pBottom";
            // 
            // ReportForm_BossViewReport
            // 
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.pTopAndCenter);
            this.Controls.Add(this.pTop);
            this.Controls.Add(this.pBottom);
            this.Name = "ReportForm_BossViewReport";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.ReportForm_BossViewReport_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.fpDate2.ResumeLayout(false);
            this.fpDate2.PerformLayout();
            this.fQryType.ResumeLayout(false);
            this.fQryType.PerformLayout();
            this.pTopAndCenter.ResumeLayout(false);
            this.pTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
