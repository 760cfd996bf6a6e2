namespace QualeTra.Forms
{
    using QualeTra.Controls.TabControlEx;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class EmployeeRewardListForm : Form
    {
        private IContainer components = null;
        private TabControlEx tbPages;
        private TabPage tpSrvReward;
        private TabPage tpProReward;
        private TabPage tpMemReward;
        private TabPage tpSumReward;
        private TabPage tpPackageReward;
        private WelteLor.Controls.JYPanel pnlTop;
        private WelteLor.Controls.JYLable lbScheme;
        private WelteLor.Controls.JYComboBox cmbScheme;
        private WelteLor.Controls.JY1Button gbtnSave;
        private WelteLor.Controls.JY1Button gbExit;
        private WelteLor.Controls.JYDataGridView dgSettings;
        private DataGridViewTextBoxColumn cBM;
        private DataGridViewTextBoxColumn cNAME;
        private DataGridViewTextBoxColumn cPRICE;
        private DataGridViewCheckBoxColumn cIsFixed;
        private DataGridViewTextBoxColumn cValueText;
        private WelteLor.Controls.JYDataGridView dgThresholds;
        private DataGridViewTextBoxColumn cTHRESHOLD;
        private DataGridViewTextBoxColumn cBONUS;
        private WelteLor.Controls.JYPanel pnlThreshold;
        private WelteLor.Controls.JYLable lbThreshold;
        private WelteLor.Controls.JYTextBox tbThreshold;
        private WelteLor.Controls.JYLable lbBonus;
        private WelteLor.Controls.JYTextBox tbBonus;
        private WelteLor.Controls.JY1Button gbtnAddThreshold;
        private WelteLor.Controls.JY1Button gbtnDelThreshold;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public EmployeeRewardListForm()
        {
            this.InitializeComponent();
            this.DataInit();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void gbExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tbPages_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.ShowPage();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.tbPages = new TabControlEx();
            this.tpSrvReward = new TabPage();
            this.tpProReward = new TabPage();
            this.tpMemReward = new TabPage();
            this.tpSumReward = new TabPage();
            this.tpPackageReward = new TabPage();
            this.pnlTop = new WelteLor.Controls.JYPanel();
            this.lbScheme = new WelteLor.Controls.JYLable();
            this.cmbScheme = new WelteLor.Controls.JYComboBox();
            this.gbtnSave = new WelteLor.Controls.JY1Button();
            this.gbExit = new WelteLor.Controls.JY1Button();
            this.dgSettings = new WelteLor.Controls.JYDataGridView();
            this.cBM = new DataGridViewTextBoxColumn();
            this.cNAME = new DataGridViewTextBoxColumn();
            this.cPRICE = new DataGridViewTextBoxColumn();
            this.cIsFixed = new DataGridViewCheckBoxColumn();
            this.cValueText = new DataGridViewTextBoxColumn();
            this.dgThresholds = new WelteLor.Controls.JYDataGridView();
            this.cTHRESHOLD = new DataGridViewTextBoxColumn();
            this.cBONUS = new DataGridViewTextBoxColumn();
            this.pnlThreshold = new WelteLor.Controls.JYPanel();
            this.lbThreshold = new WelteLor.Controls.JYLable();
            this.tbThreshold = new WelteLor.Controls.JYTextBox();
            this.lbBonus = new WelteLor.Controls.JYLable();
            this.tbBonus = new WelteLor.Controls.JYTextBox();
            this.gbtnAddThreshold = new WelteLor.Controls.JY1Button();
            this.gbtnDelThreshold = new WelteLor.Controls.JY1Button();
            ((ISupportInitialize)(this.dgSettings)).BeginInit();
            ((ISupportInitialize)(this.dgThresholds)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.tbPages.SuspendLayout();
            base.SuspendLayout();
            this.tbPages.Controls.Add(this.tpSrvReward);
            this.tbPages.Controls.Add(this.tpProReward);
            this.tbPages.Controls.Add(this.tpMemReward);
            this.tbPages.Controls.Add(this.tpSumReward);
            this.tbPages.Controls.Add(this.tpPackageReward);
            this.tbPages.Dock = DockStyle.Fill;
            this.tbPages.Location = new Point(0, 0);
            this.tbPages.Name = "tbPages";
            this.tbPages.RectColor = Color.FromArgb(0xad, 180, 0xd6);
            this.tbPages.SelectedIndex = 0;
            this.tbPages.Size = new Size(0x36a, 0x256);
            this.tbPages.TabIndex = 0;
            this.tbPages.SelectedIndexChanged += new EventHandler(this.tbPages_SelectedIndexChanged);
            this.tpSrvReward.Dock = DockStyle.None;
            this.tpSrvReward.Location = new Point(4, 0x19);
            this.tpSrvReward.Name = "tpSrvReward";
            this.tpSrvReward.Size = new Size(870, 0x239);
            this.tpSrvReward.TabIndex = 0;
            this.tpSrvReward.Text = "服务指标";
            this.tpSrvReward.UseVisualStyleBackColor = true;
            this.tpProReward.Location = new Point(4, 0x19);
            this.tpProReward.Name = "tpProReward";
            this.tpProReward.Size = new Size(870, 0x239);
            this.tpProReward.TabIndex = 1;
            this.tpProReward.Text = "产品指标";
            this.tpProReward.UseVisualStyleBackColor = true;
            this.tpMemReward.Location = new Point(4, 0x19);
            this.tpMemReward.Name = "tpMemReward";
            this.tpMemReward.Size = new Size(870, 0x239);
            this.tpMemReward.TabIndex = 2;
            this.tpMemReward.Text = "会员指标";
            this.tpMemReward.UseVisualStyleBackColor = true;
            this.tpSumReward.Location = new Point(4, 0x19);
            this.tpSumReward.Name = "tpSumReward";
            this.tpSumReward.Size = new Size(870, 0x239);
            this.tpSumReward.TabIndex = 3;
            this.tpSumReward.Text = "汇总指标";
            this.tpSumReward.UseVisualStyleBackColor = true;
            this.tpPackageReward.Location = new Point(4, 0x19);
            this.tpPackageReward.Name = "tpPackageReward";
            this.tpPackageReward.Size = new Size(870, 0x239);
            this.tpPackageReward.TabIndex = 4;
            this.tpPackageReward.Text = "疗程指标";
            this.tpPackageReward.UseVisualStyleBackColor = true;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x36a, 0x256);
            base.Controls.Add(this.tbPages);
            base.Controls.Add(this.pnlTop);
            this.pnlTop.Controls.Add(this.lbScheme);
            this.pnlTop.Controls.Add(this.cmbScheme);
            this.pnlTop.Controls.Add(this.gbtnSave);
            this.pnlTop.Controls.Add(this.gbExit);
            this.pnlTop.Dock = DockStyle.Top;
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new Size(0x36a, 40);
            this.lbScheme.Location = new Point(8, 12);
            this.lbScheme.Name = "lbScheme";
            this.lbScheme.Size = new Size(70, 20);
            this.lbScheme.Text = "职位方案:";
            this.cmbScheme.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbScheme.Location = new Point(80, 9);
            this.cmbScheme.Name = "cmbScheme";
            this.cmbScheme.Size = new Size(160, 21);
            this.cmbScheme.SelectedIndexChanged += new EventHandler(this.cmbScheme_SelectedIndexChanged);
            this.gbtnSave.Location = new Point(260, 7);
            this.gbtnSave.Name = "gbtnSave";
            this.gbtnSave.Size = new Size(70, 26);
            this.gbtnSave.Text = "保存";
            this.gbtnSave.Click += new EventHandler(this.gbtnSave_Click);
            this.gbExit.Location = new Point(340, 7);
            this.gbExit.Name = "gbExit";
            this.gbExit.Size = new Size(70, 26);
            this.gbExit.Text = "退出";
            this.gbExit.Click += new EventHandler(this.gbExit_Click);
            this.dgSettings.AllowUserToAddRows = false;
            this.dgSettings.AllowUserToDeleteRows = false;
            this.dgSettings.RowHeadersVisible = false;
            this.dgSettings.Columns.AddRange(new DataGridViewColumn[] { this.cBM, this.cNAME, this.cPRICE, this.cIsFixed, this.cValueText });
            this.dgSettings.Dock = DockStyle.Fill;
            this.dgSettings.Name = "dgSettings";
            this.tpSrvReward.Controls.Add(this.dgSettings);
            this.cBM.DataPropertyName = "ITEM_BM";
            this.cBM.HeaderText = "编号";
            this.cBM.ReadOnly = true;
            this.cBM.Width = 90;
            this.cNAME.DataPropertyName = "ITEM_NAME";
            this.cNAME.HeaderText = "名称";
            this.cNAME.ReadOnly = true;
            this.cNAME.Width = 200;
            this.cPRICE.DataPropertyName = "PRICE";
            this.cPRICE.HeaderText = "价格";
            this.cPRICE.ReadOnly = true;
            this.cPRICE.Width = 90;
            this.cIsFixed.DataPropertyName = "IsFixed";
            this.cIsFixed.HeaderText = "固定额";
            this.cIsFixed.Width = 70;
            this.cValueText.DataPropertyName = "ValueText";
            this.cValueText.HeaderText = "提成(比例%或每件金额)";
            this.cValueText.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dgThresholds.AllowUserToAddRows = false;
            this.dgThresholds.AllowUserToDeleteRows = false;
            this.dgThresholds.ReadOnly = true;
            this.dgThresholds.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgThresholds.RowHeadersVisible = false;
            this.dgThresholds.Columns.AddRange(new DataGridViewColumn[] { this.cTHRESHOLD, this.cBONUS });
            this.dgThresholds.Dock = DockStyle.Fill;
            this.dgThresholds.Name = "dgThresholds";
            this.tpSumReward.Controls.Add(this.dgThresholds);
            this.tpSumReward.Controls.Add(this.pnlThreshold);
            this.pnlThreshold.Controls.Add(this.lbThreshold);
            this.pnlThreshold.Controls.Add(this.tbThreshold);
            this.pnlThreshold.Controls.Add(this.lbBonus);
            this.pnlThreshold.Controls.Add(this.tbBonus);
            this.pnlThreshold.Controls.Add(this.gbtnAddThreshold);
            this.pnlThreshold.Controls.Add(this.gbtnDelThreshold);
            this.pnlThreshold.Dock = DockStyle.Top;
            this.pnlThreshold.Name = "pnlThreshold";
            this.pnlThreshold.Size = new Size(870, 36);
            this.lbThreshold.Location = new Point(8, 10);
            this.lbThreshold.Name = "lbThreshold";
            this.lbThreshold.Size = new Size(90, 20);
            this.lbThreshold.Text = "期间业绩达到:";
            this.tbThreshold.Location = new Point(100, 7);
            this.tbThreshold.Name = "tbThreshold";
            this.tbThreshold.Size = new Size(100, 21);
            this.lbBonus.Location = new Point(215, 10);
            this.lbBonus.Name = "lbBonus";
            this.lbBonus.Size = new Size(60, 20);
            this.lbBonus.Text = "奖励金额:";
            this.tbBonus.Location = new Point(278, 7);
            this.tbBonus.Name = "tbBonus";
            this.tbBonus.Size = new Size(100, 21);
            this.gbtnAddThreshold.Location = new Point(392, 5);
            this.gbtnAddThreshold.Name = "gbtnAddThreshold";
            this.gbtnAddThreshold.Size = new Size(60, 25);
            this.gbtnAddThreshold.Text = "添加";
            this.gbtnAddThreshold.Click += new EventHandler(this.gbtnAddThreshold_Click);
            this.gbtnDelThreshold.Location = new Point(460, 5);
            this.gbtnDelThreshold.Name = "gbtnDelThreshold";
            this.gbtnDelThreshold.Size = new Size(60, 25);
            this.gbtnDelThreshold.Text = "删除";
            this.gbtnDelThreshold.Click += new EventHandler(this.gbtnDelThreshold_Click);
            this.cTHRESHOLD.DataPropertyName = "THRESHOLD";
            this.cTHRESHOLD.HeaderText = "期间业绩达到";
            this.cTHRESHOLD.Width = 200;
            this.cBONUS.DataPropertyName = "BONUS";
            this.cBONUS.HeaderText = "奖励金额";
            this.cBONUS.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Margin = new Padding(3, 4, 3, 4);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "EmployeeRewardListForm";
            base.ShowIcon = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "员工奖金明细";
            ((ISupportInitialize)(this.dgSettings)).EndInit();
            ((ISupportInitialize)(this.dgThresholds)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.tbPages.ResumeLayout(false);
            this.tbPages.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
