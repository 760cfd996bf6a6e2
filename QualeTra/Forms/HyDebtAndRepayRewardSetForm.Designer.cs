namespace QualeTra.Forms
{
    partial class HyDebtAndRepayRewardSetForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label label21;
            System.Windows.Forms.Label label22;
            System.Windows.Forms.Label label23;
            System.Windows.Forms.Label label24;
            this.gbExit = new WelteLor.Controls.JY1Button();
            this.gbtnOK = new WelteLor.Controls.JY1Button();
            this.gbInfo = new System.Windows.Forms.GroupBox();
            this.btnSetPerformance4 = new WelteLor.Controls.JY1Button();
            this.btnSetPerformance3 = new WelteLor.Controls.JY1Button();
            this.btnSetPerformance2 = new WelteLor.Controls.JY1Button();
            this.btnSetPerformance1 = new WelteLor.Controls.JY1Button();
            this.cmbEmployee4 = new System.Windows.Forms.ComboBox();
            this.cmbEmployee3 = new System.Windows.Forms.ComboBox();
            this.cmbEmployee2 = new System.Windows.Forms.ComboBox();
            this.cmbEmployee1 = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.tbReward2 = new System.Windows.Forms.TextBox();
            this.tbReward3 = new System.Windows.Forms.TextBox();
            this.tbReward4 = new System.Windows.Forms.TextBox();
            this.tbReward1 = new System.Windows.Forms.TextBox();
            this.tbPerformance2 = new System.Windows.Forms.TextBox();
            this.tbPerformance3 = new System.Windows.Forms.TextBox();
            this.tbPerformance4 = new System.Windows.Forms.TextBox();
            this.tbPerformance1 = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.tbShare2 = new System.Windows.Forms.TextBox();
            this.tbShare3 = new System.Windows.Forms.TextBox();
            this.tbShare4 = new System.Windows.Forms.TextBox();
            this.tbShare1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.ttInfo = new System.Windows.Forms.ToolTip(this.components);
            label21 = new System.Windows.Forms.Label();
            label22 = new System.Windows.Forms.Label();
            label23 = new System.Windows.Forms.Label();
            label24 = new System.Windows.Forms.Label();
            this.gbInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.ForeColor = System.Drawing.Color.Red;
            label21.Location = new System.Drawing.Point(277, 21);
            label21.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(15, 17);
            label21.TabIndex = 9;
            label21.Text = "%";
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.ForeColor = System.Drawing.Color.Red;
            label22.Location = new System.Drawing.Point(277, 89);
            label22.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label22.Name = "label22";
            label22.Size = new System.Drawing.Size(15, 17);
            label22.TabIndex = 9;
            label22.Text = "%";
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.ForeColor = System.Drawing.Color.Red;
            label23.Location = new System.Drawing.Point(277, 157);
            label23.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label23.Name = "label23";
            label23.Size = new System.Drawing.Size(15, 17);
            label23.TabIndex = 9;
            label23.Text = "%";
            // 
            // label24
            // 
            label24.AutoSize = true;
            label24.ForeColor = System.Drawing.Color.Red;
            label24.Location = new System.Drawing.Point(277, 225);
            label24.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label24.Name = "label24";
            label24.Size = new System.Drawing.Size(15, 17);
            label24.TabIndex = 9;
            label24.Text = "%";
            // 
            // gbExit
            // 
            this.gbExit.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(205)))), ((int)(((byte)(129)))));
            this.gbExit.ButtonText = "取消";
            this.gbExit.DialogResult = System.Windows.Forms.DialogResult.None;
            this.gbExit.DrawStyle = WelteLor.Controls.DrawStyle.Normal;
            this.gbExit.ExecFocus = true;
            this.gbExit.ExecTimeMill = 1000;
            this.gbExit.Image = null;
            this.gbExit.ImageIndex = 0;
            this.gbExit.ImageList = null;
            this.gbExit.ImageSize = new System.Drawing.Size(16, 16);
            this.gbExit.IsCommandButton = false;
            this.gbExit.IsExecButton = false;
            this.gbExit.Location = new System.Drawing.Point(700, 307);
            this.gbExit.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gbExit.Name = "gbExit";
            this.gbExit.Size = new System.Drawing.Size(68, 34);
            this.gbExit.TabIndex = 29;
            this.gbExit.Click += new System.EventHandler(this.gbExit_Click);
            // 
            // gbtnOK
            // 
            this.gbtnOK.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(205)))), ((int)(((byte)(129)))));
            this.gbtnOK.ButtonText = "确定";
            this.gbtnOK.DialogResult = System.Windows.Forms.DialogResult.None;
            this.gbtnOK.DrawStyle = WelteLor.Controls.DrawStyle.Normal;
            this.gbtnOK.ExecFocus = true;
            this.gbtnOK.ExecTimeMill = 1000;
            this.gbtnOK.Image = null;
            this.gbtnOK.ImageIndex = 0;
            this.gbtnOK.ImageList = null;
            this.gbtnOK.ImageSize = new System.Drawing.Size(16, 16);
            this.gbtnOK.IsCommandButton = false;
            this.gbtnOK.IsExecButton = false;
            this.gbtnOK.Location = new System.Drawing.Point(599, 307);
            this.gbtnOK.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gbtnOK.Name = "gbtnOK";
            this.gbtnOK.Size = new System.Drawing.Size(68, 34);
            this.gbtnOK.TabIndex = 18;
            this.gbtnOK.Click += new System.EventHandler(this.gbtnOK_Click);
            // 
            // gbInfo
            // 
            this.gbInfo.Controls.Add(this.btnSetPerformance4);
            this.gbInfo.Controls.Add(this.btnSetPerformance3);
            this.gbInfo.Controls.Add(this.btnSetPerformance2);
            this.gbInfo.Controls.Add(this.btnSetPerformance1);
            this.gbInfo.Controls.Add(this.cmbEmployee4);
            this.gbInfo.Controls.Add(this.cmbEmployee3);
            this.gbInfo.Controls.Add(this.cmbEmployee2);
            this.gbInfo.Controls.Add(this.cmbEmployee1);
            this.gbInfo.Controls.Add(this.label7);
            this.gbInfo.Controls.Add(label21);
            this.gbInfo.Controls.Add(label22);
            this.gbInfo.Controls.Add(label23);
            this.gbInfo.Controls.Add(label24);
            this.gbInfo.Controls.Add(this.label4);
            this.gbInfo.Controls.Add(this.label3);
            this.gbInfo.Controls.Add(this.label5);
            this.gbInfo.Controls.Add(this.label10);
            this.gbInfo.Controls.Add(this.label9);
            this.gbInfo.Controls.Add(this.tbReward2);
            this.gbInfo.Controls.Add(this.tbReward3);
            this.gbInfo.Controls.Add(this.tbReward4);
            this.gbInfo.Controls.Add(this.tbReward1);
            this.gbInfo.Controls.Add(this.tbPerformance2);
            this.gbInfo.Controls.Add(this.tbPerformance3);
            this.gbInfo.Controls.Add(this.tbPerformance4);
            this.gbInfo.Controls.Add(this.tbPerformance1);
            this.gbInfo.Controls.Add(this.label17);
            this.gbInfo.Controls.Add(this.label18);
            this.gbInfo.Controls.Add(this.label19);
            this.gbInfo.Controls.Add(this.label20);
            this.gbInfo.Controls.Add(this.label13);
            this.gbInfo.Controls.Add(this.label14);
            this.gbInfo.Controls.Add(this.label15);
            this.gbInfo.Controls.Add(this.label16);
            this.gbInfo.Controls.Add(this.label6);
            this.gbInfo.Controls.Add(this.label8);
            this.gbInfo.Controls.Add(this.label11);
            this.gbInfo.Controls.Add(this.label12);
            this.gbInfo.Controls.Add(this.tbShare2);
            this.gbInfo.Controls.Add(this.tbShare3);
            this.gbInfo.Controls.Add(this.tbShare4);
            this.gbInfo.Controls.Add(this.tbShare1);
            this.gbInfo.Controls.Add(this.label1);
            this.gbInfo.Controls.Add(this.label2);
            this.gbInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gbInfo.Location = new System.Drawing.Point(16, 16);
            this.gbInfo.Name = "gbInfo";
            this.gbInfo.Size = new System.Drawing.Size(752, 282);
            this.gbInfo.TabIndex = 6;
            this.gbInfo.TabStop = false;
            this.gbInfo.Text = "红榜人员";
            // 
            // btnSetPerformance4
            // 
            this.btnSetPerformance4.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(205)))), ((int)(((byte)(129)))));
            this.btnSetPerformance4.ButtonText = "自动转换";
            this.btnSetPerformance4.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSetPerformance4.DrawStyle = WelteLor.Controls.DrawStyle.Normal;
            this.btnSetPerformance4.ExecFocus = true;
            this.btnSetPerformance4.ExecTimeMill = 1000;
            this.btnSetPerformance4.Image = null;
            this.btnSetPerformance4.ImageIndex = 0;
            this.btnSetPerformance4.ImageList = null;
            this.btnSetPerformance4.ImageSize = new System.Drawing.Size(16, 16);
            this.btnSetPerformance4.IsCommandButton = false;
            this.btnSetPerformance4.IsExecButton = false;
            this.btnSetPerformance4.Location = new System.Drawing.Point(460, 236);
            this.btnSetPerformance4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnSetPerformance4.Name = "btnSetPerformance4";
            this.btnSetPerformance4.Size = new System.Drawing.Size(68, 29);
            this.btnSetPerformance4.TabIndex = 24;
            this.btnSetPerformance4.Click += new System.EventHandler(this.btnSetPerformance_Click);
            // 
            // btnSetPerformance3
            // 
            this.btnSetPerformance3.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(205)))), ((int)(((byte)(129)))));
            this.btnSetPerformance3.ButtonText = "自动转换";
            this.btnSetPerformance3.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSetPerformance3.DrawStyle = WelteLor.Controls.DrawStyle.Normal;
            this.btnSetPerformance3.ExecFocus = true;
            this.btnSetPerformance3.ExecTimeMill = 1000;
            this.btnSetPerformance3.Image = null;
            this.btnSetPerformance3.ImageIndex = 0;
            this.btnSetPerformance3.ImageList = null;
            this.btnSetPerformance3.ImageSize = new System.Drawing.Size(16, 16);
            this.btnSetPerformance3.IsCommandButton = false;
            this.btnSetPerformance3.IsExecButton = false;
            this.btnSetPerformance3.Location = new System.Drawing.Point(460, 168);
            this.btnSetPerformance3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnSetPerformance3.Name = "btnSetPerformance3";
            this.btnSetPerformance3.Size = new System.Drawing.Size(68, 29);
            this.btnSetPerformance3.TabIndex = 24;
            this.btnSetPerformance3.Click += new System.EventHandler(this.btnSetPerformance_Click);
            // 
            // btnSetPerformance2
            // 
            this.btnSetPerformance2.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(205)))), ((int)(((byte)(129)))));
            this.btnSetPerformance2.ButtonText = "自动转换";
            this.btnSetPerformance2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSetPerformance2.DrawStyle = WelteLor.Controls.DrawStyle.Normal;
            this.btnSetPerformance2.ExecFocus = true;
            this.btnSetPerformance2.ExecTimeMill = 1000;
            this.btnSetPerformance2.Image = null;
            this.btnSetPerformance2.ImageIndex = 0;
            this.btnSetPerformance2.ImageList = null;
            this.btnSetPerformance2.ImageSize = new System.Drawing.Size(16, 16);
            this.btnSetPerformance2.IsCommandButton = false;
            this.btnSetPerformance2.IsExecButton = false;
            this.btnSetPerformance2.Location = new System.Drawing.Point(460, 100);
            this.btnSetPerformance2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnSetPerformance2.Name = "btnSetPerformance2";
            this.btnSetPerformance2.Size = new System.Drawing.Size(68, 29);
            this.btnSetPerformance2.TabIndex = 24;
            this.btnSetPerformance2.Click += new System.EventHandler(this.btnSetPerformance_Click);
            // 
            // btnSetPerformance1
            // 
            this.btnSetPerformance1.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(205)))), ((int)(((byte)(129)))));
            this.btnSetPerformance1.ButtonText = "自动转换";
            this.btnSetPerformance1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSetPerformance1.DrawStyle = WelteLor.Controls.DrawStyle.Normal;
            this.btnSetPerformance1.ExecFocus = true;
            this.btnSetPerformance1.ExecTimeMill = 1000;
            this.btnSetPerformance1.Image = null;
            this.btnSetPerformance1.ImageIndex = 0;
            this.btnSetPerformance1.ImageList = null;
            this.btnSetPerformance1.ImageSize = new System.Drawing.Size(16, 16);
            this.btnSetPerformance1.IsCommandButton = false;
            this.btnSetPerformance1.IsExecButton = false;
            this.btnSetPerformance1.Location = new System.Drawing.Point(460, 32);
            this.btnSetPerformance1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnSetPerformance1.Name = "btnSetPerformance1";
            this.btnSetPerformance1.Size = new System.Drawing.Size(68, 29);
            this.btnSetPerformance1.TabIndex = 24;
            this.btnSetPerformance1.Click += new System.EventHandler(this.btnSetPerformance_Click);
            // 
            // cmbEmployee4
            // 
            this.cmbEmployee4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEmployee4.FormattingEnabled = true;
            this.cmbEmployee4.Location = new System.Drawing.Point(136, 238);
            this.cmbEmployee4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cmbEmployee4.Name = "cmbEmployee4";
            this.cmbEmployee4.Size = new System.Drawing.Size(109, 25);
            this.cmbEmployee4.TabIndex = 1;
            // 
            // cmbEmployee3
            // 
            this.cmbEmployee3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEmployee3.FormattingEnabled = true;
            this.cmbEmployee3.Location = new System.Drawing.Point(136, 170);
            this.cmbEmployee3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cmbEmployee3.Name = "cmbEmployee3";
            this.cmbEmployee3.Size = new System.Drawing.Size(109, 25);
            this.cmbEmployee3.TabIndex = 1;
            // 
            // cmbEmployee2
            // 
            this.cmbEmployee2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEmployee2.FormattingEnabled = true;
            this.cmbEmployee2.Location = new System.Drawing.Point(136, 102);
            this.cmbEmployee2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cmbEmployee2.Name = "cmbEmployee2";
            this.cmbEmployee2.Size = new System.Drawing.Size(109, 25);
            this.cmbEmployee2.TabIndex = 1;
            // 
            // cmbEmployee1
            // 
            this.cmbEmployee1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEmployee1.FormattingEnabled = true;
            this.cmbEmployee1.Location = new System.Drawing.Point(136, 34);
            this.cmbEmployee1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cmbEmployee1.Name = "cmbEmployee1";
            this.cmbEmployee1.Size = new System.Drawing.Size(109, 25);
            this.cmbEmployee1.TabIndex = 1;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(19, 246);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(59, 17);
            this.label7.TabIndex = 2;
            this.label7.Tag = "";
            this.label7.Text = "人员四：";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label4.Location = new System.Drawing.Point(359, 14);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(372, 256);
            this.label4.TabIndex = 2;
            this.label4.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(19, 110);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 17);
            this.label3.TabIndex = 2;
            this.label3.Tag = "";
            this.label3.Text = "人员二：";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label5.Location = new System.Drawing.Point(360, 14);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(372, 256);
            this.label5.TabIndex = 2;
            this.label5.Visible = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(361, 246);
            this.label10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(74, 17);
            this.label10.TabIndex = 5;
            this.label10.Text = "人员四奖金";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label10.Visible = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(361, 178);
            this.label9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(74, 17);
            this.label9.TabIndex = 5;
            this.label9.Text = "人员三奖金";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label9.Visible = false;
            // 
            // tbReward2
            // 
            this.tbReward2.Location = new System.Drawing.Point(495, 170);
            this.tbReward2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tbReward2.Name = "tbReward2";
            this.tbReward2.ReadOnly = true;
            this.tbReward2.Size = new System.Drawing.Size(170, 23);
            this.tbReward2.TabIndex = 4;
            this.tbReward2.Visible = false;
            // 
            // tbReward3
            // 
            this.tbReward3.Location = new System.Drawing.Point(495, 102);
            this.tbReward3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tbReward3.Name = "tbReward3";
            this.tbReward3.ReadOnly = true;
            this.tbReward3.Size = new System.Drawing.Size(170, 23);
            this.tbReward3.TabIndex = 4;
            this.tbReward3.Visible = false;
            // 
            // tbReward4
            // 
            this.tbReward4.Location = new System.Drawing.Point(495, 238);
            this.tbReward4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tbReward4.Name = "tbReward4";
            this.tbReward4.ReadOnly = true;
            this.tbReward4.Size = new System.Drawing.Size(170, 23);
            this.tbReward4.TabIndex = 4;
            this.tbReward4.Visible = false;
            // 
            // tbReward1
            // 
            this.tbReward1.Location = new System.Drawing.Point(495, 34);
            this.tbReward1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tbReward1.Name = "tbReward1";
            this.tbReward1.ReadOnly = true;
            this.tbReward1.Size = new System.Drawing.Size(170, 23);
            this.tbReward1.TabIndex = 4;
            this.tbReward1.Visible = false;
            // 
            // tbPerformance2
            // 
            this.tbPerformance2.Location = new System.Drawing.Point(138, 157);
            this.tbPerformance2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tbPerformance2.Name = "tbPerformance2";
            this.tbPerformance2.ReadOnly = true;
            this.tbPerformance2.Size = new System.Drawing.Size(115, 23);
            this.tbPerformance2.TabIndex = 3;
            // 
            // tbPerformance3
            // 
            this.tbPerformance3.Location = new System.Drawing.Point(138, 225);
            this.tbPerformance3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tbPerformance3.Name = "tbPerformance3";
            this.tbPerformance3.ReadOnly = true;
            this.tbPerformance3.Size = new System.Drawing.Size(115, 23);
            this.tbPerformance3.TabIndex = 3;
            // 
            // tbPerformance4
            // 
            this.tbPerformance4.Location = new System.Drawing.Point(291, 238);
            this.tbPerformance4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tbPerformance4.Name = "tbPerformance4";
            this.tbPerformance4.Size = new System.Drawing.Size(161, 23);
            this.tbPerformance4.TabIndex = 5;
            this.tbPerformance4.Visible = false;
            // 
            // tbPerformance1
            // 
            this.tbPerformance1.Location = new System.Drawing.Point(138, 21);
            this.tbPerformance1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tbPerformance1.Name = "tbPerformance1";
            this.tbPerformance1.ReadOnly = true;
            this.tbPerformance1.Size = new System.Drawing.Size(115, 23);
            this.tbPerformance1.TabIndex = 3;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(538, 246);
            this.label17.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(74, 17);
            this.label17.TabIndex = 5;
            this.label17.Text = "人员四奖金";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label17.Visible = false;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(538, 178);
            this.label18.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(74, 17);
            this.label18.TabIndex = 5;
            this.label18.Text = "人员三奖金";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label18.Visible = false;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(537, 110);
            this.label19.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(74, 17);
            this.label19.TabIndex = 5;
            this.label19.Text = "人员二奖金";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label19.Visible = false;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(537, 42);
            this.label20.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(74, 17);
            this.label20.TabIndex = 5;
            this.label20.Text = "人员一奖金";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label20.Visible = false;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(361, 110);
            this.label13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(74, 17);
            this.label13.TabIndex = 5;
            this.label13.Text = "人员二奖金";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label13.Visible = false;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(361, 42);
            this.label14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(74, 17);
            this.label14.TabIndex = 5;
            this.label14.Text = "人员一奖金";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label14.Visible = false;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(265, 165);
            this.label15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(15, 17);
            this.label15.TabIndex = 5;
            this.label15.Text = "%";
            this.label15.Visible = false;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(265, 29);
            this.label16.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(15, 17);
            this.label16.TabIndex = 5;
            this.label16.Text = "%";
            this.label16.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(19, 178);
            this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(59, 17);
            this.label6.TabIndex = 2;
            this.label6.Tag = "";
            this.label6.Text = "人员三：";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Red;
            this.label8.Location = new System.Drawing.Point(244, 225);
            this.label8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(31, 17);
            this.label8.TabIndex = 8;
            this.label8.Text = "3.3，";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(361, 29);
            this.label11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(74, 17);
            this.label11.TabIndex = 5;
            this.label11.Text = "人员一奖金";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label11.Visible = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Enabled = false;
            this.label12.ForeColor = System.Drawing.Color.Red;
            this.label12.Location = new System.Drawing.Point(243, 157);
            this.label12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(31, 17);
            this.label12.TabIndex = 7;
            this.label12.Text = "6.6，";
            // 
            // tbShare2
            // 
            this.tbShare2.Location = new System.Drawing.Point(247, 170);
            this.tbShare2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tbShare2.Name = "tbShare2";
            this.tbShare2.ReadOnly = true;
            this.tbShare2.Size = new System.Drawing.Size(28, 23);
            this.tbShare2.TabIndex = 2;
            this.tbShare2.Text = "6.6";
            // 
            // tbShare3
            // 
            this.tbShare3.Location = new System.Drawing.Point(247, 238);
            this.tbShare3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tbShare3.Name = "tbShare3";
            this.tbShare3.ReadOnly = true;
            this.tbShare3.Size = new System.Drawing.Size(28, 23);
            this.tbShare3.TabIndex = 2;
            this.tbShare3.Text = "3.3";
            // 
            // tbShare4
            // 
            this.tbShare4.Location = new System.Drawing.Point(245, 102);
            this.tbShare4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tbShare4.Name = "tbShare4";
            this.tbShare4.ReadOnly = true;
            this.tbShare4.Size = new System.Drawing.Size(28, 23);
            this.tbShare4.TabIndex = 2;
            this.tbShare4.Visible = false;
            // 
            // tbShare1
            // 
            this.tbShare1.Location = new System.Drawing.Point(245, 34);
            this.tbShare1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tbShare1.Name = "tbShare1";
            this.tbShare1.ReadOnly = true;
            this.tbShare1.Size = new System.Drawing.Size(28, 23);
            this.tbShare1.TabIndex = 2;
            this.tbShare1.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(19, 42);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 17);
            this.label1.TabIndex = 2;
            this.label1.Tag = "";
            this.label1.Text = "人员一：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AccessibleDescription = "";
            this.label2.AccessibleName = "";
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(245, 13);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(73, 17);
            this.label2.TabIndex = 6;
            this.label2.Text = "分红比50%";
            // 
            // HyDebtAndRepayRewardSetForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(779, 351);
            this.Controls.Add(this.gbExit);
            this.Controls.Add(this.gbtnOK);
            this.Controls.Add(this.gbInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HyDebtAndRepayRewardSetForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.gbInfo.ResumeLayout(false);
            this.gbInfo.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private WelteLor.Controls.JY1Button gbExit;
        private WelteLor.Controls.JY1Button gbtnOK;
        private System.Windows.Forms.GroupBox gbInfo;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tbReward2;
        private System.Windows.Forms.TextBox tbReward3;
        private System.Windows.Forms.TextBox tbReward4;
        private System.Windows.Forms.TextBox tbReward1;
        private System.Windows.Forms.TextBox tbPerformance2;
        private System.Windows.Forms.TextBox tbPerformance3;
        private System.Windows.Forms.TextBox tbPerformance4;
        private System.Windows.Forms.TextBox tbPerformance1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox tbShare2;
        private System.Windows.Forms.TextBox tbShare3;
        private System.Windows.Forms.TextBox tbShare4;
        private System.Windows.Forms.TextBox tbShare1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cmbEmployee4;
        private System.Windows.Forms.ComboBox cmbEmployee3;
        private System.Windows.Forms.ComboBox cmbEmployee2;
        private System.Windows.Forms.ComboBox cmbEmployee1;
        private WelteLor.Controls.JY1Button btnSetPerformance1;
        private System.Windows.Forms.ToolTip ttInfo;
        private WelteLor.Controls.JY1Button btnSetPerformance4;
        private WelteLor.Controls.JY1Button btnSetPerformance3;
        private WelteLor.Controls.JY1Button btnSetPerformance2;
    }
}
