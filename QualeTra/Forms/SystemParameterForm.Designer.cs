namespace QualeTra.Forms
{
    partial class SystemParameterForm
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
            this.gbSystem = new System.Windows.Forms.GroupBox();
            this.gbSms = new System.Windows.Forms.GroupBox();
            this.lbSoftType = new System.Windows.Forms.Label();
            this.cmbSoftType = new System.Windows.Forms.ComboBox();
            this.lbShowScreen = new System.Windows.Forms.Label();
            this.cmbShowScreen = new System.Windows.Forms.ComboBox();
            this.lbLimit = new System.Windows.Forms.Label();
            this.nudLimit = new System.Windows.Forms.NumericUpDown();
            this.lbIsland = new System.Windows.Forms.Label();
            this.tbIsland = new System.Windows.Forms.TextBox();
            this.lbOrderRemind = new System.Windows.Forms.Label();
            this.cmbOrderRemind = new System.Windows.Forms.ComboBox();
            this.lbOrder80 = new System.Windows.Forms.Label();
            this.tbOrder80 = new System.Windows.Forms.TextBox();
            this.lbOrder30 = new System.Windows.Forms.Label();
            this.tbOrder30 = new System.Windows.Forms.TextBox();
            this.lbOrderHour = new System.Windows.Forms.Label();
            this.tbOrderHour = new System.Windows.Forms.TextBox();
            this.lbOrder5 = new System.Windows.Forms.Label();
            this.tbOrder5 = new System.Windows.Forms.TextBox();
            this.lbBirthday = new System.Windows.Forms.Label();
            this.tbBirthday = new System.Windows.Forms.TextBox();
            this.cbBirthday = new System.Windows.Forms.CheckBox();
            this.btnDB = new WelteLor.Controls.JY1Button();
            this.gbtnOK = new WelteLor.Controls.JY1Button();
            this.gbExit = new WelteLor.Controls.JY1Button();
            this.gbSystem.SuspendLayout();
            this.gbSms.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbSystem
            // 
            this.gbSystem.Location = new System.Drawing.Point(10, 8);
            this.gbSystem.Name = "gbSystem";
            this.gbSystem.Size = new System.Drawing.Size(600, 140);
            this.gbSystem.Text = "系统";
            // 
            // gbSms
            // 
            this.gbSms.Location = new System.Drawing.Point(10, 156);
            this.gbSms.Name = "gbSms";
            this.gbSms.Size = new System.Drawing.Size(600, 224);
            this.gbSms.Text = "短信提醒";
            // 
            // lbSoftType
            // 
            this.lbSoftType.Location = new System.Drawing.Point(12, 25);
            this.lbSoftType.Name = "lbSoftType";
            this.lbSoftType.Size = new System.Drawing.Size(130, 20);
            this.lbSoftType.Text = "版本";
            // 
            // cmbSoftType
            // 
            this.cmbSoftType.Location = new System.Drawing.Point(148, 22);
            this.cmbSoftType.Name = "cmbSoftType";
            this.cmbSoftType.Size = new System.Drawing.Size(200, 21);
            this.cmbSoftType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gbSystem.Controls.Add(this.lbSoftType);
            this.gbSystem.Controls.Add(this.cmbSoftType);
            // 
            // lbShowScreen
            // 
            this.lbShowScreen.Location = new System.Drawing.Point(12, 53);
            this.lbShowScreen.Name = "lbShowScreen";
            this.lbShowScreen.Size = new System.Drawing.Size(130, 20);
            this.lbShowScreen.Text = "显示模式";
            // 
            // cmbShowScreen
            // 
            this.cmbShowScreen.Location = new System.Drawing.Point(148, 50);
            this.cmbShowScreen.Name = "cmbShowScreen";
            this.cmbShowScreen.Size = new System.Drawing.Size(200, 21);
            this.cmbShowScreen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gbSystem.Controls.Add(this.lbShowScreen);
            this.gbSystem.Controls.Add(this.cmbShowScreen);
            // 
            // lbLimit
            // 
            this.lbLimit.Location = new System.Drawing.Point(12, 81);
            this.lbLimit.Name = "lbLimit";
            this.lbLimit.Size = new System.Drawing.Size(130, 20);
            this.lbLimit.Text = "最低剩余磁盘空间(G)";
            // 
            // nudLimit
            // 
            this.nudLimit.Location = new System.Drawing.Point(148, 78);
            this.nudLimit.Name = "nudLimit";
            this.nudLimit.Size = new System.Drawing.Size(200, 21);
            this.nudLimit.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.gbSystem.Controls.Add(this.lbLimit);
            this.gbSystem.Controls.Add(this.nudLimit);
            // 
            // lbIsland
            // 
            this.lbIsland.Location = new System.Drawing.Point(12, 109);
            this.lbIsland.Name = "lbIsland";
            this.lbIsland.Size = new System.Drawing.Size(130, 20);
            this.lbIsland.Text = "岛号";
            // 
            // tbIsland
            // 
            this.tbIsland.Location = new System.Drawing.Point(148, 106);
            this.tbIsland.Name = "tbIsland";
            this.tbIsland.Size = new System.Drawing.Size(200, 21);
            this.gbSystem.Controls.Add(this.lbIsland);
            this.gbSystem.Controls.Add(this.tbIsland);
            // 
            // lbOrderRemind
            // 
            this.lbOrderRemind.Location = new System.Drawing.Point(12, 25);
            this.lbOrderRemind.Name = "lbOrderRemind";
            this.lbOrderRemind.Size = new System.Drawing.Size(130, 20);
            this.lbOrderRemind.Text = "预约提醒";
            // 
            // cmbOrderRemind
            // 
            this.cmbOrderRemind.Location = new System.Drawing.Point(148, 22);
            this.cmbOrderRemind.Name = "cmbOrderRemind";
            this.cmbOrderRemind.Size = new System.Drawing.Size(420, 21);
            this.cmbOrderRemind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gbSms.Controls.Add(this.lbOrderRemind);
            this.gbSms.Controls.Add(this.cmbOrderRemind);
            // 
            // lbOrder80
            // 
            this.lbOrder80.Location = new System.Drawing.Point(12, 53);
            this.lbOrder80.Name = "lbOrder80";
            this.lbOrder80.Size = new System.Drawing.Size(130, 20);
            this.lbOrder80.Text = "当天八点模板";
            // 
            // tbOrder80
            // 
            this.tbOrder80.Location = new System.Drawing.Point(148, 50);
            this.tbOrder80.Name = "tbOrder80";
            this.tbOrder80.Size = new System.Drawing.Size(420, 21);
            this.gbSms.Controls.Add(this.lbOrder80);
            this.gbSms.Controls.Add(this.tbOrder80);
            // 
            // lbOrder30
            // 
            this.lbOrder30.Location = new System.Drawing.Point(12, 81);
            this.lbOrder30.Name = "lbOrder30";
            this.lbOrder30.Size = new System.Drawing.Size(130, 20);
            this.lbOrder30.Text = "提前半小时模板";
            // 
            // tbOrder30
            // 
            this.tbOrder30.Location = new System.Drawing.Point(148, 78);
            this.tbOrder30.Name = "tbOrder30";
            this.tbOrder30.Size = new System.Drawing.Size(420, 21);
            this.gbSms.Controls.Add(this.lbOrder30);
            this.gbSms.Controls.Add(this.tbOrder30);
            // 
            // lbOrderHour
            // 
            this.lbOrderHour.Location = new System.Drawing.Point(12, 109);
            this.lbOrderHour.Name = "lbOrderHour";
            this.lbOrderHour.Size = new System.Drawing.Size(130, 20);
            this.lbOrderHour.Text = "提前一小时模板";
            // 
            // tbOrderHour
            // 
            this.tbOrderHour.Location = new System.Drawing.Point(148, 106);
            this.tbOrderHour.Name = "tbOrderHour";
            this.tbOrderHour.Size = new System.Drawing.Size(420, 21);
            this.gbSms.Controls.Add(this.lbOrderHour);
            this.gbSms.Controls.Add(this.tbOrderHour);
            // 
            // lbOrder5
            // 
            this.lbOrder5.Location = new System.Drawing.Point(12, 137);
            this.lbOrder5.Name = "lbOrder5";
            this.lbOrder5.Size = new System.Drawing.Size(130, 20);
            this.lbOrder5.Text = "提前五分钟模板";
            // 
            // tbOrder5
            // 
            this.tbOrder5.Location = new System.Drawing.Point(148, 134);
            this.tbOrder5.Name = "tbOrder5";
            this.tbOrder5.Size = new System.Drawing.Size(420, 21);
            this.gbSms.Controls.Add(this.lbOrder5);
            this.gbSms.Controls.Add(this.tbOrder5);
            // 
            // lbBirthday
            // 
            this.lbBirthday.Location = new System.Drawing.Point(12, 165);
            this.lbBirthday.Name = "lbBirthday";
            this.lbBirthday.Size = new System.Drawing.Size(130, 20);
            this.lbBirthday.Text = "生日祝福模板";
            // 
            // tbBirthday
            // 
            this.tbBirthday.Location = new System.Drawing.Point(148, 162);
            this.tbBirthday.Name = "tbBirthday";
            this.tbBirthday.Size = new System.Drawing.Size(420, 21);
            this.gbSms.Controls.Add(this.lbBirthday);
            this.gbSms.Controls.Add(this.tbBirthday);
            // 
            // cbBirthday
            // 
            this.cbBirthday.Location = new System.Drawing.Point(148, 190);
            this.cbBirthday.Name = "cbBirthday";
            this.cbBirthday.Size = new System.Drawing.Size(200, 22);
            this.cbBirthday.Text = "发送生日祝福";
            this.gbSms.Controls.Add(this.cbBirthday);
            // 
            // btnDB
            // 
            this.btnDB.Location = new System.Drawing.Point(370, 20);
            this.btnDB.Name = "btnDB";
            this.btnDB.Size = new System.Drawing.Size(110, 28);
            this.btnDB.Text = "数据库连接";
            this.btnDB.Click += new System.EventHandler(this.btnDB_Click);
            this.gbSystem.Controls.Add(this.btnDB);
            // 
            // gbtnOK
            // 
            this.gbtnOK.Location = new System.Drawing.Point(200, 390);
            this.gbtnOK.Name = "gbtnOK";
            this.gbtnOK.Size = new System.Drawing.Size(75, 28);
            this.gbtnOK.Text = "保存";
            this.gbtnOK.Click += new System.EventHandler(this.gbtnOK_Click);
            // 
            // gbExit
            // 
            this.gbExit.Location = new System.Drawing.Point(330, 390);
            this.gbExit.Name = "gbExit";
            this.gbExit.Size = new System.Drawing.Size(75, 28);
            this.gbExit.Text = "取消";
            this.gbExit.Click += new System.EventHandler(this.gbExit_Click);
            // 
            // SystemParameterForm
            // 
            this.CancelButton = this.gbExit;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(620, 428);
            this.Controls.Add(this.gbSystem);
            this.Controls.Add(this.gbSms);
            this.Controls.Add(this.gbtnOK);
            this.Controls.Add(this.gbExit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SystemParameterForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "系统参数设置";
            this.gbSystem.ResumeLayout(false);
            this.gbSms.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox gbSystem;
        private System.Windows.Forms.GroupBox gbSms;
        private System.Windows.Forms.Label lbSoftType;
        private System.Windows.Forms.ComboBox cmbSoftType;
        private System.Windows.Forms.Label lbShowScreen;
        private System.Windows.Forms.ComboBox cmbShowScreen;
        private System.Windows.Forms.Label lbLimit;
        private System.Windows.Forms.NumericUpDown nudLimit;
        private System.Windows.Forms.Label lbIsland;
        private System.Windows.Forms.TextBox tbIsland;
        private System.Windows.Forms.Label lbOrderRemind;
        private System.Windows.Forms.ComboBox cmbOrderRemind;
        private System.Windows.Forms.Label lbOrder80;
        private System.Windows.Forms.TextBox tbOrder80;
        private System.Windows.Forms.Label lbOrder30;
        private System.Windows.Forms.TextBox tbOrder30;
        private System.Windows.Forms.Label lbOrderHour;
        private System.Windows.Forms.TextBox tbOrderHour;
        private System.Windows.Forms.Label lbOrder5;
        private System.Windows.Forms.TextBox tbOrder5;
        private System.Windows.Forms.Label lbBirthday;
        private System.Windows.Forms.TextBox tbBirthday;
        private System.Windows.Forms.CheckBox cbBirthday;
        private WelteLor.Controls.JY1Button btnDB;
        private WelteLor.Controls.JY1Button gbtnOK;
        private WelteLor.Controls.JY1Button gbExit;
    }
}
