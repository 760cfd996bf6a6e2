namespace QualeTra.Forms
{
    partial class SendMsgForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbSendNow = new System.Windows.Forms.RadioButton();
            this.rbSendOnTime = new System.Windows.Forms.RadioButton();
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.cmbHour = new System.Windows.Forms.ComboBox();
            this.lbHour = new System.Windows.Forms.Label();
            this.cmbMinute = new System.Windows.Forms.ComboBox();
            this.lbMinute = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lbMsgDes = new System.Windows.Forms.Label();
            this.tbMsgInfo = new System.Windows.Forms.TextBox();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbPhoneDes = new System.Windows.Forms.Label();
            this.lbMust = new System.Windows.Forms.Label();
            this.tbPhoneList1 = new System.Windows.Forms.RichTextBox();
            this.tbPhoneList2 = new System.Windows.Forms.TextBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.粘贴ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnAllMemberships = new WelteLor.Controls.JY1Button();
            this.btnWalkIn = new WelteLor.Controls.JY1Button();
            this.btnExpire = new WelteLor.Controls.JY1Button();
            this.btnConsumeItem = new WelteLor.Controls.JY1Button();
            this.btnBalance = new WelteLor.Controls.JY1Button();
            this.btnCardType = new WelteLor.Controls.JY1Button();
            this.btnRegister = new WelteLor.Controls.JY1Button();
            this.wbInfo = new System.Windows.Forms.WebBrowser();
            this.btnExport = new WelteLor.Controls.JY1Button();
            this.btnClear = new WelteLor.Controls.JY1Button();
            this.gbtnOK = new WelteLor.Controls.JY1Button();
            this.bwSendMsg = new System.ComponentModel.BackgroundWorker();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbSendNow);
            this.groupBox1.Controls.Add(this.rbSendOnTime);
            this.groupBox1.Controls.Add(this.dtpDate);
            this.groupBox1.Controls.Add(this.cmbHour);
            this.groupBox1.Controls.Add(this.lbHour);
            this.groupBox1.Controls.Add(this.cmbMinute);
            this.groupBox1.Controls.Add(this.lbMinute);
            this.groupBox1.Location = new System.Drawing.Point(12, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(560, 52);
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "发送时间";
            // 
            // rbSendNow
            // 
            this.rbSendNow.Checked = true;
            this.rbSendNow.Location = new System.Drawing.Point(12, 20);
            this.rbSendNow.Name = "rbSendNow";
            this.rbSendNow.Size = new System.Drawing.Size(80, 20);
            this.rbSendNow.TabStop = true;
            this.rbSendNow.Text = "立即发送";
            // 
            // rbSendOnTime
            // 
            this.rbSendOnTime.Location = new System.Drawing.Point(100, 20);
            this.rbSendOnTime.Name = "rbSendOnTime";
            this.rbSendOnTime.Size = new System.Drawing.Size(80, 20);
            this.rbSendOnTime.Text = "定时发送";
            this.rbSendOnTime.CheckedChanged += new System.EventHandler(this.rbSendOnTime_CheckedChanged);
            // 
            // dtpDate
            // 
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDate.Location = new System.Drawing.Point(188, 19);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(120, 21);
            // 
            // cmbHour
            // 
            this.cmbHour.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHour.Location = new System.Drawing.Point(316, 19);
            this.cmbHour.Name = "cmbHour";
            this.cmbHour.Size = new System.Drawing.Size(50, 20);
            // 
            // lbHour
            // 
            this.lbHour.Location = new System.Drawing.Point(370, 22);
            this.lbHour.Name = "lbHour";
            this.lbHour.Size = new System.Drawing.Size(20, 16);
            this.lbHour.Text = "时";
            // 
            // cmbMinute
            // 
            this.cmbMinute.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMinute.Location = new System.Drawing.Point(394, 19);
            this.cmbMinute.Name = "cmbMinute";
            this.cmbMinute.Size = new System.Drawing.Size(50, 20);
            // 
            // lbMinute
            // 
            this.lbMinute.Location = new System.Drawing.Point(448, 22);
            this.lbMinute.Name = "lbMinute";
            this.lbMinute.Size = new System.Drawing.Size(20, 16);
            this.lbMinute.Text = "分";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lbMsgDes);
            this.groupBox2.Controls.Add(this.tbMsgInfo);
            this.groupBox2.Location = new System.Drawing.Point(12, 66);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(560, 130);
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "短信内容";
            // 
            // lbMsgDes
            // 
            this.lbMsgDes.Location = new System.Drawing.Point(12, 106);
            this.lbMsgDes.Name = "lbMsgDes";
            this.lbMsgDes.Size = new System.Drawing.Size(536, 18);
            this.lbMsgDes.Text = "可用＠会员卡类＠、＠账户余额＠、＠套餐４＠等标记,发送时换为各会员的值";
            // 
            // tbMsgInfo
            // 
            this.tbMsgInfo.ContextMenuStrip = this.contextMenuStrip2;
            this.tbMsgInfo.Location = new System.Drawing.Point(12, 20);
            this.tbMsgInfo.Multiline = true;
            this.tbMsgInfo.Name = "tbMsgInfo";
            this.tbMsgInfo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbMsgInfo.Size = new System.Drawing.Size(536, 82);
            this.tbMsgInfo.TextChanged += new System.EventHandler(this.tbMsgInfo_TextChanged);
            this.tbMsgInfo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tbMsgInfo_MouseUp);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripMenuItem1 });
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Text = "粘贴";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lbPhoneDes);
            this.panel1.Controls.Add(this.lbMust);
            this.panel1.Controls.Add(this.tbPhoneList1);
            this.panel1.Controls.Add(this.tbPhoneList2);
            this.panel1.Controls.Add(this.btnAllMemberships);
            this.panel1.Controls.Add(this.btnWalkIn);
            this.panel1.Controls.Add(this.btnExpire);
            this.panel1.Controls.Add(this.btnConsumeItem);
            this.panel1.Controls.Add(this.btnBalance);
            this.panel1.Controls.Add(this.btnCardType);
            this.panel1.Controls.Add(this.btnRegister);
            this.panel1.Location = new System.Drawing.Point(12, 202);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(560, 230);
            // 
            // lbPhoneDes
            // 
            this.lbPhoneDes.Location = new System.Drawing.Point(0, 4);
            this.lbPhoneDes.Name = "lbPhoneDes";
            this.lbPhoneDes.Size = new System.Drawing.Size(400, 18);
            this.lbPhoneDes.Text = "发送对象(手机号码以逗号分隔,或会员查询)";
            // 
            // lbMust
            // 
            this.lbMust.ForeColor = System.Drawing.Color.Red;
            this.lbMust.Location = new System.Drawing.Point(404, 4);
            this.lbMust.Name = "lbMust";
            this.lbMust.Size = new System.Drawing.Size(16, 18);
            this.lbMust.Text = "*";
            // 
            // tbPhoneList1
            // 
            this.tbPhoneList1.Location = new System.Drawing.Point(0, 26);
            this.tbPhoneList1.Name = "tbPhoneList1";
            this.tbPhoneList1.Size = new System.Drawing.Size(560, 60);
            // 
            // tbPhoneList2
            // 
            this.tbPhoneList2.ContextMenuStrip = this.contextMenuStrip1;
            this.tbPhoneList2.Location = new System.Drawing.Point(0, 92);
            this.tbPhoneList2.Multiline = true;
            this.tbPhoneList2.Name = "tbPhoneList2";
            this.tbPhoneList2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbPhoneList2.Size = new System.Drawing.Size(560, 96);
            this.tbPhoneList2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbPhoneList2_KeyPress);
            this.tbPhoneList2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tbPhoneList2_MouseUp);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.粘贴ToolStripMenuItem });
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            // 
            // 粘贴ToolStripMenuItem
            // 
            this.粘贴ToolStripMenuItem.Name = "粘贴ToolStripMenuItem";
            this.粘贴ToolStripMenuItem.Text = "粘贴";
            this.粘贴ToolStripMenuItem.Click += new System.EventHandler(this.粘贴ToolStripMenuItem_Click);
            // 
            // btnAllMemberships .. btnRegister
            // 
            this.btnAllMemberships.Location = new System.Drawing.Point(0, 196);
            this.btnAllMemberships.Name = "btnAllMemberships";
            this.btnAllMemberships.Size = new System.Drawing.Size(76, 28);
            this.btnAllMemberships.Text = "全部会员";
            this.btnAllMemberships.Click += new System.EventHandler(this.btnAllMemberships_Click);
            this.btnWalkIn.Location = new System.Drawing.Point(80, 196);
            this.btnWalkIn.Name = "btnWalkIn";
            this.btnWalkIn.Size = new System.Drawing.Size(76, 28);
            this.btnWalkIn.Text = "全部散客";
            this.btnWalkIn.Click += new System.EventHandler(this.btnWalkIn_Click);
            this.btnExpire.Location = new System.Drawing.Point(160, 196);
            this.btnExpire.Name = "btnExpire";
            this.btnExpire.Size = new System.Drawing.Size(76, 28);
            this.btnExpire.Text = "套餐到期";
            this.btnExpire.Click += new System.EventHandler(this.btnExpire_Click);
            this.btnConsumeItem.Location = new System.Drawing.Point(240, 196);
            this.btnConsumeItem.Name = "btnConsumeItem";
            this.btnConsumeItem.Size = new System.Drawing.Size(76, 28);
            this.btnConsumeItem.Text = "消费项目";
            this.btnConsumeItem.Click += new System.EventHandler(this.btnConsumeItem_Click);
            this.btnBalance.Location = new System.Drawing.Point(320, 196);
            this.btnBalance.Name = "btnBalance";
            this.btnBalance.Size = new System.Drawing.Size(76, 28);
            this.btnBalance.Text = "账户余额";
            this.btnBalance.Click += new System.EventHandler(this.btnBalance_Click);
            this.btnCardType.Location = new System.Drawing.Point(400, 196);
            this.btnCardType.Name = "btnCardType";
            this.btnCardType.Size = new System.Drawing.Size(76, 28);
            this.btnCardType.Text = "会员卡类";
            this.btnCardType.Click += new System.EventHandler(this.btnCardType_Click);
            this.btnRegister.Location = new System.Drawing.Point(480, 196);
            this.btnRegister.Name = "btnRegister";
            this.btnRegister.Size = new System.Drawing.Size(76, 28);
            this.btnRegister.Text = "开卡登记";
            this.btnRegister.Click += new System.EventHandler(this.btnRegister_Click);
            // 
            // wbInfo
            // 
            this.wbInfo.Location = new System.Drawing.Point(584, 14);
            this.wbInfo.Name = "wbInfo";
            this.wbInfo.ScriptErrorsSuppressed = true;
            this.wbInfo.Size = new System.Drawing.Size(240, 380);
            this.wbInfo.Navigated += new System.Windows.Forms.WebBrowserNavigatedEventHandler(this.wbInfo_Navigated);
            // 
            // btnExport
            // 
            this.btnExport.Enabled = false;
            this.btnExport.Location = new System.Drawing.Point(584, 404);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(76, 28);
            this.btnExport.Text = "导出";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(666, 404);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(76, 28);
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // gbtnOK
            // 
            this.gbtnOK.Location = new System.Drawing.Point(748, 404);
            this.gbtnOK.Name = "gbtnOK";
            this.gbtnOK.Size = new System.Drawing.Size(76, 28);
            this.gbtnOK.Text = "发送";
            this.gbtnOK.Click += new System.EventHandler(this.gbtnOK_Click);
            // 
            // bwSendMsg
            // 
            this.bwSendMsg.WorkerReportsProgress = true;
            this.bwSendMsg.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwSendMsg_DoWork);
            this.bwSendMsg.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bwSendMsg_ProgressChanged);
            this.bwSendMsg.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwSendMsg_RunWorkerCompleted);
            // 
            // SendMsgForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(836, 444);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.wbInfo);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.gbtnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SendMsgForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "短信模块";
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.contextMenuStrip2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
