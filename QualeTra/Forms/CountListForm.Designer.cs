using System.Drawing;
using System.Windows.Forms;

namespace QualeTra.Forms
{
    partial class CountListForm
    {
        private System.ComponentModel.IContainer components = null;
        private ToolStrip tsTool;
        private ToolStripButton tsbAdd;
        private ToolStripButton tsbEdit;
        private ToolStripButton tsbDel;
        private ToolStripButton tsbExit;
        private WelteLor.Controls.JYDataGridView dgDatas;
        private DataGridViewTextBoxColumn cID;
        private DataGridViewTextBoxColumn cXM;
        private DataGridViewTextBoxColumn cYC;
        private DataGridViewTextBoxColumn cJG;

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
            this.tsTool = new ToolStrip();
            this.tsbAdd = new ToolStripButton();
            this.tsbEdit = new ToolStripButton();
            this.tsbDel = new ToolStripButton();
            this.tsbExit = new ToolStripButton();
            this.dgDatas = new WelteLor.Controls.JYDataGridView();
            this.cID = new DataGridViewTextBoxColumn();
            this.cXM = new DataGridViewTextBoxColumn();
            this.cYC = new DataGridViewTextBoxColumn();
            this.cJG = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgDatas)).BeginInit();
            this.tsTool.SuspendLayout();
            this.SuspendLayout();
            // 
            // tsTool
            // 
            this.tsTool.GripStyle = ToolStripGripStyle.Hidden;
            this.tsTool.Items.AddRange(new ToolStripItem[] { this.tsbAdd, this.tsbEdit, this.tsbDel, this.tsbExit });
            this.tsTool.Location = new Point(0, 0);
            this.tsTool.Name = "tsTool";
            this.tsTool.Size = new Size(520, 25);
            this.tsTool.TabIndex = 0;
            this.tsbAdd.Name = "tsbAdd";
            this.tsbAdd.Text = "新增";
            this.tsbAdd.Click += new System.EventHandler(this.tsbAdd_Click);
            this.tsbEdit.Name = "tsbEdit";
            this.tsbEdit.Text = "修改";
            this.tsbEdit.Click += new System.EventHandler(this.tsbEdit_Click);
            this.tsbDel.Name = "tsbDel";
            this.tsbDel.Text = "删除";
            this.tsbDel.Click += new System.EventHandler(this.tsbDel_Click);
            this.tsbExit.Name = "tsbExit";
            this.tsbExit.Text = "退出";
            this.tsbExit.Click += new System.EventHandler(this.tsbExit_Click);
            // 
            // dgDatas
            // 
            this.dgDatas.AllowUserToAddRows = false;
            this.dgDatas.AllowUserToDeleteRows = false;
            this.dgDatas.AutoGenerateColumns = false;
            this.dgDatas.BackgroundColor = Color.White;
            this.dgDatas.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgDatas.Columns.AddRange(new DataGridViewColumn[] { this.cID, this.cXM, this.cYC, this.cJG });
            this.dgDatas.Dock = DockStyle.Fill;
            this.dgDatas.MultiSelect = false;
            this.dgDatas.Name = "dgDatas";
            this.dgDatas.ReadOnly = true;
            this.dgDatas.RowHeadersVisible = false;
            this.dgDatas.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgDatas.TabIndex = 1;
            this.dgDatas.CellDoubleClick += new DataGridViewCellEventHandler(this.dgDatas_CellDoubleClick);
            this.cID.DataPropertyName = "ID";
            this.cID.HeaderText = "ID";
            this.cID.Name = "cID";
            this.cID.Visible = false;
            this.cXM.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.cXM.DataPropertyName = "XM";
            this.cXM.HeaderText = "服务项目";
            this.cXM.Name = "cXM";
            this.cYC.DataPropertyName = "YC";
            this.cYC.HeaderText = "次数";
            this.cYC.Name = "cYC";
            this.cJG.DataPropertyName = "JG";
            this.cJG.HeaderText = "价格";
            this.cJG.Name = "cJG";
            // 
            // CountListForm
            // 
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(520, 360);
            this.Controls.Add(this.dgDatas);
            this.Controls.Add(this.tsTool);
            this.MinimizeBox = false;
            this.Name = "CountListForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "次数卡项目";
            ((System.ComponentModel.ISupportInitialize)(this.dgDatas)).EndInit();
            this.tsTool.ResumeLayout(false);
            this.tsTool.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
