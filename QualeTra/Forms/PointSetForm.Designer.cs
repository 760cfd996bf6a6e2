using System.Drawing;
using System.Windows.Forms;
using WelteLor.Controls;

namespace QualeTra.Forms
{
    partial class PointSetForm
    {
        private System.ComponentModel.IContainer components = null;
        private JYGroupBox gbInfo;
        private JYLable lbSale;
        private JYTextBox tbSaleMoney;
        private JYLable lbSaleUnit;
        private JYLable lbAdd;
        private JYTextBox tbAddMoney;
        private JYLable lbAddUnit;
        private JYLable lbHint;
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
            this.lbSale = new JYLable();
            this.tbSaleMoney = new JYTextBox();
            this.lbSaleUnit = new JYLable();
            this.lbAdd = new JYLable();
            this.tbAddMoney = new JYTextBox();
            this.lbAddUnit = new JYLable();
            this.lbHint = new JYLable();
            this.gbtnOK = new JY1Button();
            this.gbExit = new JY1Button();
            this.gbInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbInfo
            // 
            this.gbInfo.Controls.Add(this.lbSale);
            this.gbInfo.Controls.Add(this.tbSaleMoney);
            this.gbInfo.Controls.Add(this.lbSaleUnit);
            this.gbInfo.Controls.Add(this.lbAdd);
            this.gbInfo.Controls.Add(this.tbAddMoney);
            this.gbInfo.Controls.Add(this.lbAddUnit);
            this.gbInfo.Controls.Add(this.lbHint);
            this.gbInfo.Location = new Point(12, 12);
            this.gbInfo.Name = "gbInfo";
            this.gbInfo.Size = new Size(360, 140);
            this.gbInfo.TabIndex = 0;
            this.gbInfo.TabStop = false;
            this.gbInfo.Text = "积分规则";
            this.lbSale.AutoSize = true;
            this.lbSale.Location = new Point(15, 28);
            this.lbSale.Name = "lbSale";
            this.lbSale.Text = "消费每";
            this.tbSaleMoney.Location = new Point(70, 25);
            this.tbSaleMoney.Name = "tbSaleMoney";
            this.tbSaleMoney.Size = new Size(80, 21);
            this.tbSaleMoney.TabIndex = 0;
            this.tbSaleMoney.KeyPress += new KeyPressEventHandler(this.tbNumber_KeyPress);
            this.lbSaleUnit.AutoSize = true;
            this.lbSaleUnit.Location = new Point(155, 28);
            this.lbSaleUnit.Name = "lbSaleUnit";
            this.lbSaleUnit.Text = "元积 1 分";
            this.lbAdd.AutoSize = true;
            this.lbAdd.Location = new Point(15, 63);
            this.lbAdd.Name = "lbAdd";
            this.lbAdd.Text = "充值每";
            this.tbAddMoney.Location = new Point(70, 60);
            this.tbAddMoney.Name = "tbAddMoney";
            this.tbAddMoney.Size = new Size(80, 21);
            this.tbAddMoney.TabIndex = 1;
            this.tbAddMoney.KeyPress += new KeyPressEventHandler(this.tbNumber_KeyPress);
            this.lbAddUnit.AutoSize = true;
            this.lbAddUnit.Location = new Point(155, 63);
            this.lbAddUnit.Name = "lbAddUnit";
            this.lbAddUnit.Text = "元积 1 分";
            this.lbHint.Location = new Point(15, 95);
            this.lbHint.Name = "lbHint";
            this.lbHint.Size = new Size(330, 36);
            this.lbHint.Text = "填 0 为不积分。金额按会员卡类型的积分比例(%,会员卡类维护)计,取整。";
            // 
            // gbtnOK / gbExit
            // 
            this.gbtnOK.Location = new Point(216, 162);
            this.gbtnOK.Name = "gbtnOK";
            this.gbtnOK.Size = new Size(75, 28);
            this.gbtnOK.TabIndex = 1;
            this.gbtnOK.Text = "保存";
            this.gbtnOK.Click += new System.EventHandler(this.gbtnOK_Click);
            this.gbExit.Location = new Point(297, 162);
            this.gbExit.Name = "gbExit";
            this.gbExit.Size = new Size(75, 28);
            this.gbExit.TabIndex = 2;
            this.gbExit.Text = "退出";
            this.gbExit.Click += new System.EventHandler(this.gbExit_Click);
            // 
            // PointSetForm
            // 
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(384, 202);
            this.Controls.Add(this.gbInfo);
            this.Controls.Add(this.gbtnOK);
            this.Controls.Add(this.gbExit);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PointSetForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "积分设置";
            this.gbInfo.ResumeLayout(false);
            this.gbInfo.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
