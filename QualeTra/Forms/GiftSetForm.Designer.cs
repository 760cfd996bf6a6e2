using System.Drawing;
using System.Windows.Forms;
using WelteLor.Controls;

namespace QualeTra.Forms
{
    partial class GiftSetForm
    {
        private System.ComponentModel.IContainer components = null;
        private JYGroupBox gbInfo;
        private JYLable lbCode;
        private JYTextBox tbCode;
        private JYLable lbName;
        private JYTextBox tbName;
        private JYLable lbPoint;
        private JYTextBox tbPoint;
        private JYLable lbPointUnit;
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
            this.lbCode = new JYLable();
            this.tbCode = new JYTextBox();
            this.lbName = new JYLable();
            this.tbName = new JYTextBox();
            this.lbPoint = new JYLable();
            this.tbPoint = new JYTextBox();
            this.lbPointUnit = new JYLable();
            this.lbNote = new JYLable();
            this.tbNote = new JYTextBox();
            this.gbtnOK = new JY1Button();
            this.gbExit = new JY1Button();
            this.gbInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbInfo
            // 
            this.gbInfo.Controls.Add(this.lbCode);
            this.gbInfo.Controls.Add(this.tbCode);
            this.gbInfo.Controls.Add(this.lbName);
            this.gbInfo.Controls.Add(this.tbName);
            this.gbInfo.Controls.Add(this.lbPoint);
            this.gbInfo.Controls.Add(this.tbPoint);
            this.gbInfo.Controls.Add(this.lbPointUnit);
            this.gbInfo.Controls.Add(this.lbNote);
            this.gbInfo.Controls.Add(this.tbNote);
            this.gbInfo.Location = new Point(12, 12);
            this.gbInfo.Name = "gbInfo";
            this.gbInfo.Size = new Size(340, 195);
            this.gbInfo.TabIndex = 0;
            this.gbInfo.TabStop = false;
            this.gbInfo.Text = "积分礼品";
            this.lbCode.AutoSize = true;
            this.lbCode.Location = new Point(15, 28);
            this.lbCode.Name = "lbCode";
            this.lbCode.Text = "编号:";
            this.tbCode.Location = new Point(100, 25);
            this.tbCode.Name = "tbCode";
            this.tbCode.Size = new Size(120, 21);
            this.tbCode.TabIndex = 0;
            this.lbName.AutoSize = true;
            this.lbName.Location = new Point(15, 63);
            this.lbName.Name = "lbName";
            this.lbName.Text = "礼品名称:";
            this.tbName.Location = new Point(100, 60);
            this.tbName.Name = "tbName";
            this.tbName.Size = new Size(220, 21);
            this.tbName.TabIndex = 1;
            this.lbPoint.AutoSize = true;
            this.lbPoint.Location = new Point(15, 98);
            this.lbPoint.Name = "lbPoint";
            this.lbPoint.Text = "所需积分:";
            this.tbPoint.Location = new Point(100, 95);
            this.tbPoint.Name = "tbPoint";
            this.tbPoint.Size = new Size(100, 21);
            this.tbPoint.TabIndex = 2;
            this.tbPoint.KeyPress += new KeyPressEventHandler(this.tbPoint_KeyPress);
            this.lbPointUnit.AutoSize = true;
            this.lbPointUnit.Location = new Point(205, 98);
            this.lbPointUnit.Name = "lbPointUnit";
            this.lbPointUnit.Text = "分";
            this.lbNote.AutoSize = true;
            this.lbNote.Location = new Point(15, 133);
            this.lbNote.Name = "lbNote";
            this.lbNote.Text = "说明:";
            this.tbNote.Location = new Point(100, 130);
            this.tbNote.Multiline = true;
            this.tbNote.Name = "tbNote";
            this.tbNote.Size = new Size(220, 50);
            this.tbNote.TabIndex = 3;
            // 
            // gbtnOK / gbExit
            // 
            this.gbtnOK.Location = new Point(196, 217);
            this.gbtnOK.Name = "gbtnOK";
            this.gbtnOK.Size = new Size(75, 28);
            this.gbtnOK.TabIndex = 1;
            this.gbtnOK.Text = "保存";
            this.gbtnOK.Click += new System.EventHandler(this.gbtnOK_Click);
            this.gbExit.Location = new Point(277, 217);
            this.gbExit.Name = "gbExit";
            this.gbExit.Size = new Size(75, 28);
            this.gbExit.TabIndex = 2;
            this.gbExit.Text = "退出";
            this.gbExit.Click += new System.EventHandler(this.gbExit_Click);
            // 
            // GiftSetForm
            // 
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(364, 257);
            this.Controls.Add(this.gbInfo);
            this.Controls.Add(this.gbtnOK);
            this.Controls.Add(this.gbExit);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GiftSetForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "积分礼品";
            this.gbInfo.ResumeLayout(false);
            this.gbInfo.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
