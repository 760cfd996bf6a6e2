namespace QualeTra.Forms
{
    partial class HairRecordSetForm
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
            this.pnlMain = new WelteLor.Controls.JYPanel();
            this.lbDno = new WelteLor.Controls.JYLable();
            this.tbDno = new System.Windows.Forms.TextBox();
            this.lbHairState = new WelteLor.Controls.JYLable();
            this.tbHairState = new System.Windows.Forms.TextBox();
            this.lbProduct = new WelteLor.Controls.JYLable();
            this.tbProduct = new System.Windows.Forms.TextBox();
            this.lbSpec = new WelteLor.Controls.JYLable();
            this.tbSpec = new System.Windows.Forms.TextBox();
            this.lbMix = new WelteLor.Controls.JYLable();
            this.tbMix = new System.Windows.Forms.TextBox();
            this.lbMinutes = new WelteLor.Controls.JYLable();
            this.numMinutes = new System.Windows.Forms.NumericUpDown();
            this.lbEmployee = new WelteLor.Controls.JYLable();
            this.cmbEmployee = new WelteLor.Controls.JYComboBox();
            this.lbMemo = new WelteLor.Controls.JYLable();
            this.tbMemo = new System.Windows.Forms.TextBox();
            this.gbtnOK = new WelteLor.Controls.JY1Button();
            this.gbtnCancel = new WelteLor.Controls.JY1Button();
            ((System.ComponentModel.ISupportInitialize)(this.numMinutes)).BeginInit();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Controls.Add(this.lbDno);
            this.pnlMain.Controls.Add(this.tbDno);
            this.pnlMain.Controls.Add(this.lbHairState);
            this.pnlMain.Controls.Add(this.tbHairState);
            this.pnlMain.Controls.Add(this.lbProduct);
            this.pnlMain.Controls.Add(this.tbProduct);
            this.pnlMain.Controls.Add(this.lbSpec);
            this.pnlMain.Controls.Add(this.tbSpec);
            this.pnlMain.Controls.Add(this.lbMix);
            this.pnlMain.Controls.Add(this.tbMix);
            this.pnlMain.Controls.Add(this.lbMinutes);
            this.pnlMain.Controls.Add(this.numMinutes);
            this.pnlMain.Controls.Add(this.lbEmployee);
            this.pnlMain.Controls.Add(this.cmbEmployee);
            this.pnlMain.Controls.Add(this.lbMemo);
            this.pnlMain.Controls.Add(this.tbMemo);
            this.pnlMain.Controls.Add(this.gbtnOK);
            this.pnlMain.Controls.Add(this.gbtnCancel);
            // 
            // lbDno
            // 
            this.lbDno.Name = "lbDno";
            this.lbDno.Location = new System.Drawing.Point(20, 20);
            this.lbDno.Size = new System.Drawing.Size(80, 20);
            this.lbDno.Text = "单号:";
            // 
            // tbDno
            // 
            this.tbDno.Name = "tbDno";
            this.tbDno.Location = new System.Drawing.Point(105, 17);
            this.tbDno.Size = new System.Drawing.Size(160, 21);
            this.tbDno.TabIndex = 0;
            this.tbDno.ReadOnly = true;
            // 
            // lbHairState
            // 
            this.lbHairState.Name = "lbHairState";
            this.lbHairState.Location = new System.Drawing.Point(20, 52);
            this.lbHairState.Size = new System.Drawing.Size(80, 20);
            this.lbHairState.Text = "发质:";
            // 
            // tbHairState
            // 
            this.tbHairState.Name = "tbHairState";
            this.tbHairState.Location = new System.Drawing.Point(105, 49);
            this.tbHairState.Size = new System.Drawing.Size(235, 21);
            this.tbHairState.TabIndex = 1;
            // 
            // lbProduct
            // 
            this.lbProduct.Name = "lbProduct";
            this.lbProduct.Location = new System.Drawing.Point(20, 84);
            this.lbProduct.Size = new System.Drawing.Size(80, 20);
            this.lbProduct.Text = "产品:";
            // 
            // tbProduct
            // 
            this.tbProduct.Name = "tbProduct";
            this.tbProduct.Location = new System.Drawing.Point(105, 81);
            this.tbProduct.Size = new System.Drawing.Size(235, 21);
            this.tbProduct.TabIndex = 2;
            // 
            // lbSpec
            // 
            this.lbSpec.Name = "lbSpec";
            this.lbSpec.Location = new System.Drawing.Point(20, 116);
            this.lbSpec.Size = new System.Drawing.Size(80, 20);
            this.lbSpec.Text = "型号:";
            // 
            // tbSpec
            // 
            this.tbSpec.Name = "tbSpec";
            this.tbSpec.Location = new System.Drawing.Point(105, 113);
            this.tbSpec.Size = new System.Drawing.Size(235, 21);
            this.tbSpec.TabIndex = 3;
            // 
            // lbMix
            // 
            this.lbMix.Name = "lbMix";
            this.lbMix.Location = new System.Drawing.Point(20, 148);
            this.lbMix.Size = new System.Drawing.Size(80, 20);
            this.lbMix.Text = "配比:";
            // 
            // tbMix
            // 
            this.tbMix.Name = "tbMix";
            this.tbMix.Location = new System.Drawing.Point(105, 145);
            this.tbMix.Size = new System.Drawing.Size(235, 21);
            this.tbMix.TabIndex = 4;
            // 
            // lbMinutes
            // 
            this.lbMinutes.Name = "lbMinutes";
            this.lbMinutes.Location = new System.Drawing.Point(20, 180);
            this.lbMinutes.Size = new System.Drawing.Size(80, 20);
            this.lbMinutes.Text = "用时(分钟):";
            // 
            // numMinutes
            // 
            this.numMinutes.Name = "numMinutes";
            this.numMinutes.Location = new System.Drawing.Point(105, 177);
            this.numMinutes.Size = new System.Drawing.Size(80, 21);
            this.numMinutes.TabIndex = 5;
            this.numMinutes.Maximum = new decimal(new int[] { 600, 0, 0, 0 });
            // 
            // lbEmployee
            // 
            this.lbEmployee.Name = "lbEmployee";
            this.lbEmployee.Location = new System.Drawing.Point(20, 212);
            this.lbEmployee.Size = new System.Drawing.Size(80, 20);
            this.lbEmployee.Text = "发型师:";
            // 
            // cmbEmployee
            // 
            this.cmbEmployee.Name = "cmbEmployee";
            this.cmbEmployee.Location = new System.Drawing.Point(105, 209);
            this.cmbEmployee.Size = new System.Drawing.Size(160, 21);
            this.cmbEmployee.TabIndex = 6;
            this.cmbEmployee.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lbMemo
            // 
            this.lbMemo.Name = "lbMemo";
            this.lbMemo.Location = new System.Drawing.Point(20, 244);
            this.lbMemo.Size = new System.Drawing.Size(80, 20);
            this.lbMemo.Text = "备注:";
            // 
            // tbMemo
            // 
            this.tbMemo.Name = "tbMemo";
            this.tbMemo.Location = new System.Drawing.Point(105, 241);
            this.tbMemo.Size = new System.Drawing.Size(235, 40);
            this.tbMemo.TabIndex = 7;
            this.tbMemo.Multiline = true;
            // 
            // gbtnOK
            // 
            this.gbtnOK.Name = "gbtnOK";
            this.gbtnOK.Location = new System.Drawing.Point(190, 295);
            this.gbtnOK.Size = new System.Drawing.Size(70, 26);
            this.gbtnOK.TabIndex = 8;
            this.gbtnOK.Text = "保存";
            this.gbtnOK.Click += new System.EventHandler(this.gbtnOK_Click);
            // 
            // gbtnCancel
            // 
            this.gbtnCancel.Name = "gbtnCancel";
            this.gbtnCancel.Location = new System.Drawing.Point(270, 295);
            this.gbtnCancel.Size = new System.Drawing.Size(70, 26);
            this.gbtnCancel.TabIndex = 9;
            this.gbtnCancel.Text = "取消";
            this.gbtnCancel.Click += new System.EventHandler(this.gbtnCancel_Click);
            // 
            // HairRecordSetForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(365, 335);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.CancelButton = this.gbtnCancel;
            this.Name = "HairRecordSetForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "烫发记录";
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numMinutes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private WelteLor.Controls.JYPanel pnlMain;
        private WelteLor.Controls.JYLable lbDno;
        private System.Windows.Forms.TextBox tbDno;
        private WelteLor.Controls.JYLable lbHairState;
        private System.Windows.Forms.TextBox tbHairState;
        private WelteLor.Controls.JYLable lbProduct;
        private System.Windows.Forms.TextBox tbProduct;
        private WelteLor.Controls.JYLable lbSpec;
        private System.Windows.Forms.TextBox tbSpec;
        private WelteLor.Controls.JYLable lbMix;
        private System.Windows.Forms.TextBox tbMix;
        private WelteLor.Controls.JYLable lbMinutes;
        private System.Windows.Forms.NumericUpDown numMinutes;
        private WelteLor.Controls.JYLable lbEmployee;
        private WelteLor.Controls.JYComboBox cmbEmployee;
        private WelteLor.Controls.JYLable lbMemo;
        private System.Windows.Forms.TextBox tbMemo;
        private WelteLor.Controls.JY1Button gbtnOK;
        private WelteLor.Controls.JY1Button gbtnCancel;
    }
}
