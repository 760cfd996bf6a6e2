/*
 * Lists goods-receipt notices in a read-only grid one page at a time, with a paging control below
 * the grid and a toolbar above it. When the form first appears it formats the grid and loads page
 * 1. Each click on the paging control reloads whichever page the control reports. Deletion fetches
 * a data set through the grid's connection, removes every row whose cFlag is 0 by its key, logs
 * how many succeeded and returns to page 1. The tick-all box only sets the hidden check column on
 * the rows currently shown.
 */
namespace QualeTra.Forms
{
    #region api
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using WelteLor.Controls;
    #endregion
    /// <summary>
    /// Read-only list form for goods-receipt notices; all loading goes through DataInit, which
    /// replaces the grid's data source with one page of results each time.
    /// </summary>
    public class InStoreNoticeListForm : Form
    {
        /// <summary>
        /// Container created first in InitializeComponent; Dispose releases it before the base
        /// form's own cleanup.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Hidden, read-only check column; only cbCheckAll_CheckedChanged writes to it.
        /// </summary>
        private DataGridViewCheckBoxColumn cChecked;
        /// <summary>
        /// Bound to iid and hidden. It is column index 1 by the order the columns are added, which
        /// is the index DataInit toggles.
        /// </summary>
        private DataGridViewTextBoxColumn cID;
        private DataGridViewTextBoxColumn cMDATE;
        private DataGridViewTextBoxColumn cName;
        /// <summary>
        /// Unbound column; DataInit fills it with a running number after each bind.
        /// </summary>
        private DataGridViewTextBoxColumn cRowNumber;
        private JYCheckBox cbCheckAll;
        /// <summary>
        /// Grid whose ClsConnection also serves the delete query and the per-row key deletions in
        /// tsbDel_Click.
        /// </summary>
        private JYDataGridView dgDatas;
        private JYPanel panel1;
        private JYPanel panel2;
        /// <summary>
        /// The page size is set to 30 at design time, and DataInit uses it to offset row numbers on
        /// later pages.
        /// </summary>
        private JYPageTurn ptPageInfo;
        private ToolStrip tsTool;
        private ToolStripButton tsbAdd;
        private ToolStripButton tsbDel;
        private ToolStripButton tsbEdit;
        private ToolStripButton tsbExit;

        public InStoreNoticeListForm()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                // The components container is disposed only on an explicit Dispose, not on the
                // finalizer path.
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }


        private void dgDatas_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Builds every control with layout suspended. The grid panel fills the space left between
        /// the top toolbar and the bottom paging panel, and the grid shows five columns, two of
        /// them hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager manager = new System.ComponentModel.ComponentResourceManager(typeof(QualeTra.Forms.InStoreNoticeListForm));
            this.panel2 = new WelteLor.Controls.JYPanel();
            this.dgDatas = new WelteLor.Controls.JYDataGridView();
            this.tsTool = new System.Windows.Forms.ToolStrip();
            this.panel1 = new WelteLor.Controls.JYPanel();
            this.tsbDel = new System.Windows.Forms.ToolStripButton();
            this.tsbEdit = new System.Windows.Forms.ToolStripButton();
            this.tsbAdd = new System.Windows.Forms.ToolStripButton();
            this.tsbExit = new System.Windows.Forms.ToolStripButton();
            this.ptPageInfo = new WelteLor.Controls.JYPageTurn();
            this.cbCheckAll = new WelteLor.Controls.JYCheckBox();
            this.cChecked = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cMDATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cRowNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDatas)).BeginInit();
            this.tsTool.SuspendLayout();
            this.panel1.SuspendLayout();
            base.SuspendLayout();
            this.panel2.BorderColor = System.Drawing.SystemColors.Control;
            this.panel2.CausesValidation = false;
            this.panel2.Controls.Add(this.dgDatas);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0x19);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(1);
            this.panel2.Size = new System.Drawing.Size(0x2ed, 0x13c);
            this.panel2.TabIndex = 0x24;
            this.dgDatas.AllowUserToAddRows = false;
            this.dgDatas.AllowUserToDeleteRows = false;
            this.dgDatas.AllowUserToOrderColumns = true;
            this.dgDatas.AllowUserToResizeRows = false;
            this.dgDatas.BackgroundColor = System.Drawing.Color.White;
            this.dgDatas.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgDatas.ClsColumnTag = null;
            this.dgDatas.ClsColumnToolTipText = null;
            this.dgDatas.ClsConnection = null;
            this.dgDatas.ClsIsFullColumn = false;
            this.dgDatas.ClsIsFullRowChange = false;
            this.dgDatas.ClsSqlString = null;
            this.dgDatas.ColumnHeadersHeight = 0x15;
            this.dgDatas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.cChecked, this.cID, this.cMDATE, this.cName, this.cRowNumber });
            this.dgDatas.DataMember = null;
            this.dgDatas.DataSource = null;
            this.dgDatas.DataSourceName = "";
            this.dgDatas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgDatas.EnableHeadersVisualStyles = false;
            this.dgDatas.Location = new System.Drawing.Point(1, 1);
            this.dgDatas.Margin = new System.Windows.Forms.Padding(1);
            this.dgDatas.Name = "dgDatas";
            this.dgDatas.ReadOnly = true;
            this.dgDatas.RowHeadersWidth = 0x15;
            this.dgDatas.Size = new System.Drawing.Size(0x2eb, 0x13a);
            this.dgDatas.TabIndex = 0;
            this.dgDatas.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgDatas_CellDoubleClick);
            this.tsTool.AutoSize = false;
            this.tsTool.Dock = System.Windows.Forms.DockStyle.Top;
            this.tsTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsbDel, this.tsbEdit, this.tsbAdd, this.tsbExit });
            this.tsTool.Location = new System.Drawing.Point(0, 0);
            this.tsTool.Name = "tsTool";
            this.tsTool.Size = new System.Drawing.Size(0x2ed, 0x19);
            this.tsTool.TabIndex = 0x25;
            this.panel1.BorderColor = System.Drawing.SystemColors.Control;
            this.panel1.CausesValidation = false;
            this.panel1.Controls.Add(this.ptPageInfo);
            this.panel1.Controls.Add(this.cbCheckAll);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 0x159);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(1);
            this.panel1.Size = new System.Drawing.Size(0x2ed, 40);
            this.panel1.TabIndex = 0x26;
            this.tsbDel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.tsbDel.Image = (System.Drawing.Image)manager.GetObject("tsbDel.Image");
            this.tsbDel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbDel.ImageTransparentColor = System.Drawing.Color.FromArgb(0, 0xff, 0x80);
            this.tsbDel.Name = "tsbDel";
            this.tsbDel.Size = new System.Drawing.Size(0x28, 0x16);
            this.tsbDel.Text = "删除";
            this.tsbDel.Click += new System.EventHandler(this.tsbDel_Click);
            this.tsbEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.tsbEdit.Image = (System.Drawing.Image)manager.GetObject("tsbEdit.Image");
            this.tsbEdit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbEdit.ImageTransparentColor = System.Drawing.Color.FromArgb(0, 0xff, 0x80);
            this.tsbEdit.Name = "tsbEdit";
            this.tsbEdit.Size = new System.Drawing.Size(0x28, 0x16);
            this.tsbEdit.Text = "修改";
            this.tsbEdit.Click += new System.EventHandler(this.tsbEdit_Click);
            this.tsbAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.tsbAdd.Image = (System.Drawing.Image)manager.GetObject("tsbAdd.Image");
            this.tsbAdd.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbAdd.ImageTransparentColor = System.Drawing.Color.FromArgb(0, 0xff, 0x80);
            this.tsbAdd.Name = "tsbAdd";
            this.tsbAdd.Size = new System.Drawing.Size(40, 0x16);
            this.tsbAdd.Text = "新增";
            this.tsbAdd.Click += new System.EventHandler(this.tsbAdd_Click);
            this.tsbExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.tsbExit.Image = (System.Drawing.Image)manager.GetObject("tsbExit.Image");
            this.tsbExit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbExit.ImageTransparentColor = System.Drawing.Color.FromArgb(0, 0xff, 0x80);
            this.tsbExit.Name = "tsbExit";
            this.tsbExit.Size = new System.Drawing.Size(40, 0x16);
            this.tsbExit.Text = "退出";
            this.tsbExit.Click += new System.EventHandler(this.tsbExit_Click);
            this.ptPageInfo.ClsPageNow = 1;
            this.ptPageInfo.ClsPageSize = 30;
            this.ptPageInfo.Dock = System.Windows.Forms.DockStyle.Right;
            this.ptPageInfo.Location = new System.Drawing.Point(0x87, 1);
            this.ptPageInfo.Name = "ptPageInfo";
            this.ptPageInfo.Padding = new System.Windows.Forms.Padding(1);
            this.ptPageInfo.Size = new System.Drawing.Size(0x265, 0x25);
            this.ptPageInfo.TabIndex = 3;
            this.ptPageInfo.PageTurnButton_LinkClicked += new WelteLor.Controls.JYPageTurn.PageTurnButtonEventHandler(this.ptPageInfo_PageTurnButton_LinkClicked);
            this.cbCheckAll.Dock = System.Windows.Forms.DockStyle.Left;
            this.cbCheckAll.Location = new System.Drawing.Point(1, 1);
            this.cbCheckAll.Name = "cbCheckAll";
            this.cbCheckAll.Size = new System.Drawing.Size(0x86, 0x25);
            this.cbCheckAll.TabIndex = 1;
            this.cbCheckAll.Text = "全部选择";
            this.cbCheckAll.CheckedChanged += new System.EventHandler(this.cbCheckAll_CheckedChanged);
            this.cChecked.HeaderText = "ChkColumn";
            this.cChecked.Name = "cChecked";
            this.cChecked.ReadOnly = true;
            this.cChecked.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.cChecked.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.cChecked.Visible = false;
            this.cChecked.Width = 50;
            this.cID.DataPropertyName = "iid";
            this.cID.Frozen = true;
            this.cID.HeaderText = "ID";
            this.cID.Name = "cID";
            this.cID.ReadOnly = true;
            this.cID.Visible = false;
            this.cID.Width = 50;
            this.cMDATE.DataPropertyName = "mDATE";
            this.cMDATE.HeaderText = "入库日期";
            this.cMDATE.Name = "cMDATE";
            this.cMDATE.ReadOnly = true;
            this.cMDATE.Width = 150;
            this.cName.DataPropertyName = "cName";
            this.cName.HeaderText = "入库单名";
            this.cName.Name = "cName";
            this.cName.ReadOnly = true;
            this.cName.Width = 230;
            this.cRowNumber.HeaderText = "";
            this.cRowNumber.Name = "cRowNumber";
            this.cRowNumber.ReadOnly = true;
            this.cRowNumber.ToolTipText = "序号";
            this.cRowNumber.Width = 25;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            base.ClientSize = new System.Drawing.Size(0x2ed, 0x171);
            base.Controls.Add(this.panel2);
            base.Controls.Add(this.tsTool);
            base.Controls.Add(this.panel1);
            base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            base.Name = "InStoreNoticeListForm";
            this.Text = "入库单单据";
            base.Shown += new System.EventHandler(this.InStoreNoticeListForm_Shown);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgDatas)).EndInit();
            this.tsTool.ResumeLayout(false);
            this.tsTool.PerformLayout();
            this.panel1.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        private void InStoreNoticeListForm_Shown(object sender, EventArgs e)
        {
            // Grid formatting is applied before the first page is bound.
            clsInit.DgDatasFormat(this.dgDatas);
            // Shown is raised the first time the form is displayed, so the first page loads after
            // the window appears.
            this.DataInit(1);
        }

        private void ptPageInfo_PageTurnButton_LinkClicked(object sender, JYPageTurn.PageTurnButtonEventArgs e)
        {
            // The page number comes from the control's ClsPageIndex rather than from the event
            // arguments.
            this.DataInit(this.ptPageInfo.ClsPageIndex);
        }

        private void tsbAdd_Click(object sender, EventArgs e)
        {
            
        }

        private void tsbDel_Click(object sender, EventArgs e)
        {
            // An empty grid stops here with a message, before any confirmation or query.
            if (this.dgDatas.Rows.Count < 1)
            {
                MessageBox.Show("没有选择数据。");
            }
            else if (MessageBox.Show("确认删除吗？", "询问", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                int num = 0;
                int num2 = 0;
                // The data set is disposed when this block ends, after every deletion attempt has
                // run.
                using (DataSet set = clsDataSql.QueryDataSet(this.dgDatas.ClsConnection))
                {
                    // Only rows whose cFlag is 0 are deleted; num counts them, and num2 counts the
                    // deletions that returned true.
                    DataRow[] rowArray = set.Tables[0].Select("cFlag=0");
                    num = rowArray.Length;
                    for (int i = 0; i < rowArray.Length; i++)
                    {
                        // The key is passed wrapped in single quotes, so iid 17 becomes '17'.
                        if (clsDataSql.DelRecordByKey("tt_WMS_InNotice", "iid", "'" + rowArray[i]["iid"].ToString() + "'", this.dgDatas.ClsConnection))
                        {
                            num2++;
                        }
                    }
                }
                // Nothing is logged, shown or reloaded when no deletion succeeds. If 5 rows are
                // flagged and 3 are deleted, the message reports 5 selected and 3 deleted, then
                // page 1 is shown again.
                if (num2 > 0)
                {
                    clsLog.UpMsg("删除" + num2.ToString() + "条入库单单据.");
                    MessageBox.Show("当前选定" + num.ToString() + "条，已删除" + num2.ToString() + "条库存单单据！");
                    this.DataInit(1);
                }
            }
        }

        private void tsbEdit_Click(object sender, EventArgs e)
        {
           
        }

        private void tsbExit_Click(object sender, EventArgs e)
        {
            // Closing the form ends its use; Dispose then releases the container.
            base.Close();
        }

        /// <summary>
        /// Loads page iPageNum into the grid. The fixed query numbers rows by iid as rUM, but no
        /// grid column binds rUM; the visible number is computed locally instead.
        /// </summary>
        private void DataInit(int iPageNum)
        {
            int num;
            string cSql = "select a.iid,a.cName,a.mDATE, ROW_NUMBER() Over(order by a.iid) as rUM from tt_WMS_InNotice a ";
            // Column 1 is made writable only while the new data source is assigned, then set back
            // to read-only.
            this.dgDatas.Columns[1].ReadOnly = false;
            // The paging control runs the query for the requested page and returns the data source
            // the grid binds to.
            this.dgDatas.DataSource = this.ptPageInfo.DataInit(cSql, null, null, iPageNum, out num);
            this.dgDatas.Columns[1].ReadOnly = true;
            foreach (DataGridViewRow row in this.dgDatas.Rows)
            {
                // Numbers run on across pages from the one-based row position: on page 2 with 30
                // rows per page, the first row shows 31 and the next shows 32.
                row.Cells[this.cRowNumber.Index].Value = (iPageNum - 1) * this.ptPageInfo.ClsPageSize + row.Index + 1;
            }
        }

        /// <summary>
        /// The loops run over dgDatas.Rows, so an empty grid makes this handler do nothing.
        /// </summary>
        private void cbCheckAll_CheckedChanged(object sender, EventArgs e)
        {
            // Ticking sets every loaded row's hidden check cell to true, and unticking sets them
            // all to false; rows on other pages are not affected.
            if (this.cbCheckAll.Checked)
            {
                foreach (DataGridViewRow row1 in this.dgDatas.Rows)
                {
                    row1.Cells[this.cChecked.Index].Value = true;
                }
            }
            else
            {
                foreach (DataGridViewRow row2 in this.dgDatas.Rows)
                {
                    row2.Cells[this.cChecked.Index].Value = false;
                }
            }
        }
    }
}
