namespace QualeTra.Forms
{
    partial class ClockInSetForm
    {
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.dgDatas = new WelteLor.Controls.JYDataGridView();
            this.cUSER_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cEMPLOYEE_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cOPEN_TIME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cCLOSE_TIME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cStateName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cTYPE_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlBottom = new WelteLor.Controls.JYPanel();
            this.gbSign = new WelteLor.Controls.JYGroupBox();
            this.gbTime = new WelteLor.Controls.JYGroupBox();
            this.gbExit = new WelteLor.Controls.JY1Button();
            this.lbEmployeeID = new WelteLor.Controls.JYLable();
            this.tbEmployeeID = new WelteLor.Controls.JYTextBox();
            this.lbPwd = new WelteLor.Controls.JYLable();
            this.tbPwd = new WelteLor.Controls.JYTextBox();
            this.gbtnSignIn = new WelteLor.Controls.JY1Button();
            this.gbtnSignOut = new WelteLor.Controls.JY1Button();
            this.gbtnFinger = new WelteLor.Controls.JY1Button();
            this.lbResult = new WelteLor.Controls.JYLable();
            this.lbClockIn = new WelteLor.Controls.JYLable();
            this.tbClockIn = new WelteLor.Controls.JYTextBox();
            this.lbClockOut = new WelteLor.Controls.JYLable();
            this.tbClockOut = new WelteLor.Controls.JYTextBox();
            this.gbtnSaveTime = new WelteLor.Controls.JY1Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgDatas)).BeginInit();
            this.pnlBottom.SuspendLayout();
            this.gbSign.SuspendLayout();
            this.gbTime.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgDatas
            // 
            this.dgDatas.Name = "dgDatas";
            this.dgDatas.AllowUserToAddRows = false;
            this.dgDatas.AllowUserToDeleteRows = false;
            this.dgDatas.ReadOnly = true;
            this.dgDatas.MultiSelect = false;
            this.dgDatas.RowHeadersVisible = false;
            this.dgDatas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgDatas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgDatas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.cUSER_ID, this.cEMPLOYEE_NAME, this.cOPEN_TIME, this.cCLOSE_TIME, this.cStateName, this.cTYPE_NAME });
            // 
            // cUSER_ID
            // 
            this.cUSER_ID.Name = "cUSER_ID";
            this.cUSER_ID.DataPropertyName = "USER_ID";
            this.cUSER_ID.HeaderText = "工号";
            this.cUSER_ID.Width = 70;
            // 
            // cEMPLOYEE_NAME
            // 
            this.cEMPLOYEE_NAME.Name = "cEMPLOYEE_NAME";
            this.cEMPLOYEE_NAME.DataPropertyName = "EMPLOYEE_NAME";
            this.cEMPLOYEE_NAME.HeaderText = "姓名";
            this.cEMPLOYEE_NAME.Width = 100;
            // 
            // cOPEN_TIME
            // 
            this.cOPEN_TIME.Name = "cOPEN_TIME";
            this.cOPEN_TIME.DataPropertyName = "OPEN_TIME";
            this.cOPEN_TIME.HeaderText = "签到";
            this.cOPEN_TIME.Width = 80;
            this.cOPEN_TIME.DefaultCellStyle.Format = "HH:mm";
            // 
            // cCLOSE_TIME
            // 
            this.cCLOSE_TIME.Name = "cCLOSE_TIME";
            this.cCLOSE_TIME.DataPropertyName = "CLOSE_TIME";
            this.cCLOSE_TIME.HeaderText = "签退";
            this.cCLOSE_TIME.Width = 80;
            this.cCLOSE_TIME.DefaultCellStyle.Format = "HH:mm";
            // 
            // cStateName
            // 
            this.cStateName.Name = "cStateName";
            this.cStateName.DataPropertyName = "StateName";
            this.cStateName.HeaderText = "状态";
            this.cStateName.Width = 90;
            // 
            // cTYPE_NAME
            // 
            this.cTYPE_NAME.Name = "cTYPE_NAME";
            this.cTYPE_NAME.DataPropertyName = "TYPE_NAME";
            this.cTYPE_NAME.HeaderText = "考勤类型";
            this.cTYPE_NAME.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Size = new System.Drawing.Size(800, 40);
            this.pnlBottom.Controls.Add(this.gbExit);
            // 
            // gbSign
            // 
            this.gbSign.Name = "gbSign";
            this.gbSign.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbSign.Size = new System.Drawing.Size(800, 84);
            this.gbSign.Text = "签到";
            this.gbSign.Controls.Add(this.lbEmployeeID);
            this.gbSign.Controls.Add(this.tbEmployeeID);
            this.gbSign.Controls.Add(this.lbPwd);
            this.gbSign.Controls.Add(this.tbPwd);
            this.gbSign.Controls.Add(this.gbtnSignIn);
            this.gbSign.Controls.Add(this.gbtnSignOut);
            this.gbSign.Controls.Add(this.gbtnFinger);
            this.gbSign.Controls.Add(this.lbResult);
            // 
            // gbTime
            // 
            this.gbTime.Name = "gbTime";
            this.gbTime.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbTime.Size = new System.Drawing.Size(800, 56);
            this.gbTime.Text = "上下班时间";
            this.gbTime.Controls.Add(this.lbClockIn);
            this.gbTime.Controls.Add(this.tbClockIn);
            this.gbTime.Controls.Add(this.lbClockOut);
            this.gbTime.Controls.Add(this.tbClockOut);
            this.gbTime.Controls.Add(this.gbtnSaveTime);
            // 
            // gbExit
            // 
            this.gbExit.Name = "gbExit";
            this.gbExit.Location = new System.Drawing.Point(600, 6);
            this.gbExit.Size = new System.Drawing.Size(70, 26);
            this.gbExit.Text = "退出";
            this.gbExit.TabIndex = 8;
            this.gbExit.Click += new System.EventHandler(this.gbExit_Click);
            // 
            // lbEmployeeID
            // 
            this.lbEmployeeID.Name = "lbEmployeeID";
            this.lbEmployeeID.Location = new System.Drawing.Point(12, 25);
            this.lbEmployeeID.Size = new System.Drawing.Size(50, 20);
            this.lbEmployeeID.Text = "工号:";
            // 
            // tbEmployeeID
            // 
            this.tbEmployeeID.Name = "tbEmployeeID";
            this.tbEmployeeID.Location = new System.Drawing.Point(64, 22);
            this.tbEmployeeID.Size = new System.Drawing.Size(110, 21);
            this.tbEmployeeID.TabIndex = 3;
            // 
            // lbPwd
            // 
            this.lbPwd.Name = "lbPwd";
            this.lbPwd.Location = new System.Drawing.Point(185, 25);
            this.lbPwd.Size = new System.Drawing.Size(50, 20);
            this.lbPwd.Text = "密码:";
            // 
            // tbPwd
            // 
            this.tbPwd.Name = "tbPwd";
            this.tbPwd.Location = new System.Drawing.Point(237, 22);
            this.tbPwd.Size = new System.Drawing.Size(110, 21);
            this.tbPwd.TabIndex = 4;
            this.tbPwd.PasswordChar = '*';
            // 
            // gbtnSignIn
            // 
            this.gbtnSignIn.Name = "gbtnSignIn";
            this.gbtnSignIn.Location = new System.Drawing.Point(360, 20);
            this.gbtnSignIn.Size = new System.Drawing.Size(70, 26);
            this.gbtnSignIn.Text = "签到";
            this.gbtnSignIn.TabIndex = 5;
            this.gbtnSignIn.Click += new System.EventHandler(this.gbtnSignIn_Click);
            // 
            // gbtnSignOut
            // 
            this.gbtnSignOut.Name = "gbtnSignOut";
            this.gbtnSignOut.Location = new System.Drawing.Point(438, 20);
            this.gbtnSignOut.Size = new System.Drawing.Size(70, 26);
            this.gbtnSignOut.Text = "签退";
            this.gbtnSignOut.TabIndex = 6;
            this.gbtnSignOut.Click += new System.EventHandler(this.gbtnSignOut_Click);
            // 
            // gbtnFinger
            // 
            this.gbtnFinger.Name = "gbtnFinger";
            this.gbtnFinger.Location = new System.Drawing.Point(516, 20);
            this.gbtnFinger.Size = new System.Drawing.Size(80, 26);
            this.gbtnFinger.Text = "指纹签到";
            this.gbtnFinger.TabIndex = 7;
            this.gbtnFinger.Click += new System.EventHandler(this.gbtnFinger_Click);
            // 
            // lbResult
            // 
            this.lbResult.Name = "lbResult";
            this.lbResult.Location = new System.Drawing.Point(12, 56);
            this.lbResult.Size = new System.Drawing.Size(600, 20);
            // 
            // lbClockIn
            // 
            this.lbClockIn.Name = "lbClockIn";
            this.lbClockIn.Location = new System.Drawing.Point(12, 25);
            this.lbClockIn.Size = new System.Drawing.Size(70, 20);
            this.lbClockIn.Text = "上班时间:";
            // 
            // tbClockIn
            // 
            this.tbClockIn.Name = "tbClockIn";
            this.tbClockIn.Location = new System.Drawing.Point(86, 22);
            this.tbClockIn.Size = new System.Drawing.Size(70, 21);
            this.tbClockIn.TabIndex = 0;
            // 
            // lbClockOut
            // 
            this.lbClockOut.Name = "lbClockOut";
            this.lbClockOut.Location = new System.Drawing.Point(180, 25);
            this.lbClockOut.Size = new System.Drawing.Size(70, 20);
            this.lbClockOut.Text = "下班时间:";
            // 
            // tbClockOut
            // 
            this.tbClockOut.Name = "tbClockOut";
            this.tbClockOut.Location = new System.Drawing.Point(254, 22);
            this.tbClockOut.Size = new System.Drawing.Size(70, 21);
            this.tbClockOut.TabIndex = 1;
            // 
            // gbtnSaveTime
            // 
            this.gbtnSaveTime.Name = "gbtnSaveTime";
            this.gbtnSaveTime.Location = new System.Drawing.Point(350, 20);
            this.gbtnSaveTime.Size = new System.Drawing.Size(80, 26);
            this.gbtnSaveTime.Text = "保存时间";
            this.gbtnSaveTime.TabIndex = 2;
            this.gbtnSaveTime.Click += new System.EventHandler(this.gbtnSaveTime_Click);
            // 
            // ClockInSetForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 480);
            this.Controls.Add(this.dgDatas);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.gbSign);
            this.Controls.Add(this.gbTime);
            this.Name = "ClockInSetForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "签到管理";
            this.AcceptButton = this.gbtnSignIn;
            this.CancelButton = this.gbExit;
            this.gbTime.ResumeLayout(false);
            this.gbSign.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgDatas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private WelteLor.Controls.JYDataGridView dgDatas;
        private System.Windows.Forms.DataGridViewTextBoxColumn cUSER_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn cEMPLOYEE_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn cOPEN_TIME;
        private System.Windows.Forms.DataGridViewTextBoxColumn cCLOSE_TIME;
        private System.Windows.Forms.DataGridViewTextBoxColumn cStateName;
        private System.Windows.Forms.DataGridViewTextBoxColumn cTYPE_NAME;
        private WelteLor.Controls.JYPanel pnlBottom;
        private WelteLor.Controls.JYGroupBox gbSign;
        private WelteLor.Controls.JYGroupBox gbTime;
        private WelteLor.Controls.JY1Button gbExit;
        private WelteLor.Controls.JYLable lbEmployeeID;
        private WelteLor.Controls.JYTextBox tbEmployeeID;
        private WelteLor.Controls.JYLable lbPwd;
        private WelteLor.Controls.JYTextBox tbPwd;
        private WelteLor.Controls.JY1Button gbtnSignIn;
        private WelteLor.Controls.JY1Button gbtnSignOut;
        private WelteLor.Controls.JY1Button gbtnFinger;
        private WelteLor.Controls.JYLable lbResult;
        private WelteLor.Controls.JYLable lbClockIn;
        private WelteLor.Controls.JYTextBox tbClockIn;
        private WelteLor.Controls.JYLable lbClockOut;
        private WelteLor.Controls.JYTextBox tbClockOut;
        private WelteLor.Controls.JY1Button gbtnSaveTime;
    }
}
