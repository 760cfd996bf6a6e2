namespace QualeTra.Forms
{
    partial class HyCardInfoPanel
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
            this.gbCard = new System.Windows.Forms.GroupBox();
            this.lblCardNo = new System.Windows.Forms.Label();
            this.tbCardNo = new System.Windows.Forms.TextBox();
            this.btnIC = new WelteLor.Controls.JY1Button();
            this.btnQry = new WelteLor.Controls.JY1Button();
            this.lblName = new System.Windows.Forms.Label();
            this.lbName = new System.Windows.Forms.Label();
            this.lblPhone = new System.Windows.Forms.Label();
            this.lbPhone = new System.Windows.Forms.Label();
            this.lblCardType = new System.Windows.Forms.Label();
            this.lbCardType = new System.Windows.Forms.Label();
            this.lblState = new System.Windows.Forms.Label();
            this.lbState = new System.Windows.Forms.Label();
            this.lblBalance = new System.Windows.Forms.Label();
            this.lbBalance = new System.Windows.Forms.Label();
            this.lblDonate = new System.Windows.Forms.Label();
            this.lbDonate = new System.Windows.Forms.Label();
            this.lblPoint = new System.Windows.Forms.Label();
            this.lbPoint = new System.Windows.Forms.Label();
            this.lblDebt = new System.Windows.Forms.Label();
            this.lbDebt = new System.Windows.Forms.Label();
            this.lblCounts = new System.Windows.Forms.Label();
            this.lbCounts = new System.Windows.Forms.Label();
            this.lblEndDate = new System.Windows.Forms.Label();
            this.lbEndDate = new System.Windows.Forms.Label();
            this.gbCard.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbCard: the card number, 读卡 and 查询 on the first line, the card's details below
            // 
            this.gbCard.Text = "会员卡";
            this.gbCard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCardNo.Text = "会员卡号：";
            this.lblCardNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCardNo.Location = new System.Drawing.Point(10, 24);
            this.lblCardNo.Size = new System.Drawing.Size(80, 22);
            this.tbCardNo.Location = new System.Drawing.Point(94, 24);
            this.tbCardNo.Size = new System.Drawing.Size(180, 23);
            this.tbCardNo.TabIndex = 0;
            this.tbCardNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbCardNo_KeyPress);
            this.btnIC.Text = "读卡";
            this.btnIC.Location = new System.Drawing.Point(284, 23);
            this.btnIC.Size = new System.Drawing.Size(70, 25);
            this.btnIC.TabIndex = 1;
            this.btnIC.Click += new System.EventHandler(this.btnIC_Click);
            this.btnQry.Text = "查询";
            this.btnQry.Location = new System.Drawing.Point(362, 23);
            this.btnQry.Size = new System.Drawing.Size(70, 25);
            this.btnQry.TabIndex = 2;
            this.btnQry.Click += new System.EventHandler(this.btnQry_Click);
            this.gbCard.Controls.Add(this.lblCardNo);
            this.gbCard.Controls.Add(this.tbCardNo);
            this.gbCard.Controls.Add(this.btnIC);
            this.gbCard.Controls.Add(this.btnQry);
            this.lblName.Text = "姓名：";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblName.Location = new System.Drawing.Point(10, 56);
            this.lblName.Size = new System.Drawing.Size(80, 22);
            this.lbName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbName.ForeColor = System.Drawing.Color.Navy;
            this.lbName.Location = new System.Drawing.Point(94, 56);
            this.lbName.Size = new System.Drawing.Size(150, 22);
            this.gbCard.Controls.Add(this.lblName);
            this.gbCard.Controls.Add(this.lbName);
            this.lblPhone.Text = "电话：";
            this.lblPhone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblPhone.Location = new System.Drawing.Point(260, 56);
            this.lblPhone.Size = new System.Drawing.Size(80, 22);
            this.lbPhone.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbPhone.ForeColor = System.Drawing.Color.Navy;
            this.lbPhone.Location = new System.Drawing.Point(344, 56);
            this.lbPhone.Size = new System.Drawing.Size(150, 22);
            this.gbCard.Controls.Add(this.lblPhone);
            this.gbCard.Controls.Add(this.lbPhone);
            this.lblCardType.Text = "卡类型：";
            this.lblCardType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCardType.Location = new System.Drawing.Point(10, 82);
            this.lblCardType.Size = new System.Drawing.Size(80, 22);
            this.lbCardType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbCardType.ForeColor = System.Drawing.Color.Navy;
            this.lbCardType.Location = new System.Drawing.Point(94, 82);
            this.lbCardType.Size = new System.Drawing.Size(150, 22);
            this.gbCard.Controls.Add(this.lblCardType);
            this.gbCard.Controls.Add(this.lbCardType);
            this.lblState.Text = "状态：";
            this.lblState.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblState.Location = new System.Drawing.Point(260, 82);
            this.lblState.Size = new System.Drawing.Size(80, 22);
            this.lbState.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbState.ForeColor = System.Drawing.Color.Navy;
            this.lbState.Location = new System.Drawing.Point(344, 82);
            this.lbState.Size = new System.Drawing.Size(150, 22);
            this.gbCard.Controls.Add(this.lblState);
            this.gbCard.Controls.Add(this.lbState);
            this.lblBalance.Text = "余额：";
            this.lblBalance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblBalance.Location = new System.Drawing.Point(10, 108);
            this.lblBalance.Size = new System.Drawing.Size(80, 22);
            this.lbBalance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbBalance.ForeColor = System.Drawing.Color.Navy;
            this.lbBalance.Location = new System.Drawing.Point(94, 108);
            this.lbBalance.Size = new System.Drawing.Size(150, 22);
            this.gbCard.Controls.Add(this.lblBalance);
            this.gbCard.Controls.Add(this.lbBalance);
            this.lblDonate.Text = "赠送余额：";
            this.lblDonate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDonate.Location = new System.Drawing.Point(260, 108);
            this.lblDonate.Size = new System.Drawing.Size(80, 22);
            this.lbDonate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbDonate.ForeColor = System.Drawing.Color.Navy;
            this.lbDonate.Location = new System.Drawing.Point(344, 108);
            this.lbDonate.Size = new System.Drawing.Size(150, 22);
            this.gbCard.Controls.Add(this.lblDonate);
            this.gbCard.Controls.Add(this.lbDonate);
            this.lblPoint.Text = "积分：";
            this.lblPoint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblPoint.Location = new System.Drawing.Point(10, 134);
            this.lblPoint.Size = new System.Drawing.Size(80, 22);
            this.lbPoint.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbPoint.ForeColor = System.Drawing.Color.Navy;
            this.lbPoint.Location = new System.Drawing.Point(94, 134);
            this.lbPoint.Size = new System.Drawing.Size(150, 22);
            this.gbCard.Controls.Add(this.lblPoint);
            this.gbCard.Controls.Add(this.lbPoint);
            this.lblDebt.Text = "欠款：";
            this.lblDebt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDebt.Location = new System.Drawing.Point(260, 134);
            this.lblDebt.Size = new System.Drawing.Size(80, 22);
            this.lbDebt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbDebt.ForeColor = System.Drawing.Color.Navy;
            this.lbDebt.Location = new System.Drawing.Point(344, 134);
            this.lbDebt.Size = new System.Drawing.Size(150, 22);
            this.gbCard.Controls.Add(this.lblDebt);
            this.gbCard.Controls.Add(this.lbDebt);
            this.lblCounts.Text = "剩余次数：";
            this.lblCounts.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCounts.Location = new System.Drawing.Point(10, 160);
            this.lblCounts.Size = new System.Drawing.Size(80, 22);
            this.lbCounts.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbCounts.ForeColor = System.Drawing.Color.Navy;
            this.lbCounts.Location = new System.Drawing.Point(94, 160);
            this.lbCounts.Size = new System.Drawing.Size(150, 22);
            this.gbCard.Controls.Add(this.lblCounts);
            this.gbCard.Controls.Add(this.lbCounts);
            this.lblEndDate.Text = "有效期至：";
            this.lblEndDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblEndDate.Location = new System.Drawing.Point(260, 160);
            this.lblEndDate.Size = new System.Drawing.Size(80, 22);
            this.lbEndDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbEndDate.ForeColor = System.Drawing.Color.Navy;
            this.lbEndDate.Location = new System.Drawing.Point(344, 160);
            this.lbEndDate.Size = new System.Drawing.Size(150, 22);
            this.gbCard.Controls.Add(this.lblEndDate);
            this.gbCard.Controls.Add(this.lbEndDate);
            // 
            // HyCardInfoPanel
            // 
            this.Controls.Add(this.gbCard);
            this.Size = new System.Drawing.Size(510, 192);
            this.Name = "HyCardInfoPanel";
            this.gbCard.ResumeLayout(false);
            this.gbCard.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox gbCard;
        private System.Windows.Forms.Label lblCardNo;
        private System.Windows.Forms.TextBox tbCardNo;
        private WelteLor.Controls.JY1Button btnIC;
        private WelteLor.Controls.JY1Button btnQry;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lbName;
        private System.Windows.Forms.Label lblPhone;
        private System.Windows.Forms.Label lbPhone;
        private System.Windows.Forms.Label lblCardType;
        private System.Windows.Forms.Label lbCardType;
        private System.Windows.Forms.Label lblState;
        private System.Windows.Forms.Label lbState;
        private System.Windows.Forms.Label lblBalance;
        private System.Windows.Forms.Label lbBalance;
        private System.Windows.Forms.Label lblDonate;
        private System.Windows.Forms.Label lbDonate;
        private System.Windows.Forms.Label lblPoint;
        private System.Windows.Forms.Label lbPoint;
        private System.Windows.Forms.Label lblDebt;
        private System.Windows.Forms.Label lbDebt;
        private System.Windows.Forms.Label lblCounts;
        private System.Windows.Forms.Label lbCounts;
        private System.Windows.Forms.Label lblEndDate;
        private System.Windows.Forms.Label lbEndDate;
    }
}
