namespace QualeTra.Forms
{
    partial class RoomListForm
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
            this.tsbAddRoom = new System.Windows.Forms.ToolStripButton();
            this.tsbEditRoom = new System.Windows.Forms.ToolStripButton();
            this.tsbViewRoom = new System.Windows.Forms.ToolStripButton();
            this.tsbAddBed = new System.Windows.Forms.ToolStripButton();
            this.tsbEditBed = new System.Windows.Forms.ToolStripButton();
            this.tsbExit = new System.Windows.Forms.ToolStripButton();
            this.cRoomID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cRoomName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cBedCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cBedID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cBedName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgRooms = new System.Windows.Forms.DataGridView();
            this.dgBeds = new System.Windows.Forms.DataGridView();
            this.tsTool.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgRooms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgBeds)).BeginInit();
            this.SuspendLayout();
            // 
            // tsTool
            // 
            this.tsTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsbAddRoom, this.tsbEditRoom, this.tsbViewRoom, this.tsbAddBed, this.tsbEditBed, this.tsbExit });
            this.tsTool.Name = "tsTool";
            // 
            // tsbAddRoom
            // 
            this.tsbAddRoom.Name = "tsbAddRoom";
            this.tsbAddRoom.Text = "新增包厢";
            this.tsbAddRoom.Click += new System.EventHandler(this.tsbAddRoom_Click);
            // 
            // tsbEditRoom
            // 
            this.tsbEditRoom.Name = "tsbEditRoom";
            this.tsbEditRoom.Text = "修改包厢";
            this.tsbEditRoom.Click += new System.EventHandler(this.tsbEditRoom_Click);
            // 
            // tsbViewRoom
            // 
            this.tsbViewRoom.Name = "tsbViewRoom";
            this.tsbViewRoom.Text = "查看包厢";
            this.tsbViewRoom.Click += new System.EventHandler(this.tsbViewRoom_Click);
            // 
            // tsbAddBed
            // 
            this.tsbAddBed.Name = "tsbAddBed";
            this.tsbAddBed.Text = "新增床位";
            this.tsbAddBed.Click += new System.EventHandler(this.tsbAddBed_Click);
            // 
            // tsbEditBed
            // 
            this.tsbEditBed.Name = "tsbEditBed";
            this.tsbEditBed.Text = "修改床位";
            this.tsbEditBed.Click += new System.EventHandler(this.tsbEditBed_Click);
            // 
            // tsbExit
            // 
            this.tsbExit.Name = "tsbExit";
            this.tsbExit.Text = "退出";
            this.tsbExit.Click += new System.EventHandler(this.tsbExit_Click);
            // 
            // dgRooms
            // 
            this.dgRooms.AllowUserToAddRows = false;
            this.dgRooms.AllowUserToDeleteRows = false;
            this.dgRooms.ReadOnly = true;
            this.dgRooms.MultiSelect = false;
            this.dgRooms.RowHeadersVisible = false;
            this.dgRooms.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgRooms.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.cRoomID, this.cRoomName, this.cBedCount });
            this.dgRooms.Dock = System.Windows.Forms.DockStyle.Left;
            this.dgRooms.Name = "dgRooms";
            this.dgRooms.Width = 240;
            this.dgRooms.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgRooms_CellEnter);
            // 
            // dgBeds
            // 
            this.dgBeds.AllowUserToAddRows = false;
            this.dgBeds.AllowUserToDeleteRows = false;
            this.dgBeds.ReadOnly = true;
            this.dgBeds.MultiSelect = false;
            this.dgBeds.RowHeadersVisible = false;
            this.dgBeds.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgBeds.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.cBedID, this.cBedName });
            this.dgBeds.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgBeds.Name = "dgBeds";
            this.dgBeds.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgBeds_CellEnter);
            // 
            // cRoomID
            // 
            this.cRoomID.HeaderText = "ID";
            this.cRoomID.Name = "cRoomID";
            this.cRoomID.Visible = false;
            // 
            // cRoomName
            // 
            this.cRoomName.HeaderText = "包厢";
            this.cRoomName.Name = "cRoomName";
            this.cRoomName.Width = 140;
            // 
            // cBedCount
            // 
            this.cBedCount.HeaderText = "床位数";
            this.cBedCount.Name = "cBedCount";
            this.cBedCount.Width = 70;
            // 
            // cBedID
            // 
            this.cBedID.HeaderText = "ID";
            this.cBedID.Name = "cBedID";
            this.cBedID.Visible = false;
            // 
            // cBedName
            // 
            this.cBedName.HeaderText = "床位";
            this.cBedName.Name = "cBedName";
            this.cBedName.Width = 160;
            // 
            // RoomListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 360);
            this.Controls.Add(this.dgBeds);
            this.Controls.Add(this.dgRooms);
            this.Controls.Add(this.tsTool);
            this.Name = "RoomListForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "门店包厢维护";
            this.Shown += new System.EventHandler(this.RoomListForm_Shown);
            this.tsTool.ResumeLayout(false);
            this.tsTool.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgRooms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgBeds)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip tsTool;
        private System.Windows.Forms.ToolStripButton tsbAddRoom;
        private System.Windows.Forms.ToolStripButton tsbEditRoom;
        private System.Windows.Forms.ToolStripButton tsbViewRoom;
        private System.Windows.Forms.ToolStripButton tsbAddBed;
        private System.Windows.Forms.ToolStripButton tsbEditBed;
        private System.Windows.Forms.ToolStripButton tsbExit;
        private System.Windows.Forms.DataGridView dgRooms;
        private System.Windows.Forms.DataGridView dgBeds;
        private System.Windows.Forms.DataGridViewTextBoxColumn cRoomID;
        private System.Windows.Forms.DataGridViewTextBoxColumn cRoomName;
        private System.Windows.Forms.DataGridViewTextBoxColumn cBedCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn cBedID;
        private System.Windows.Forms.DataGridViewTextBoxColumn cBedName;
    }
}
