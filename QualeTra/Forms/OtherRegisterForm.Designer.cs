using System.Drawing;
using System.Windows.Forms;
using WelteLor.Controls;

namespace QualeTra.Forms
{
    partial class OtherRegisterForm
    {
        private System.ComponentModel.IContainer components = null;
        private JYGroupBox gbInfo;
        private JYLable lbItem;
        private JYComboBox cmbItem;
        private JYLable lbMoney;
        private JYTextBox tbMoney;
        private JYLable lbMoneyUnit;
        private JYLable lbOptTime;
        private DateTimePicker dtpOptTime;
        private JYLable lbEmployee;
        private JYComboBox cmbEmployee;
        private JYLable lbNote;
        private JYTextBox tbNote;
        private JY1Button gbtnOK;
        private JY1Button gbExit;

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
            this.gbInfo = new JYGroupBox();
            this.lbItem = new JYLable();
            this.cmbItem = new JYComboBox();
            this.lbMoney = new JYLable();
            this.tbMoney = new JYTextBox();
            this.lbMoneyUnit = new JYLable();
            this.lbOptTime = new JYLable();
            this.dtpOptTime = new DateTimePicker();
            this.lbEmployee = new JYLable();
            this.cmbEmployee = new JYComboBox();
            this.lbNote = new JYLable();
            this.tbNote = new JYTextBox();
            this.gbtnOK = new JY1Button();
            this.gbExit = new JY1Button();
            this.gbInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbInfo
            // 
            this.gbInfo.Controls.Add(this.lbItem);
            this.gbInfo.Controls.Add(this.cmbItem);
            this.gbInfo.Controls.Add(this.lbMoney);
            this.gbInfo.Controls.Add(this.tbMoney);
            this.gbInfo.Controls.Add(this.lbMoneyUnit);
            this.gbInfo.Controls.Add(this.lbOptTime);
            this.gbInfo.Controls.Add(this.dtpOptTime);
            this.gbInfo.Controls.Add(this.lbEmployee);
            this.gbInfo.Controls.Add(this.cmbEmployee);
            this.gbInfo.Controls.Add(this.lbNote);
            this.gbInfo.Controls.Add(this.tbNote);
            this.gbInfo.Location = new Point(12, 12);
            this.gbInfo.Name = "gbInfo";
            this.gbInfo.Size = new Size(360, 230);
            this.gbInfo.TabIndex = 0;
            this.gbInfo.TabStop = false;
            this.gbInfo.Text = "收支登记";
            this.lbItem.AutoSize = true;
            this.lbItem.Location = new Point(15, 28);
            this.lbItem.Name = "lbItem";
            this.lbItem.Text = "收支项目:";
            this.cmbItem.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbItem.Location = new Point(100, 25);
            this.cmbItem.Name = "cmbItem";
            this.cmbItem.Size = new Size(240, 20);
            this.cmbItem.TabIndex = 0;
            this.lbMoney.AutoSize = true;
            this.lbMoney.Location = new Point(15, 63);
            this.lbMoney.Name = "lbMoney";
            this.lbMoney.Text = "金额:";
            this.tbMoney.Location = new Point(100, 60);
            this.tbMoney.Name = "tbMoney";
            this.tbMoney.Size = new Size(120, 21);
            this.tbMoney.TabIndex = 1;
            this.tbMoney.KeyPress += new KeyPressEventHandler(this.tbMoney_KeyPress);
            this.lbMoneyUnit.AutoSize = true;
            this.lbMoneyUnit.Location = new Point(225, 63);
            this.lbMoneyUnit.Name = "lbMoneyUnit";
            this.lbMoneyUnit.Text = "元";
            this.lbOptTime.AutoSize = true;
            this.lbOptTime.Location = new Point(15, 98);
            this.lbOptTime.Name = "lbOptTime";
            this.lbOptTime.Text = "日期:";
            this.dtpOptTime.Format = DateTimePickerFormat.Custom;
            this.dtpOptTime.CustomFormat = "yyyy-MM-dd";
            this.dtpOptTime.Location = new Point(100, 95);
            this.dtpOptTime.Name = "dtpOptTime";
            this.dtpOptTime.Size = new Size(120, 21);
            this.dtpOptTime.TabIndex = 2;
            this.lbEmployee.AutoSize = true;
            this.lbEmployee.Location = new Point(15, 133);
            this.lbEmployee.Name = "lbEmployee";
            this.lbEmployee.Text = "经手人:";
            this.cmbEmployee.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbEmployee.Location = new Point(100, 130);
            this.cmbEmployee.Name = "cmbEmployee";
            this.cmbEmployee.Size = new Size(160, 20);
            this.cmbEmployee.TabIndex = 3;
            this.lbNote.AutoSize = true;
            this.lbNote.Location = new Point(15, 168);
            this.lbNote.Name = "lbNote";
            this.lbNote.Text = "说明:";
            this.tbNote.Location = new Point(100, 165);
            this.tbNote.Multiline = true;
            this.tbNote.Name = "tbNote";
            this.tbNote.Size = new Size(240, 50);
            this.tbNote.TabIndex = 4;
            // 
            // gbtnOK / gbExit
            // 
            this.gbtnOK.Location = new Point(216, 252);
            this.gbtnOK.Name = "gbtnOK";
            this.gbtnOK.Size = new Size(75, 28);
            this.gbtnOK.TabIndex = 1;
            this.gbtnOK.Text = "保存";
            this.gbtnOK.Click += new System.EventHandler(this.gbtnOK_Click);
            this.gbExit.Location = new Point(297, 252);
            this.gbExit.Name = "gbExit";
            this.gbExit.Size = new Size(75, 28);
            this.gbExit.TabIndex = 2;
            this.gbExit.Text = "退出";
            this.gbExit.Click += new System.EventHandler(this.gbExit_Click);
            // 
            // OtherRegisterForm
            // 
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(384, 292);
            this.Controls.Add(this.gbInfo);
            this.Controls.Add(this.gbtnOK);
            this.Controls.Add(this.gbExit);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OtherRegisterForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "收支登记";
            this.Load += new System.EventHandler(this.OtherRegisterForm_Load);
            this.gbInfo.ResumeLayout(false);
            this.gbInfo.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
