using System.Drawing;
using System.Windows.Forms;
using WelteLor.Controls;

namespace QualeTra.Forms
{
    partial class GiftExchangeForm
    {
        private System.ComponentModel.IContainer components = null;
        private JYGroupBox gbMember;
        private JYLable lbCardNo;
        private JYTextBox tbCardNo;
        private JY1Button gbtnFind;
        private JY1Button gbtnPick;
        private JYLable lbName;
        private JYLable lbNameValue;
        private JYLable lbPoint;
        private JYLable lbPointValue;
        private JYGroupBox gbGift;
        private JYLable lbGift;
        private JYComboBox cmbGift;
        private JYLable lbGiftPoint;
        private JYLable lbGiftPointValue;
        private JYLable lbQty;
        private NumericUpDown nudQty;
        private JYLable lbTotal;
        private JYLable lbTotalValue;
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
            this.gbMember = new JYGroupBox();
            this.lbCardNo = new JYLable();
            this.tbCardNo = new JYTextBox();
            this.gbtnFind = new JY1Button();
            this.gbtnPick = new JY1Button();
            this.lbName = new JYLable();
            this.lbNameValue = new JYLable();
            this.lbPoint = new JYLable();
            this.lbPointValue = new JYLable();
            this.gbGift = new JYGroupBox();
            this.lbGift = new JYLable();
            this.cmbGift = new JYComboBox();
            this.lbGiftPoint = new JYLable();
            this.lbGiftPointValue = new JYLable();
            this.lbQty = new JYLable();
            this.nudQty = new NumericUpDown();
            this.lbTotal = new JYLable();
            this.lbTotalValue = new JYLable();
            this.lbNote = new JYLable();
            this.tbNote = new JYTextBox();
            this.gbtnOK = new JY1Button();
            this.gbExit = new JY1Button();
            this.gbMember.SuspendLayout();
            this.gbGift.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudQty)).BeginInit();
            this.SuspendLayout();
            // 
            // gbMember
            // 
            this.gbMember.Controls.Add(this.lbCardNo);
            this.gbMember.Controls.Add(this.tbCardNo);
            this.gbMember.Controls.Add(this.gbtnFind);
            this.gbMember.Controls.Add(this.gbtnPick);
            this.gbMember.Controls.Add(this.lbName);
            this.gbMember.Controls.Add(this.lbNameValue);
            this.gbMember.Controls.Add(this.lbPoint);
            this.gbMember.Controls.Add(this.lbPointValue);
            this.gbMember.Location = new Point(12, 12);
            this.gbMember.Name = "gbMember";
            this.gbMember.Size = new Size(380, 95);
            this.gbMember.TabIndex = 0;
            this.gbMember.TabStop = false;
            this.gbMember.Text = "会员";
            this.lbCardNo.AutoSize = true;
            this.lbCardNo.Location = new Point(15, 28);
            this.lbCardNo.Name = "lbCardNo";
            this.lbCardNo.Text = "会员卡号:";
            this.tbCardNo.Location = new Point(100, 25);
            this.tbCardNo.Name = "tbCardNo";
            this.tbCardNo.Size = new Size(130, 21);
            this.tbCardNo.TabIndex = 0;
            this.tbCardNo.KeyDown += new KeyEventHandler(this.tbCardNo_KeyDown);
            this.gbtnFind.Location = new Point(238, 22);
            this.gbtnFind.Name = "gbtnFind";
            this.gbtnFind.Size = new Size(60, 26);
            this.gbtnFind.TabIndex = 1;
            this.gbtnFind.Text = "查找";
            this.gbtnFind.Click += new System.EventHandler(this.gbtnFind_Click);
            this.gbtnPick.Location = new Point(304, 22);
            this.gbtnPick.Name = "gbtnPick";
            this.gbtnPick.Size = new Size(60, 26);
            this.gbtnPick.TabIndex = 2;
            this.gbtnPick.Text = "选择";
            this.gbtnPick.Click += new System.EventHandler(this.gbtnPick_Click);
            this.lbName.AutoSize = true;
            this.lbName.Location = new Point(15, 63);
            this.lbName.Name = "lbName";
            this.lbName.Text = "姓名:";
            this.lbNameValue.AutoSize = true;
            this.lbNameValue.Location = new Point(100, 63);
            this.lbNameValue.Name = "lbNameValue";
            this.lbNameValue.Text = "";
            this.lbPoint.AutoSize = true;
            this.lbPoint.Location = new Point(200, 63);
            this.lbPoint.Name = "lbPoint";
            this.lbPoint.Text = "现有积分:";
            this.lbPointValue.AutoSize = true;
            this.lbPointValue.Location = new Point(272, 63);
            this.lbPointValue.Name = "lbPointValue";
            this.lbPointValue.Text = "0";
            // 
            // gbGift
            // 
            this.gbGift.Controls.Add(this.lbGift);
            this.gbGift.Controls.Add(this.cmbGift);
            this.gbGift.Controls.Add(this.lbGiftPoint);
            this.gbGift.Controls.Add(this.lbGiftPointValue);
            this.gbGift.Controls.Add(this.lbQty);
            this.gbGift.Controls.Add(this.nudQty);
            this.gbGift.Controls.Add(this.lbTotal);
            this.gbGift.Controls.Add(this.lbTotalValue);
            this.gbGift.Controls.Add(this.lbNote);
            this.gbGift.Controls.Add(this.tbNote);
            this.gbGift.Location = new Point(12, 115);
            this.gbGift.Name = "gbGift";
            this.gbGift.Size = new Size(380, 165);
            this.gbGift.TabIndex = 1;
            this.gbGift.TabStop = false;
            this.gbGift.Text = "兑换礼品";
            this.lbGift.AutoSize = true;
            this.lbGift.Location = new Point(15, 28);
            this.lbGift.Name = "lbGift";
            this.lbGift.Text = "礼品:";
            this.cmbGift.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbGift.Location = new Point(100, 25);
            this.cmbGift.Name = "cmbGift";
            this.cmbGift.Size = new Size(160, 20);
            this.cmbGift.TabIndex = 0;
            this.cmbGift.SelectedIndexChanged += new System.EventHandler(this.cmbGift_SelectedIndexChanged);
            this.lbGiftPoint.AutoSize = true;
            this.lbGiftPoint.Location = new Point(270, 28);
            this.lbGiftPoint.Name = "lbGiftPoint";
            this.lbGiftPoint.Text = "每件积分:";
            this.lbGiftPointValue.AutoSize = true;
            this.lbGiftPointValue.Location = new Point(335, 28);
            this.lbGiftPointValue.Name = "lbGiftPointValue";
            this.lbGiftPointValue.Text = "0";
            this.lbQty.AutoSize = true;
            this.lbQty.Location = new Point(15, 63);
            this.lbQty.Name = "lbQty";
            this.lbQty.Text = "数量:";
            this.nudQty.Location = new Point(100, 60);
            this.nudQty.Minimum = 1;
            this.nudQty.Maximum = 9999;
            this.nudQty.Value = 1;
            this.nudQty.Name = "nudQty";
            this.nudQty.Size = new Size(80, 21);
            this.nudQty.TabIndex = 1;
            this.nudQty.ValueChanged += new System.EventHandler(this.nudQty_ValueChanged);
            this.lbTotal.AutoSize = true;
            this.lbTotal.Location = new Point(200, 63);
            this.lbTotal.Name = "lbTotal";
            this.lbTotal.Text = "共需积分:";
            this.lbTotalValue.AutoSize = true;
            this.lbTotalValue.Location = new Point(272, 63);
            this.lbTotalValue.Name = "lbTotalValue";
            this.lbTotalValue.Text = "0";
            this.lbNote.AutoSize = true;
            this.lbNote.Location = new Point(15, 98);
            this.lbNote.Name = "lbNote";
            this.lbNote.Text = "备注:";
            this.tbNote.Location = new Point(100, 95);
            this.tbNote.Multiline = true;
            this.tbNote.Name = "tbNote";
            this.tbNote.Size = new Size(260, 50);
            this.tbNote.TabIndex = 2;
            // 
            // gbtnOK / gbExit
            // 
            this.gbtnOK.Location = new Point(236, 290);
            this.gbtnOK.Name = "gbtnOK";
            this.gbtnOK.Size = new Size(75, 28);
            this.gbtnOK.TabIndex = 2;
            this.gbtnOK.Text = "兑换";
            this.gbtnOK.Click += new System.EventHandler(this.gbtnOK_Click);
            this.gbExit.Location = new Point(317, 290);
            this.gbExit.Name = "gbExit";
            this.gbExit.Size = new Size(75, 28);
            this.gbExit.TabIndex = 3;
            this.gbExit.Text = "退出";
            this.gbExit.Click += new System.EventHandler(this.gbExit_Click);
            // 
            // GiftExchangeForm
            // 
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(404, 330);
            this.Controls.Add(this.gbMember);
            this.Controls.Add(this.gbGift);
            this.Controls.Add(this.gbtnOK);
            this.Controls.Add(this.gbExit);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GiftExchangeForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "积分兑换";
            this.gbMember.ResumeLayout(false);
            this.gbMember.PerformLayout();
            this.gbGift.ResumeLayout(false);
            this.gbGift.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudQty)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
