namespace QualeTra.Forms
{
    partial class HyAdditionalCardForm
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
            this.cardPanel = new HyCardInfoPanel();
            this.gbOpt = new System.Windows.Forms.GroupBox();
            this.lblAddCardNo = new System.Windows.Forms.Label();
            this.tbAddCardNo = new System.Windows.Forms.TextBox();
            this.lblAddName = new System.Windows.Forms.Label();
            this.tbAddName = new System.Windows.Forms.TextBox();
            this.lblAddPhone = new System.Windows.Forms.Label();
            this.tbAddPhone = new System.Windows.Forms.TextBox();
            this.lblRelation = new System.Windows.Forms.Label();
            this.tbRelation = new System.Windows.Forms.TextBox();
            this.lblRemark = new System.Windows.Forms.Label();
            this.tbRemark = new System.Windows.Forms.TextBox();
            this.lblToCardNo = new System.Windows.Forms.Label();
            this.tbToCardNo = new System.Windows.Forms.TextBox();
            this.btnAdd = new WelteLor.Controls.JY1Button();
            this.btnDel = new WelteLor.Controls.JY1Button();
            this.btnMove = new WelteLor.Controls.JY1Button();
            this.dgAddCards = new System.Windows.Forms.DataGridView();
            this.cID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cCardNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cPhone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cRelation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cCreateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gbExit = new WelteLor.Controls.JY1Button();
            this.SuspendLayout();
            this.cardPanel.Caption = "主卡";
            this.cardPanel.Location = new System.Drawing.Point(10, 8);
            this.cardPanel.Size = new System.Drawing.Size(510, 192);
            this.cardPanel.TabIndex = 1;
            this.cardPanel.Query += new System.EventHandler(this.cardPanel_Query);
            this.Controls.Add(this.cardPanel);
            this.gbOpt.Text = "附属卡";
            this.gbOpt.Location = new System.Drawing.Point(10, 206);
            this.gbOpt.Size = new System.Drawing.Size(510, 210);
            this.Controls.Add(this.gbOpt);
            this.lblAddCardNo.Text = "附属卡号：";
            this.lblAddCardNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblAddCardNo.Location = new System.Drawing.Point(10, 24);
            this.lblAddCardNo.Size = new System.Drawing.Size(80, 22);
            this.tbAddCardNo.Location = new System.Drawing.Point(94, 24);
            this.tbAddCardNo.Size = new System.Drawing.Size(300, 23);
            this.tbAddCardNo.TabIndex = 10;
            this.gbOpt.Controls.Add(this.lblAddCardNo);
            this.gbOpt.Controls.Add(this.tbAddCardNo);
            this.lblAddName.Text = "持卡人：";
            this.lblAddName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblAddName.Location = new System.Drawing.Point(10, 54);
            this.lblAddName.Size = new System.Drawing.Size(80, 22);
            this.tbAddName.Location = new System.Drawing.Point(94, 54);
            this.tbAddName.Size = new System.Drawing.Size(300, 23);
            this.tbAddName.TabIndex = 11;
            this.gbOpt.Controls.Add(this.lblAddName);
            this.gbOpt.Controls.Add(this.tbAddName);
            this.lblAddPhone.Text = "电话：";
            this.lblAddPhone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblAddPhone.Location = new System.Drawing.Point(10, 84);
            this.lblAddPhone.Size = new System.Drawing.Size(80, 22);
            this.tbAddPhone.Location = new System.Drawing.Point(94, 84);
            this.tbAddPhone.Size = new System.Drawing.Size(300, 23);
            this.tbAddPhone.TabIndex = 12;
            this.gbOpt.Controls.Add(this.lblAddPhone);
            this.gbOpt.Controls.Add(this.tbAddPhone);
            this.lblRelation.Text = "关系：";
            this.lblRelation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblRelation.Location = new System.Drawing.Point(10, 114);
            this.lblRelation.Size = new System.Drawing.Size(80, 22);
            this.tbRelation.Location = new System.Drawing.Point(94, 114);
            this.tbRelation.Size = new System.Drawing.Size(300, 23);
            this.tbRelation.TabIndex = 13;
            this.gbOpt.Controls.Add(this.lblRelation);
            this.gbOpt.Controls.Add(this.tbRelation);
            this.lblRemark.Text = "备注：";
            this.lblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblRemark.Location = new System.Drawing.Point(10, 144);
            this.lblRemark.Size = new System.Drawing.Size(80, 22);
            this.tbRemark.Location = new System.Drawing.Point(94, 144);
            this.tbRemark.Size = new System.Drawing.Size(300, 23);
            this.tbRemark.TabIndex = 14;
            this.gbOpt.Controls.Add(this.lblRemark);
            this.gbOpt.Controls.Add(this.tbRemark);
            this.lblToCardNo.Text = "转到卡号：";
            this.lblToCardNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblToCardNo.Location = new System.Drawing.Point(10, 174);
            this.lblToCardNo.Size = new System.Drawing.Size(80, 22);
            this.tbToCardNo.Location = new System.Drawing.Point(94, 174);
            this.tbToCardNo.Size = new System.Drawing.Size(300, 23);
            this.tbToCardNo.TabIndex = 15;
            this.gbOpt.Controls.Add(this.lblToCardNo);
            this.gbOpt.Controls.Add(this.tbToCardNo);
            this.btnAdd.Text = "添加附属卡";
            this.btnAdd.Location = new System.Drawing.Point(400, 23);
            this.btnAdd.Size = new System.Drawing.Size(96, 25);
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            this.gbOpt.Controls.Add(this.btnAdd);
            this.btnDel.Text = "删除所选";
            this.btnDel.Location = new System.Drawing.Point(400, 53);
            this.btnDel.Size = new System.Drawing.Size(96, 25);
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            this.gbOpt.Controls.Add(this.btnDel);
            this.btnMove.Text = "转到此卡";
            this.btnMove.Location = new System.Drawing.Point(400, 173);
            this.btnMove.Size = new System.Drawing.Size(96, 25);
            this.btnMove.Click += new System.EventHandler(this.btnMove_Click);
            this.gbOpt.Controls.Add(this.btnMove);
            this.dgAddCards.Location = new System.Drawing.Point(10, 422);
            this.dgAddCards.Size = new System.Drawing.Size(510, 150);
            this.dgAddCards.AllowUserToAddRows = false;
            this.dgAddCards.AllowUserToDeleteRows = false;
            this.dgAddCards.ReadOnly = true;
            this.dgAddCards.RowHeadersVisible = false;
            this.dgAddCards.AutoGenerateColumns = false;
            this.dgAddCards.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgAddCards.MultiSelect = false;
            this.dgAddCards.BackgroundColor = System.Drawing.Color.White;
            this.Controls.Add(this.dgAddCards);
            this.cID.HeaderText = "ID";
            this.cID.DataPropertyName = "ID";
            this.cID.Name = "cID";
            this.cID.Visible = false;
            this.dgAddCards.Columns.Add(this.cID);
            this.cCardNo.HeaderText = "附属卡号";
            this.cCardNo.DataPropertyName = "CardNo";
            this.cCardNo.Name = "cCardNo";
            this.cCardNo.Width = 110;
            this.dgAddCards.Columns.Add(this.cCardNo);
            this.cName.HeaderText = "持卡人";
            this.cName.DataPropertyName = "Name";
            this.cName.Name = "cName";
            this.cName.Width = 90;
            this.dgAddCards.Columns.Add(this.cName);
            this.cPhone.HeaderText = "电话";
            this.cPhone.DataPropertyName = "Phone";
            this.cPhone.Name = "cPhone";
            this.cPhone.Width = 100;
            this.dgAddCards.Columns.Add(this.cPhone);
            this.cRelation.HeaderText = "关系";
            this.cRelation.DataPropertyName = "Relation";
            this.cRelation.Name = "cRelation";
            this.cRelation.Width = 70;
            this.dgAddCards.Columns.Add(this.cRelation);
            this.cCreateTime.HeaderText = "办理时间";
            this.cCreateTime.DataPropertyName = "CreateTime";
            this.cCreateTime.Name = "cCreateTime";
            this.cCreateTime.Width = 120;
            this.dgAddCards.Columns.Add(this.cCreateTime);
            this.gbExit.Text = "退出";
            this.gbExit.Location = new System.Drawing.Point(434, 582);
            this.gbExit.Size = new System.Drawing.Size(80, 28);
            this.gbExit.Click += new System.EventHandler(this.gbExit_Click);
            this.Controls.Add(this.gbExit);
            // 
            // HyAdditionalCardForm
            // 
            this.CancelButton = this.gbExit;
            this.ClientSize = new System.Drawing.Size(530, 622);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "HyAdditionalCardForm";
            this.Text = "附属卡管理";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private HyCardInfoPanel cardPanel;
        private System.Windows.Forms.GroupBox gbOpt;
        private System.Windows.Forms.Label lblAddCardNo;
        private System.Windows.Forms.TextBox tbAddCardNo;
        private System.Windows.Forms.Label lblAddName;
        private System.Windows.Forms.TextBox tbAddName;
        private System.Windows.Forms.Label lblAddPhone;
        private System.Windows.Forms.TextBox tbAddPhone;
        private System.Windows.Forms.Label lblRelation;
        private System.Windows.Forms.TextBox tbRelation;
        private System.Windows.Forms.Label lblRemark;
        private System.Windows.Forms.TextBox tbRemark;
        private System.Windows.Forms.Label lblToCardNo;
        private System.Windows.Forms.TextBox tbToCardNo;
        private WelteLor.Controls.JY1Button btnAdd;
        private WelteLor.Controls.JY1Button btnDel;
        private WelteLor.Controls.JY1Button btnMove;
        private System.Windows.Forms.DataGridView dgAddCards;
        private System.Windows.Forms.DataGridViewTextBoxColumn cID;
        private System.Windows.Forms.DataGridViewTextBoxColumn cCardNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn cName;
        private System.Windows.Forms.DataGridViewTextBoxColumn cPhone;
        private System.Windows.Forms.DataGridViewTextBoxColumn cRelation;
        private System.Windows.Forms.DataGridViewTextBoxColumn cCreateTime;
        private WelteLor.Controls.JY1Button gbExit;
    }
}
