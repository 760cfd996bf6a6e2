namespace QualeTra.Forms
{
    partial class LoginUserListForm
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
            this.tsTool = new System.Windows.Forms.ToolStrip();
            this.tsbAdd = new System.Windows.Forms.ToolStripButton();
            this.tsbEdit = new System.Windows.Forms.ToolStripButton();
            this.tsbBar = new System.Windows.Forms.ToolStripButton();
            this.tsbAllow = new System.Windows.Forms.ToolStripButton();
            this.tsbExit = new System.Windows.Forms.ToolStripButton();
            this.dgDatas = new System.Windows.Forms.DataGridView();
            this.cID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cUserID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cUserName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cStore = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cRoles = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tsTool.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDatas)).BeginInit();
            this.SuspendLayout();
            // 
            // tsTool
            // 
            this.tsTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbAdd,
            this.tsbEdit,
            this.tsbBar,
            this.tsbAllow,
            this.tsbExit});
            this.tsTool.Name = "tsTool";
            // 
            // tsbAdd
            // 
            this.tsbAdd.Name = "tsbAdd";
            this.tsbAdd.Text = "新增";
            this.tsbAdd.Click += new System.EventHandler(this.tsbAdd_Click);
            // 
            // tsbEdit
            // 
            this.tsbEdit.Name = "tsbEdit";
            this.tsbEdit.Text = "编辑";
            this.tsbEdit.Click += new System.EventHandler(this.tsbEdit_Click);
            // 
            // tsbBar
            // 
            this.tsbBar.Name = "tsbBar";
            this.tsbBar.Text = "禁止登录";
            this.tsbBar.Click += new System.EventHandler(this.tsbBar_Click);
            // 
            // tsbAllow
            // 
            this.tsbAllow.Name = "tsbAllow";
            this.tsbAllow.Text = "允许登录";
            this.tsbAllow.Click += new System.EventHandler(this.tsbAllow_Click);
            // 
            // tsbExit
            // 
            this.tsbExit.Name = "tsbExit";
            this.tsbExit.Text = "退出";
            this.tsbExit.Click += new System.EventHandler(this.tsbExit_Click);
            // 
            // dgDatas
            // 
            this.dgDatas.AllowUserToAddRows = false;
            this.dgDatas.AllowUserToDeleteRows = false;
            this.dgDatas.ReadOnly = true;
            this.dgDatas.MultiSelect = false;
            this.dgDatas.RowHeadersVisible = false;
            this.dgDatas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgDatas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgDatas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cID,
            this.cUserID,
            this.cUserName,
            this.cStore,
            this.cRoles,
            this.cState});
            this.dgDatas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgDatas.Name = "dgDatas";
            this.dgDatas.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgDatas_CellEnter);
            this.dgDatas.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgDatas_CellDoubleClick);
            // 
            // cID
            // 
            this.cID.DataPropertyName = "UGUID";
            this.cID.HeaderText = "ID";
            this.cID.Name = "cID";
            this.cID.Visible = false;
            // 
            // cUserID
            // 
            this.cUserID.DataPropertyName = "USER_ID";
            this.cUserID.HeaderText = "登录名";
            this.cUserID.Name = "cUserID";
            this.cUserID.Width = 110;
            // 
            // cUserName
            // 
            this.cUserName.DataPropertyName = "USER_NAME";
            this.cUserName.HeaderText = "姓名";
            this.cUserName.Name = "cUserName";
            this.cUserName.Width = 110;
            // 
            // cStore
            // 
            this.cStore.DataPropertyName = "DEP_NAME";
            this.cStore.HeaderText = "门店";
            this.cStore.Name = "cStore";
            this.cStore.Width = 110;
            // 
            // cRoles
            // 
            this.cRoles.DataPropertyName = "ROLE_NAMES";
            this.cRoles.HeaderText = "角色";
            this.cRoles.Name = "cRoles";
            this.cRoles.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // cState
            // 
            this.cState.DataPropertyName = "STATE";
            this.cState.HeaderText = "状态";
            this.cState.Name = "cState";
            this.cState.Width = 90;
            // 
            // LoginUserListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 400);
            this.Controls.Add(this.dgDatas);
            this.Controls.Add(this.tsTool);
            this.Name = "LoginUserListForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "登录用户";
            this.Shown += new System.EventHandler(this.LoginUserListForm_Shown);
            this.tsTool.ResumeLayout(false);
            this.tsTool.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDatas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip tsTool;
        private System.Windows.Forms.ToolStripButton tsbAdd;
        private System.Windows.Forms.ToolStripButton tsbEdit;
        private System.Windows.Forms.ToolStripButton tsbBar;
        private System.Windows.Forms.ToolStripButton tsbAllow;
        private System.Windows.Forms.ToolStripButton tsbExit;
        private System.Windows.Forms.DataGridView dgDatas;
        private System.Windows.Forms.DataGridViewTextBoxColumn cID;
        private System.Windows.Forms.DataGridViewTextBoxColumn cUserID;
        private System.Windows.Forms.DataGridViewTextBoxColumn cUserName;
        private System.Windows.Forms.DataGridViewTextBoxColumn cStore;
        private System.Windows.Forms.DataGridViewTextBoxColumn cRoles;
        private System.Windows.Forms.DataGridViewTextBoxColumn cState;
    }
}
