/*
 * Collects one post's reward-totalling setting, validates it and writes it as a row of
 * EmployeeRewardSumSet. The constructor stores the edit mode, record ID and post ID, builds the
 * controls, shows the post name and calls DataInit, which picks the default radio buttons and
 * fills the period list. The OK handler gathers every validation message into one string and, when
 * adding, checks for an existing row with the same period and post. Only then does it call
 * AddOrUpdate, which builds an insert or an update over the same thirteen columns and closes the
 * form on success.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace QualeTra.Forms
{
    /// <summary>
    /// 《考核岗位工资设置》
    /// </summary>
    public class EmployeeRewardSumSetForm : Form {
        /// <summary>
        /// Decides between insert and update in AddOrUpdate; only AddNew runs the duplicate check.
        /// </summary>
        WelteLor.Common.EditTypeEnum m_eEditType;
        /// <summary>
        /// Key of the row to change, used only in the update's WHERE clause.
        /// </summary>
        string m_strID = "";
        /// <summary>
        /// Written to PostID, and when not empty also used to look for an existing setting.
        /// </summary>
        string m_strPostID;

        private IContainer components;
        private WelteLor.Controls.JY1Button gbtnOK;
        private GroupBox gbInfo;
        private ComboBox cmbSum;
        private Label label5;
        private Label label4;
        private Label label3;
        private Label lbDomain;
        private Label label1;
        private WelteLor.Controls.JY1Button gbExit;
        private Label label24;
        private Label label23;
        private Label lbRewardUnit;
        private Label label31;
        private TextBox tbReward;
        private TextBox tbMin;
        private Label lbTypeUnit;
        private TextBox tbMax;
        private RadioButton rbTypeByCount;
        private RadioButton rbTypeByMoney;
        private Label label12;
        private RadioButton rbRatio;
        private RadioButton rbPoint;
        private Panel panel1;
        private Panel panel2;
        private Panel panel3;
        private RadioButton rbMoneyAndCard;
        private RadioButton rbMoney;
        private RadioButton rbCard;
        private Label label6;
        private Label lbPostName;
        private Label label2;

        /// <summary>
        /// InitializeComponent has to run before lbPostName is set and before DataInit, because
        /// both use controls it creates.
        /// </summary>
        public EmployeeRewardSumSetForm(WelteLor.Common.EditTypeEnum eEditType, string strID, string strPostID, string strPostName) {
            m_eEditType = eEditType;
            m_strID = strID;
            m_strPostID = strPostID;
            InitializeComponent();
            lbPostName.Text = strPostName;
            this.ControlManager();
            this.DataInit();


            this.MaximizeBox = false;
            this.MinimizeBox = false;
        }

        private void SetCmbType() {
            this.cmbSum.Items.Clear();
            {
                WelteLor.Coordinate.Coordinate coordinate = new WelteLor.Coordinate.Coordinate();
                WelteLor.Coordinate.Items.CoordinateEnum eC = WelteLor.Coordinate.Items.CoordinateEnum.SalarySetEnum;
                // The two item groups are fetched separately and merged into dic, so keys must not
                // repeat across them: Dictionary.Add throws ArgumentException on a repeated key.
                Dictionary<string, string> dic = coordinate.Dwsoft.GetComboItems("Arith", eC);
                Dictionary<string, string> dic2 = coordinate.Dwsoft.GetComboItems("Arith0", eC);
                //Merge 2 dics:
                foreach (var v2 in dic2) {
                    dic.Add(v2.Key, v2.Value);
                }                        

                // Index 0 is the prompt entry, so a real period has index 1 or more.
                KeyValuePair<string, string> item = new KeyValuePair<string, string>("0", "--请选择--");
                this.cmbSum.Items.Add(item);

                foreach (var key in dic.Keys) {
                    // No DisplayMember is set, so the list shows each pair's ToString text, and
                    // cmbSum.Text returns that same text.
                    KeyValuePair<string, string> item2 = new KeyValuePair<string, string>(key, dic[key]);
                    this.cmbSum.Items.Add(item2);
                }

                this.cmbSum.SelectedIndex = 0;
            }
        }

        private void gbExit_Click(object sender, System.EventArgs e) {
            this.Close();
        }

        private void gbtnOK_Click(object sender, System.EventArgs e) {
            string errList = "";
            // Each check appends a line instead of returning, so the user sees every problem in
            // one message box.
            if (cmbSum.SelectedIndex <= 0 || cmbSum.SelectedItem == null)
            { errList += "请选择汇总区间" + "\r\n"; }


            if (this.rbPoint.Checked) {
                // In point mode both bounds must lie strictly between 0 and 100, so 0 and 100 are
                // rejected and 60 passes.
                if (tbMin.Text == "" || !(tbMin.Text.Trim().ParseFloat() > 0 && tbMin.Text.Trim().ParseFloat() < 100))
                { errList += "请输入分值起的有效值(0 > 分值 > 100)" + "\r\n"; }
                if (tbMax.Text == "" || !(tbMax.Text.Trim().ParseFloat() > 0 && tbMax.Text.Trim().ParseFloat() < 100))
                { errList += "请输入分值止的有效值(0 > 分值 > 100)" + "\r\n"; }
            }

            //--区间限制23-10-11--//
            if (this.rbMoneyAndCard.Checked || (this.rbRatio.Checked && this.rbTypeByMoney.Checked)) {
                // For the combined payout or ratio-by-amount, both bounds must be positive and the
                // lower strictly below the upper, so 10–10 fails and 10–20 passes.
                if (tbMin.Text.Trim().ParseFloat() <= 0 || tbMax.Text.Trim().ParseFloat() <= 0 || tbMin.Text.Trim().ParseFloat() >= tbMax.Text.Trim().ParseFloat()) {
                    errList += "区间数值有误" + "\r\n";
                }
            }

            //发放额度
            if (this.rbMoneyAndCard.Checked || (this.rbTypeByMoney.Checked && this.rbRatio.Checked)) {
                // Same condition as the range check: the reward must lie strictly between 0 and
                // 100, so 100 fails and 99.5 passes. Every other mode only needs a non-empty,
                // positive value.
                if (tbReward.Text == "" || !(tbReward.Text.Trim().ParseFloat() > 0 && tbReward.Text.Trim().ParseFloat() < 100))
                { errList += "请正确输入发放额度,应大于0小于100" + "\r\n"; }
            }
            else {
                if (tbReward.Text == "")
                { errList += "请输入" + "\r\n"; }

                if (tbReward.Text.Trim().ParseFloat() <= 0) {
                    errList += "发放额度需大于零" + "\r\n";
                }
            }

            //已存在判定-も修改19-2-26
            if (m_eEditType == WelteLor.Common.EditTypeEnum.AddNew) {
                if (m_strPostID != "") {
                    WelteLor.Coordinate.Coordinate objCoordinate = new WelteLor.Coordinate.Coordinate();
                    // Single quotes are doubled so the period and post text stay inside their SQL
                    // string literals.
                    DataSet dsCheck = objCoordinate.Dwsoft.GetDataSet(@"select ID from EmployeeRewardSumSet where Sum like '" + this.cmbSum.Text.Replace("'", "''") + "' and PostID = '" + m_strPostID.Replace("'", "''") + "'", out string Error);

                    // If the query reports an error, the duplicate check is skipped and saving
                    // goes on.
                    if (Error != "") {
                    }
                    else {
                        int ResultSum = dsCheck.Tables[0].Rows.Count;
                        if (ResultSum > 0) {
                            MessageBox.Show("已经存在此总额设置,不能重复操作", "提示");
                            // A duplicate returns at once, before any collected validation
                            // messages are shown.
                            return;
                        }
                    }
                }
            }
            if (errList != "") {
                MessageBox.Show(errList, "提示");
                return;
            }
            this.AddOrUpdate();
            // The button is hidden once a successful save has closed the form, and stays visible
            // while a failed save leaves the form open.
            gbtnOK.Visible = this.Visible;
        }



        private void AddOrUpdate() {
            #region 处理数据库

            string strSQL = "";
            float PointStart = 0;
            float PointEnd = 0;
            // Both branches read the same two boxes, so the bounds are stored the same way in
            // point and ratio mode.
            if (this.rbPoint.Checked) {
                PointStart = tbMin.Text.Trim().ParseFloat();
                PointEnd = tbMax.Text.Trim().ParseFloat();
            }
            else {
                PointStart = tbMin.Text.Trim().ParseFloat();
                PointEnd = tbMax.Text.Trim().ParseFloat();
            }

            int iPerQuota = 0;

            if (m_eEditType == WelteLor.Common.EditTypeEnum.AddNew) {
                // Column names and values pair up by position, thirteen each. RewardRatio is 1 for
                // card, 2 for money and 3 otherwise. BonusUnitArith gets the key of the selected
                // period.
                strSQL = WelteLor.Db.SqlTextBuilder.MysqlAdd("EmployeeRewardSumSet", new string[] { "Sum", "RewardType", "RewardUnit", "PostID", "Reward",
                    "Operator", "RewardRatio", "Description", "BonusUnitArith",
                    "PerQuota"
                    ,"SetQuotaMode", "PointStart", "PointEnd"},
                    cmbSum.Text.Trim(),
                    this.rbTypeByMoney.Checked ? "金额" : "计次",
                    this.rbTypeByMoney.Checked ? lbRewardUnit.Text : "次",
                    m_strPostID,
                    tbReward.Text.Trim(),
                    this.GetOperatorName(),
                    this.rbCard.Checked ? 1 : (this.rbMoney.Checked ? 2 : 3),
                    "", ((KeyValuePair<string, string>)this.cmbSum.SelectedItem).Key,
                    iPerQuota,
                    (this.rbPoint.Checked ? "分值" : "比率"), PointStart, PointEnd
                    );
            }
            else {
                // Repeats the insert's columns and values, limited to the row whose ID is m_strID;
                // any change to one list must be mirrored in the other.
                strSQL = WelteLor.Db.SqlTextBuilder.MysqlUpdate("EmployeeRewardSumSet", "ID='" + m_strID.Replace("'", "''") + "'", new string[] { "Sum", "RewardType", "RewardUnit", "PostID", "Reward",
                    "Operator", "RewardRatio", "Description", "BonusUnitArith",
                    "PerQuota"
                    ,"SetQuotaMode", "PointStart", "PointEnd"},
                     cmbSum.Text.Trim(),
                    this.rbTypeByMoney.Checked ? "金额" : "计次",
                    this.rbTypeByMoney.Checked ? lbRewardUnit.Text : "次",
                    m_strPostID,
                    tbReward.Text.Trim(),
                    this.GetOperatorName(),
                    this.rbCard.Checked ? 1 : (this.rbMoney.Checked ? 2 : 3),
                    "", ((KeyValuePair<string, string>)this.cmbSum.SelectedItem).Key,
                    iPerQuota,
                     this.rbPoint.Checked ? "分值" : "比率", PointStart, PointEnd
                    );
            }

            WelteLor.Coordinate.Coordinate coordinate = new WelteLor.Coordinate.Coordinate();
            // An empty Error means success; any other text is shown and the form stays open.
            coordinate.Dwsoft.ExecuteNonQuery(strSQL, out string Error);

            if (Error != "") {
                MessageBox.Show(Error, "");
                return;
            }

            #endregion

            MessageBox.Show("保存成功！");
            this.Close();
        }



        private void cmbType_SelectedIndexChanged(object sender, System.EventArgs e) {

        }

        private void ControlManager() {

        }

        private void DataInit() {
            // Neither point nor ratio is preselected, so saving without choosing one stores 比率 as
            // the mode.
            this.rbTypeByCount.Checked = true;
            this.rbMoneyAndCard.Checked = true;

            this.SetCmbType();
        }

        private void tbMin_KeyPress(object sender, KeyPressEventArgs e) {
            // Handles KeyPress for both tbMin and tbMax.
            TextBox tbSender = (TextBox)sender;
            WelteLor.Classes.VerifyInput.NumberTextBox(e, ref tbSender, 0, int.MaxValue, 0, int.MaxValue);
        }

        private void tbReward_KeyPress(object sender, KeyPressEventArgs e) {
            WelteLor.Classes.VerifyInput.NumberTextBox(e, ref tbReward, 0, int.MaxValue, 0, int.MaxValue);
        }

        private void rbTypeByMoney_CheckedChanged(object sender, System.EventArgs e) {
            // By amount, the unit labels and the dash are shown; by count, they are hidden. The
            // range boxes are unlocked in both cases. This handler is wired only to
            // rbTypeByMoney, and it runs whenever either button in panel1 changes that button's
            // state.
            if (this.rbTypeByMoney.Checked) {
                this.lbRewardUnit.Visible = true;
                this.lbTypeUnit.Visible = true;
                this.label12.Visible = true;
                this.tbMin.Enabled = true;
                this.tbMax.Enabled = true;
                this.tbReward.TextAlign = HorizontalAlignment.Right;
            }
            else {
                this.lbRewardUnit.Visible = false;
                this.lbTypeUnit.Visible = false;
                this.label12.Visible = false;
                this.tbMin.Enabled = true;
                this.tbMax.Enabled = true;
                this.tbReward.TextAlign = HorizontalAlignment.Center;
            }
        }

        protected override void Dispose(bool disposing) {
            // components is disposed only on an explicit Dispose call, not when the finalizer
            // runs.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each radio row sits in its own panel, so each panel forms a separate exclusive group.
        /// </summary>
        private void InitializeComponent() {
            this.gbtnOK = new WelteLor.Controls.JY1Button();
            this.gbInfo = new GroupBox();
            this.label2 = new Label();
            this.lbPostName = new Label();
            this.label6 = new Label();
            this.panel3 = new Panel();
            this.rbMoneyAndCard = new RadioButton();
            this.rbMoney = new RadioButton();
            this.rbCard = new RadioButton();
            this.panel2 = new Panel();
            this.rbRatio = new RadioButton();
            this.rbPoint = new RadioButton();
            this.panel1 = new Panel();
            this.rbTypeByCount = new RadioButton();
            this.rbTypeByMoney = new RadioButton();
            this.label12 = new Label();
            this.tbMax = new TextBox();
            this.lbTypeUnit = new Label();
            this.tbMin = new TextBox();
            this.tbReward = new TextBox();
            this.label31 = new Label();
            this.lbRewardUnit = new Label();
            this.label23 = new Label();
            this.label24 = new Label();
            this.cmbSum = new ComboBox();
            this.label5 = new Label();
            this.label4 = new Label();
            this.label3 = new Label();
            this.lbDomain = new Label();
            this.label1 = new Label();
            this.gbExit = new WelteLor.Controls.JY1Button();
            this.gbInfo.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbtnOK
            // 
            this.gbtnOK.Location = new Point(150, 330);
            this.gbtnOK.Name = "gbtnOK";
            this.gbtnOK.Size = new Size(80, 30);
            this.gbtnOK.TabIndex = 1;
            this.gbtnOK.Text = "确定";
            this.gbtnOK.Click += new EventHandler(this.gbtnOK_Click);
            // 
            // gbInfo
            // 
            this.gbInfo.Controls.Add(this.label2);
            this.gbInfo.Controls.Add(this.lbPostName);
            this.gbInfo.Controls.Add(this.label6);
            this.gbInfo.Controls.Add(this.panel3);
            this.gbInfo.Controls.Add(this.panel2);
            this.gbInfo.Controls.Add(this.panel1);
            this.gbInfo.Controls.Add(this.label12);
            this.gbInfo.Controls.Add(this.tbMax);
            this.gbInfo.Controls.Add(this.lbTypeUnit);
            this.gbInfo.Controls.Add(this.tbMin);
            this.gbInfo.Controls.Add(this.tbReward);
            this.gbInfo.Controls.Add(this.label31);
            this.gbInfo.Controls.Add(this.lbRewardUnit);
            this.gbInfo.Controls.Add(this.label23);
            this.gbInfo.Controls.Add(this.label24);
            this.gbInfo.Controls.Add(this.cmbSum);
            this.gbInfo.Controls.Add(this.label5);
            this.gbInfo.Controls.Add(this.label4);
            this.gbInfo.Controls.Add(this.label3);
            this.gbInfo.Controls.Add(this.lbDomain);
            this.gbInfo.Controls.Add(this.label1);
            this.gbInfo.Dock = DockStyle.Top;
            this.gbInfo.Location = new Point(0, 0);
            this.gbInfo.Name = "gbInfo";
            this.gbInfo.Size = new Size(480, 310);
            this.gbInfo.TabIndex = 0;
            this.gbInfo.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(20, 30);
            this.label2.Name = "label2";
            this.label2.TabIndex = 0;
            this.label2.Text = "岗位：";
            // 
            // lbPostName
            // 
            this.lbPostName.AutoSize = true;
            this.lbPostName.Location = new Point(110, 30);
            this.lbPostName.Name = "lbPostName";
            this.lbPostName.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(20, 240);
            this.label6.Name = "label6";
            this.label6.TabIndex = 2;
            this.label6.Text = "发放方式：";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.rbMoneyAndCard);
            this.panel3.Controls.Add(this.rbMoney);
            this.panel3.Controls.Add(this.rbCard);
            this.panel3.Location = new Point(110, 234);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(340, 26);
            this.panel3.TabIndex = 3;
            // 
            // rbMoneyAndCard
            // 
            this.rbMoneyAndCard.AutoSize = true;
            this.rbMoneyAndCard.Location = new Point(220, 4);
            this.rbMoneyAndCard.Name = "rbMoneyAndCard";
            this.rbMoneyAndCard.TabIndex = 2;
            this.rbMoneyAndCard.TabStop = true;
            this.rbMoneyAndCard.UseVisualStyleBackColor = true;
            // 
            // rbMoney
            // 
            this.rbMoney.AutoSize = true;
            this.rbMoney.Location = new Point(110, 4);
            this.rbMoney.Name = "rbMoney";
            this.rbMoney.TabIndex = 1;
            this.rbMoney.TabStop = true;
            this.rbMoney.UseVisualStyleBackColor = true;
            // 
            // rbCard
            // 
            this.rbCard.AutoSize = true;
            this.rbCard.Location = new Point(0, 4);
            this.rbCard.Name = "rbCard";
            this.rbCard.TabIndex = 0;
            this.rbCard.TabStop = true;
            this.rbCard.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.rbRatio);
            this.panel2.Controls.Add(this.rbPoint);
            this.panel2.Location = new Point(110, 124);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(340, 26);
            this.panel2.TabIndex = 4;
            // 
            // rbRatio
            // 
            this.rbRatio.AutoSize = true;
            this.rbRatio.Location = new Point(110, 4);
            this.rbRatio.Name = "rbRatio";
            this.rbRatio.TabIndex = 1;
            this.rbRatio.TabStop = true;
            this.rbRatio.Text = "比率";
            this.rbRatio.UseVisualStyleBackColor = true;
            // 
            // rbPoint
            // 
            this.rbPoint.AutoSize = true;
            this.rbPoint.Location = new Point(0, 4);
            this.rbPoint.Name = "rbPoint";
            this.rbPoint.TabIndex = 0;
            this.rbPoint.TabStop = true;
            this.rbPoint.Text = "分值";
            this.rbPoint.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rbTypeByCount);
            this.panel1.Controls.Add(this.rbTypeByMoney);
            this.panel1.Location = new Point(110, 90);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(340, 26);
            this.panel1.TabIndex = 5;
            // 
            // rbTypeByCount
            // 
            this.rbTypeByCount.AutoSize = true;
            this.rbTypeByCount.Location = new Point(110, 4);
            this.rbTypeByCount.Name = "rbTypeByCount";
            this.rbTypeByCount.TabIndex = 1;
            this.rbTypeByCount.TabStop = true;
            this.rbTypeByCount.Text = "计次";
            this.rbTypeByCount.UseVisualStyleBackColor = true;
            // 
            // rbTypeByMoney
            // 
            this.rbTypeByMoney.AutoSize = true;
            this.rbTypeByMoney.Location = new Point(0, 4);
            this.rbTypeByMoney.Name = "rbTypeByMoney";
            this.rbTypeByMoney.TabIndex = 0;
            this.rbTypeByMoney.TabStop = true;
            this.rbTypeByMoney.Text = "金额";
            this.rbTypeByMoney.UseVisualStyleBackColor = true;
            this.rbTypeByMoney.CheckedChanged += new EventHandler(this.rbTypeByMoney_CheckedChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new Point(230, 165);
            this.label12.Name = "label12";
            this.label12.TabIndex = 6;
            this.label12.Text = "-";
            // 
            // tbMax
            // 
            this.tbMax.Location = new Point(250, 160);
            this.tbMax.Name = "tbMax";
            this.tbMax.Size = new Size(100, 21);
            this.tbMax.TabIndex = 7;
            this.tbMax.KeyPress += new KeyPressEventHandler(this.tbMin_KeyPress);
            // 
            // lbTypeUnit
            // 
            this.lbTypeUnit.AutoSize = true;
            this.lbTypeUnit.Location = new Point(360, 165);
            this.lbTypeUnit.Name = "lbTypeUnit";
            this.lbTypeUnit.TabIndex = 8;
            // 
            // tbMin
            // 
            this.tbMin.Location = new Point(110, 160);
            this.tbMin.Name = "tbMin";
            this.tbMin.Size = new Size(100, 21);
            this.tbMin.TabIndex = 9;
            this.tbMin.KeyPress += new KeyPressEventHandler(this.tbMin_KeyPress);
            // 
            // tbReward
            // 
            this.tbReward.Location = new Point(110, 198);
            this.tbReward.Name = "tbReward";
            this.tbReward.Size = new Size(240, 21);
            this.tbReward.TabIndex = 10;
            this.tbReward.KeyPress += new KeyPressEventHandler(this.tbReward_KeyPress);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new Point(20, 202);
            this.label31.Name = "label31";
            this.label31.TabIndex = 11;
            this.label31.Text = "发放额度：";
            // 
            // lbRewardUnit
            // 
            this.lbRewardUnit.AutoSize = true;
            this.lbRewardUnit.Location = new Point(360, 202);
            this.lbRewardUnit.Name = "lbRewardUnit";
            this.lbRewardUnit.TabIndex = 12;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new Point(20, 130);
            this.label23.Name = "label23";
            this.label23.TabIndex = 13;
            this.label23.Text = "设置方式：";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new Point(20, 165);
            this.label24.Name = "label24";
            this.label24.TabIndex = 14;
            this.label24.Text = "区间：";
            // 
            // cmbSum
            // 
            this.cmbSum.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbSum.FlatStyle = FlatStyle.Flat;
            this.cmbSum.FormattingEnabled = true;
            this.cmbSum.Location = new Point(110, 58);
            this.cmbSum.Name = "cmbSum";
            this.cmbSum.Size = new Size(240, 20);
            this.cmbSum.TabIndex = 15;
            this.cmbSum.SelectedIndexChanged += new EventHandler(this.cmbType_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = Color.Red;
            this.label5.Location = new Point(360, 62);
            this.label5.Name = "label5";
            this.label5.TabIndex = 16;
            this.label5.Text = "*";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(20, 96);
            this.label4.Name = "label4";
            this.label4.TabIndex = 17;
            this.label4.Text = "发放类型：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(20, 62);
            this.label3.Name = "label3";
            this.label3.TabIndex = 18;
            this.label3.Text = "汇总区间：";
            // 
            // lbDomain
            // 
            this.lbDomain.AutoSize = true;
            this.lbDomain.Location = new Point(20, 275);
            this.lbDomain.Name = "lbDomain";
            this.lbDomain.TabIndex = 19;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = Color.Red;
            this.label1.Location = new Point(360, 202);
            this.label1.Name = "label1";
            this.label1.TabIndex = 20;
            // 
            // gbExit
            // 
            this.gbExit.Location = new Point(260, 330);
            this.gbExit.Name = "gbExit";
            this.gbExit.Size = new Size(80, 30);
            this.gbExit.TabIndex = 2;
            this.gbExit.Text = "退出";
            this.gbExit.Click += new EventHandler(this.gbExit_Click);
            // 
            // EmployeeRewardSumSetForm
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(480, 380);
            this.Controls.Add(this.gbExit);
            this.Controls.Add(this.gbInfo);
            this.Controls.Add(this.gbtnOK);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EmployeeRewardSumSetForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "考核岗位工资设置";
            this.gbInfo.ResumeLayout(false);
            this.gbInfo.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
