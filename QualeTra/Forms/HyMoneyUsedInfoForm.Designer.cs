namespace QualeTra.Forms
{
    partial class HyMoneyUsedInfoForm
    {
        private void InitializeComponent()
        {
            this.gbInfo = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lbCash = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lbBank = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lbWX = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lbZFB = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.lbTG = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lbQT = new System.Windows.Forms.Label();
            this.lbCardDes = new System.Windows.Forms.Label();
            this.lbCard = new System.Windows.Forms.Label();
            this.lbDonateDes = new System.Windows.Forms.Label();
            this.lbDonate = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lbDebt = new System.Windows.Forms.Label();
            this.gbtnOK = new WelteLor.Controls.JY1Button();
            this.gbExit = new WelteLor.Controls.JY1Button();
            this.gbInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbInfo: one caption and one amount a row
            // 
            this.gbInfo.Text = "收款信息";
            this.gbInfo.Location = new System.Drawing.Point(12, 8);
            this.gbInfo.Size = new System.Drawing.Size(276, 262);
            this.label1.Text = "现金：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label1.Location = new System.Drawing.Point(10, 22);
            this.label1.Size = new System.Drawing.Size(100, 22);
            this.lbCash.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbCash.Location = new System.Drawing.Point(116, 22);
            this.lbCash.Size = new System.Drawing.Size(140, 22);
            this.gbInfo.Controls.Add(this.label1);
            this.gbInfo.Controls.Add(this.lbCash);
            this.label6.Text = "银行卡：";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label6.Location = new System.Drawing.Point(10, 48);
            this.label6.Size = new System.Drawing.Size(100, 22);
            this.lbBank.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbBank.Location = new System.Drawing.Point(116, 48);
            this.lbBank.Size = new System.Drawing.Size(140, 22);
            this.gbInfo.Controls.Add(this.label6);
            this.gbInfo.Controls.Add(this.lbBank);
            this.label8.Text = "微信：";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label8.Location = new System.Drawing.Point(10, 74);
            this.label8.Size = new System.Drawing.Size(100, 22);
            this.lbWX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbWX.Location = new System.Drawing.Point(116, 74);
            this.lbWX.Size = new System.Drawing.Size(140, 22);
            this.gbInfo.Controls.Add(this.label8);
            this.gbInfo.Controls.Add(this.lbWX);
            this.label11.Text = "支付宝：";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label11.Location = new System.Drawing.Point(10, 100);
            this.label11.Size = new System.Drawing.Size(100, 22);
            this.lbZFB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbZFB.Location = new System.Drawing.Point(116, 100);
            this.lbZFB.Size = new System.Drawing.Size(140, 22);
            this.gbInfo.Controls.Add(this.label11);
            this.gbInfo.Controls.Add(this.lbZFB);
            this.label13.Text = "团购：";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label13.Location = new System.Drawing.Point(10, 126);
            this.label13.Size = new System.Drawing.Size(100, 22);
            this.lbTG.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbTG.Location = new System.Drawing.Point(116, 126);
            this.lbTG.Size = new System.Drawing.Size(140, 22);
            this.gbInfo.Controls.Add(this.label13);
            this.gbInfo.Controls.Add(this.lbTG);
            this.label7.Text = "其他：";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label7.Location = new System.Drawing.Point(10, 152);
            this.label7.Size = new System.Drawing.Size(100, 22);
            this.lbQT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbQT.Location = new System.Drawing.Point(116, 152);
            this.lbQT.Size = new System.Drawing.Size(140, 22);
            this.gbInfo.Controls.Add(this.label7);
            this.gbInfo.Controls.Add(this.lbQT);
            this.lbCardDes.Text = "卡余额：";
            this.lbCardDes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbCardDes.Location = new System.Drawing.Point(10, 178);
            this.lbCardDes.Size = new System.Drawing.Size(100, 22);
            this.lbCard.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbCard.Location = new System.Drawing.Point(116, 178);
            this.lbCard.Size = new System.Drawing.Size(140, 22);
            this.gbInfo.Controls.Add(this.lbCardDes);
            this.gbInfo.Controls.Add(this.lbCard);
            this.lbDonateDes.Text = "捐贈金額：";
            this.lbDonateDes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbDonateDes.Location = new System.Drawing.Point(10, 204);
            this.lbDonateDes.Size = new System.Drawing.Size(100, 22);
            this.lbDonate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbDonate.Location = new System.Drawing.Point(116, 204);
            this.lbDonate.Size = new System.Drawing.Size(140, 22);
            this.gbInfo.Controls.Add(this.lbDonateDes);
            this.gbInfo.Controls.Add(this.lbDonate);
            this.label9.Text = "欠款：";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label9.Location = new System.Drawing.Point(10, 230);
            this.label9.Size = new System.Drawing.Size(100, 22);
            this.lbDebt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbDebt.Location = new System.Drawing.Point(116, 230);
            this.lbDebt.Size = new System.Drawing.Size(140, 22);
            this.gbInfo.Controls.Add(this.label9);
            this.gbInfo.Controls.Add(this.lbDebt);
            // 
            // gbtnOK, gbExit
            // 
            this.gbtnOK.Text = "确定";
            this.gbtnOK.Location = new System.Drawing.Point(118, 280);
            this.gbtnOK.Size = new System.Drawing.Size(80, 28);
            this.gbtnOK.TabIndex = 0;
            this.gbtnOK.Click += new System.EventHandler(this.gbtnOK_Click);
            this.gbExit.Text = "退出";
            this.gbExit.Location = new System.Drawing.Point(208, 280);
            this.gbExit.Size = new System.Drawing.Size(80, 28);
            this.gbExit.TabIndex = 1;
            this.gbExit.Click += new System.EventHandler(this.gbExit_Click);
            // 
            // HyMoneyUsedInfoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 320);
            this.Controls.Add(this.gbInfo);
            this.Controls.Add(this.gbtnOK);
            this.Controls.Add(this.gbExit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HyMoneyUsedInfoForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "收款结果";
            this.AcceptButton = this.gbtnOK;
            this.CancelButton = this.gbExit;
            this.gbInfo.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
