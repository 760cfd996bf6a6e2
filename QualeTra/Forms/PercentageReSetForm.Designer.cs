namespace QualeTra.Forms
{
    partial class PercentageReSetForm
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
            this.lbBegin = new WelteLor.Controls.JYLable();
            this.dtpBegin = new WelteLor.Controls.JYDateTimePicker();
            this.lbEnd = new WelteLor.Controls.JYLable();
            this.dtpEnd = new WelteLor.Controls.JYDateTimePicker();
            this.lbNote = new WelteLor.Controls.JYLable();
            this.lbResult = new WelteLor.Controls.JYLable();
            this.gbtnReSet = new WelteLor.Controls.JY1Button();
            this.gbExit = new WelteLor.Controls.JY1Button();

            this.SuspendLayout();
            // 
            // lbBegin
            // 
            this.lbBegin.Name = "lbBegin";
            this.lbBegin.Location = new System.Drawing.Point(16, 23);
            this.lbBegin.Size = new System.Drawing.Size(70, 20);
            this.lbBegin.Text = "开始日期:";
            // 
            // dtpBegin
            // 
            this.dtpBegin.Name = "dtpBegin";
            this.dtpBegin.Location = new System.Drawing.Point(90, 20);
            this.dtpBegin.Size = new System.Drawing.Size(150, 21);
            this.dtpBegin.TabIndex = 0;
            this.dtpBegin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // lbEnd
            // 
            this.lbEnd.Name = "lbEnd";
            this.lbEnd.Location = new System.Drawing.Point(16, 55);
            this.lbEnd.Size = new System.Drawing.Size(70, 20);
            this.lbEnd.Text = "结束日期:";
            // 
            // dtpEnd
            // 
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Location = new System.Drawing.Point(90, 52);
            this.dtpEnd.Size = new System.Drawing.Size(150, 21);
            this.dtpEnd.TabIndex = 1;
            this.dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // lbNote
            // 
            this.lbNote.Name = "lbNote";
            this.lbNote.Location = new System.Drawing.Point(16, 87);
            this.lbNote.Size = new System.Drawing.Size(330, 20);
            this.lbNote.Text = "按当前的提成设置重新计算这段时间收银单的员工提成";
            // 
            // lbResult
            // 
            this.lbResult.Name = "lbResult";
            this.lbResult.Location = new System.Drawing.Point(16, 112);
            this.lbResult.Size = new System.Drawing.Size(340, 40);
            this.lbResult.ForeColor = System.Drawing.Color.Blue;
            // 
            // gbtnReSet
            // 
            this.gbtnReSet.Name = "gbtnReSet";
            this.gbtnReSet.Location = new System.Drawing.Point(190, 160);
            this.gbtnReSet.Size = new System.Drawing.Size(70, 26);
            this.gbtnReSet.Text = "重算";
            this.gbtnReSet.TabIndex = 2;
            this.gbtnReSet.Click += new System.EventHandler(this.gbtnReSet_Click);
            // 
            // gbExit
            // 
            this.gbExit.Name = "gbExit";
            this.gbExit.Location = new System.Drawing.Point(275, 160);
            this.gbExit.Size = new System.Drawing.Size(70, 26);
            this.gbExit.Text = "退出";
            this.gbExit.TabIndex = 3;
            this.gbExit.Click += new System.EventHandler(this.gbExit_Click);
            // 
            // PercentageReSetForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(370, 200);
            this.Controls.Add(this.lbBegin);
            this.Controls.Add(this.dtpBegin);
            this.Controls.Add(this.lbEnd);
            this.Controls.Add(this.dtpEnd);
            this.Controls.Add(this.lbNote);
            this.Controls.Add(this.lbResult);
            this.Controls.Add(this.gbtnReSet);
            this.Controls.Add(this.gbExit);
            this.Name = "PercentageReSetForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "提成重算";
            this.CancelButton = this.gbExit;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;

            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private WelteLor.Controls.JYLable lbBegin;
        private WelteLor.Controls.JYDateTimePicker dtpBegin;
        private WelteLor.Controls.JYLable lbEnd;
        private WelteLor.Controls.JYDateTimePicker dtpEnd;
        private WelteLor.Controls.JYLable lbNote;
        private WelteLor.Controls.JYLable lbResult;
        private WelteLor.Controls.JY1Button gbtnReSet;
        private WelteLor.Controls.JY1Button gbExit;
    }
}
