namespace QualeTra.Forms
{
    partial class StoreRluesSetForm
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
            this.lbName = new WelteLor.Controls.JYLable();
            this.tbName = new WelteLor.Controls.JYTextBox();
            this.lbType = new WelteLor.Controls.JYLable();
            this.rbReward = new WelteLor.Controls.JYRadioButton();
            this.rbPunishment = new WelteLor.Controls.JYRadioButton();
            this.lbMoney = new WelteLor.Controls.JYLable();
            this.tbMoney = new WelteLor.Controls.JYTextBox();
            this.lbDes = new WelteLor.Controls.JYLable();
            this.tbDes = new WelteLor.Controls.JYTextBox();
            this.gbtnOK = new WelteLor.Controls.JY1Button();
            this.gbExit = new WelteLor.Controls.JY1Button();

            this.SuspendLayout();
            // 
            // lbName
            // 
            this.lbName.Name = "lbName";
            this.lbName.Location = new System.Drawing.Point(16, 19);
            this.lbName.Size = new System.Drawing.Size(70, 20);
            this.lbName.Text = "规制名称:";
            // 
            // tbName
            // 
            this.tbName.Name = "tbName";
            this.tbName.Location = new System.Drawing.Point(90, 16);
            this.tbName.Size = new System.Drawing.Size(250, 21);
            this.tbName.TabIndex = 0;
            // 
            // lbType
            // 
            this.lbType.Name = "lbType";
            this.lbType.Location = new System.Drawing.Point(16, 51);
            this.lbType.Size = new System.Drawing.Size(70, 20);
            this.lbType.Text = "奖惩:";
            // 
            // rbReward
            // 
            this.rbReward.Name = "rbReward";
            this.rbReward.Location = new System.Drawing.Point(90, 48);
            this.rbReward.Size = new System.Drawing.Size(70, 20);
            this.rbReward.Text = "奖励";
            this.rbReward.TabIndex = 1;
            // 
            // rbPunishment
            // 
            this.rbPunishment.Name = "rbPunishment";
            this.rbPunishment.Location = new System.Drawing.Point(170, 48);
            this.rbPunishment.Size = new System.Drawing.Size(70, 20);
            this.rbPunishment.Text = "惩罚";
            this.rbPunishment.TabIndex = 2;
            // 
            // lbMoney
            // 
            this.lbMoney.Name = "lbMoney";
            this.lbMoney.Location = new System.Drawing.Point(16, 83);
            this.lbMoney.Size = new System.Drawing.Size(70, 20);
            this.lbMoney.Text = "金额:";
            // 
            // tbMoney
            // 
            this.tbMoney.Name = "tbMoney";
            this.tbMoney.Location = new System.Drawing.Point(90, 80);
            this.tbMoney.Size = new System.Drawing.Size(100, 21);
            this.tbMoney.TabIndex = 3;
            this.tbMoney.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbMoney_KeyPress);
            // 
            // lbDes
            // 
            this.lbDes.Name = "lbDes";
            this.lbDes.Location = new System.Drawing.Point(16, 115);
            this.lbDes.Size = new System.Drawing.Size(70, 20);
            this.lbDes.Text = "内容:";
            // 
            // tbDes
            // 
            this.tbDes.Name = "tbDes";
            this.tbDes.Location = new System.Drawing.Point(90, 112);
            this.tbDes.Size = new System.Drawing.Size(250, 21);
            this.tbDes.TabIndex = 4;
            this.tbDes.Multiline = true;
            this.tbDes.Height = 72;
            // 
            // gbtnOK
            // 
            this.gbtnOK.Name = "gbtnOK";
            this.gbtnOK.Location = new System.Drawing.Point(180, 196);
            this.gbtnOK.Size = new System.Drawing.Size(70, 26);
            this.gbtnOK.Text = "确定";
            this.gbtnOK.TabIndex = 5;
            this.gbtnOK.Click += new System.EventHandler(this.gbtnOK_Click);
            // 
            // gbExit
            // 
            this.gbExit.Name = "gbExit";
            this.gbExit.Location = new System.Drawing.Point(265, 196);
            this.gbExit.Size = new System.Drawing.Size(70, 26);
            this.gbExit.Text = "退出";
            this.gbExit.TabIndex = 6;
            this.gbExit.Click += new System.EventHandler(this.gbExit_Click);
            // 
            // StoreRluesSetForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 236);
            this.Controls.Add(this.lbName);
            this.Controls.Add(this.tbName);
            this.Controls.Add(this.lbType);
            this.Controls.Add(this.rbReward);
            this.Controls.Add(this.rbPunishment);
            this.Controls.Add(this.lbMoney);
            this.Controls.Add(this.tbMoney);
            this.Controls.Add(this.lbDes);
            this.Controls.Add(this.tbDes);
            this.Controls.Add(this.gbtnOK);
            this.Controls.Add(this.gbExit);
            this.Name = "StoreRluesSetForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "门店规制";
            this.AcceptButton = this.gbtnOK;
            this.CancelButton = this.gbExit;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;

            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private WelteLor.Controls.JYLable lbName;
        private WelteLor.Controls.JYTextBox tbName;
        private WelteLor.Controls.JYLable lbType;
        private WelteLor.Controls.JYRadioButton rbReward;
        private WelteLor.Controls.JYRadioButton rbPunishment;
        private WelteLor.Controls.JYLable lbMoney;
        private WelteLor.Controls.JYTextBox tbMoney;
        private WelteLor.Controls.JYLable lbDes;
        private WelteLor.Controls.JYTextBox tbDes;
        private WelteLor.Controls.JY1Button gbtnOK;
        private WelteLor.Controls.JY1Button gbExit;
    }
}
