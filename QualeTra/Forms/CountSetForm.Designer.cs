using System.Drawing;
using System.Windows.Forms;
using WelteLor.Controls;

namespace QualeTra.Forms
{
    partial class CountSetForm
    {
        private System.ComponentModel.IContainer components = null;
        private JYGroupBox gbInfo;
        private JYLable lbSrv;
        private JYComboBox cmbSrv;
        private JYLable lbTimes;
        private JYTextBox tbTimes;
        private JYCheckBox cbUnlimited;
        private JYLable lbPrice;
        private JYTextBox tbPrice;
        private JYLable lbPriceUnit;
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
            this.lbSrv = new JYLable();
            this.cmbSrv = new JYComboBox();
            this.lbTimes = new JYLable();
            this.tbTimes = new JYTextBox();
            this.cbUnlimited = new JYCheckBox();
            this.lbPrice = new JYLable();
            this.tbPrice = new JYTextBox();
            this.lbPriceUnit = new JYLable();
            this.gbtnOK = new JY1Button();
            this.gbExit = new JY1Button();
            this.gbInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbInfo
            // 
            this.gbInfo.Controls.Add(this.lbSrv);
            this.gbInfo.Controls.Add(this.cmbSrv);
            this.gbInfo.Controls.Add(this.lbTimes);
            this.gbInfo.Controls.Add(this.tbTimes);
            this.gbInfo.Controls.Add(this.cbUnlimited);
            this.gbInfo.Controls.Add(this.lbPrice);
            this.gbInfo.Controls.Add(this.tbPrice);
            this.gbInfo.Controls.Add(this.lbPriceUnit);
            this.gbInfo.Location = new Point(12, 12);
            this.gbInfo.Name = "gbInfo";
            this.gbInfo.Size = new Size(340, 130);
            this.gbInfo.TabIndex = 0;
            this.gbInfo.TabStop = false;
            this.gbInfo.Text = "计次项目";
            this.lbSrv.AutoSize = true;
            this.lbSrv.Location = new Point(15, 28);
            this.lbSrv.Name = "lbSrv";
            this.lbSrv.Text = "服务项目:";
            this.cmbSrv.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbSrv.Location = new Point(100, 25);
            this.cmbSrv.Name = "cmbSrv";
            this.cmbSrv.Size = new Size(220, 20);
            this.cmbSrv.TabIndex = 0;
            this.lbTimes.AutoSize = true;
            this.lbTimes.Location = new Point(15, 63);
            this.lbTimes.Name = "lbTimes";
            this.lbTimes.Text = "次数:";
            this.tbTimes.Location = new Point(100, 60);
            this.tbTimes.Name = "tbTimes";
            this.tbTimes.Size = new Size(100, 21);
            this.tbTimes.TabIndex = 1;
            this.tbTimes.KeyPress += new KeyPressEventHandler(this.tbNumber_KeyPress);
            this.cbUnlimited.AutoSize = true;
            this.cbUnlimited.Location = new Point(215, 62);
            this.cbUnlimited.Name = "cbUnlimited";
            this.cbUnlimited.TabIndex = 2;
            this.cbUnlimited.Text = "不限次";
            this.cbUnlimited.CheckedChanged += new System.EventHandler(this.cbUnlimited_CheckedChanged);
            this.lbPrice.AutoSize = true;
            this.lbPrice.Location = new Point(15, 98);
            this.lbPrice.Name = "lbPrice";
            this.lbPrice.Text = "价格:";
            this.tbPrice.Location = new Point(100, 95);
            this.tbPrice.Name = "tbPrice";
            this.tbPrice.Size = new Size(100, 21);
            this.tbPrice.TabIndex = 3;
            this.tbPrice.KeyPress += new KeyPressEventHandler(this.tbNumber_KeyPress);
            this.lbPriceUnit.AutoSize = true;
            this.lbPriceUnit.Location = new Point(205, 98);
            this.lbPriceUnit.Name = "lbPriceUnit";
            this.lbPriceUnit.Text = "元";
            // 
            // gbtnOK / gbExit
            // 
            this.gbtnOK.Location = new Point(196, 152);
            this.gbtnOK.Name = "gbtnOK";
            this.gbtnOK.Size = new Size(75, 28);
            this.gbtnOK.TabIndex = 1;
            this.gbtnOK.Text = "保存";
            this.gbtnOK.Click += new System.EventHandler(this.gbtnOK_Click);
            this.gbExit.Location = new Point(277, 152);
            this.gbExit.Name = "gbExit";
            this.gbExit.Size = new Size(75, 28);
            this.gbExit.TabIndex = 2;
            this.gbExit.Text = "退出";
            this.gbExit.Click += new System.EventHandler(this.gbExit_Click);
            // 
            // CountSetForm
            // 
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(364, 192);
            this.Controls.Add(this.gbInfo);
            this.Controls.Add(this.gbtnOK);
            this.Controls.Add(this.gbExit);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CountSetForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "计次项目";
            this.gbInfo.ResumeLayout(false);
            this.gbInfo.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
