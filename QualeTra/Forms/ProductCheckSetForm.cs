/*
 * Runs the stock-taking dialog. It binds the user's warehouses to a combo box, lets staff fill a
 * grid of products with book quantity, counted quantity and difference, and writes the sheet to
 * tblProductCheckSet and tblProductCheckSetBody as SQL text. The text of tsbAdd.Tag is the mode
 * flag that nearly every handler reads: it is empty before DataInit runs, "-1" while a new sheet
 * is being made, and "0" when an existing sheet is shown read-only. Confirming in gbtnOK_Click
 * goes through AddOrUpdate. That method builds the header statement with GetDocumentSQL and, for a
 * new sheet, appends the line statements from GetProductsSQLs before running the batch once. Grid
 * edits pass row indexes from CellButtonOnClick and dgDatas_CellValueChanged to dt.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using WelteLor.Controls;
using myMultiColHeaderDgv;
using WelteLor.DB.Tools;

namespace QualeTra.Forms
{
    public partial class ProductCheckSetForm : Form
    {
        String m_strOldRepository;
        private System.ComponentModel.IContainer components;
        private WelteLor.Controls.JY1Button gbExit;
        private WelteLor.Controls.JY1Button gbtnOK;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox cmbRepository;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbDes;
        private System.Windows.Forms.Label lbUser;
        private System.Windows.Forms.DateTimePicker dtpDate;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ToolStrip tsTool;
        private System.Windows.Forms.ToolStripButton tsbAdd;
        private System.Windows.Forms.ToolStripButton tsbDel;
        private MultiColHeaderDgv dgDatas;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private TextBoxButtonColumn textBoxButtonColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewCheckBoxColumn cChecked;
        private TextBoxButtonColumn cBM;
        private System.Windows.Forms.DataGridViewTextBoxColumn cID;
        private System.Windows.Forms.DataGridViewTextBoxColumn cName;
        private System.Windows.Forms.DataGridViewTextBoxColumn cUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn cStockCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn cCheckCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn cDiffer;
        /// <summary>
        /// InitializeComponent must run first because DataInit reads tsbAdd.Tag and fills the
        /// controls it creates. The warehouse from AppCache is selected last, so it replaces
        /// whatever row SetCmb's binding picked first.
        /// </summary>
        public ProductCheckSetForm()
        {
            InitializeComponent();
            DataInit();
            this.cmbRepository.SelectedValue = AppCache.RepositoryID;
        }

        /// <summary>
        /// By default the list holds only the row whose cID is AppCache.RepositoryID. When the
        /// system parameter is true, that query is replaced by every warehouse of
        /// AppCache.DepartmentID. Single quotes are doubled before values are spliced into the SQL
        /// text.
        /// </summary>
        void SetCmb()
        {
            //获得部门仓库，并给仓库下拉框赋值
            DataTable dt = WelteLor.DB.Tools.DBTools.BulidDataTable(
                string.Format(@"select cID,cName from tblRepository where cID = '{0}'", Convert.ToString(AppCache.RepositoryID).Replace("'", "''")));
            if (Convert.ToBoolean(WelteLor.Global.SystemParameters.GetValue("SystemParameter.Storage.IsAutoWareHourseSelect")))
            {
                dt = WelteLor.DB.Tools.DBTools.BulidDataTable(
                string.Format(@"select cID,cName from tblRepository where cDepartmentID = '{0}'", Convert.ToString(AppCache.DepartmentID).Replace("'", "''")));
            }

            // An empty result means there is no warehouse to count, so the user is told and the
            // form closes as soon as it loads (it is still being constructed here, and closing a
            // form that has no window yet would dispose it before its caller shows it).
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show("对不起，您的部门无默认仓库，不允许执行该操作！", "系统提示:执行制单出现错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Load += delegate { this.Close(); };
            }
            else
            {
                this.cmbRepository.DataSource = dt;
                this.cmbRepository.DisplayMember = "cName";
                this.cmbRepository.ValueMember = "cID";
                // Binding selects the first row, so the shared AppCache.CheckRepository starts out
                // as that warehouse's cID. SelectedValue is read after ValueMember is set, so it
                // yields the cID and not the DataRowView.
                AppCache.CheckRepository = this.cmbRepository.SelectedValue.ToString();
            }
        }

        /// <summary>
        /// Sets the form's mode from tsbAdd.Tag as left by the designer. An empty Tag means a new
        /// sheet and becomes "-1"; any other value loads an existing sheet and becomes "0".
        /// </summary>
        private void DataInit()
        {

            if (string.IsNullOrEmpty(this.tsbAdd.Tag.ToString())) //新增状态
            {
                this.tsbAdd.Tag = "-1";
                this.lbUser.Text = AppCache.EmpName;
                this.tsbDel.Visible = false;      //删除按钮不显示
                this.tsbAdd.Text = "盘点";
                this.dtpDate.Value = DateTime.Now;     //日期

                SetCmb();
            }
            else
            {
                this.tsbAdd.Tag = "0";
                this.tsbAdd.Text = "保存";

                // dt1.Load is called first and receives the header controls and the Tag; dt1 is
                // then handed to dt.Load, so the two calls must stay in this order.
                dt1.Load(dtpDate,cmbRepository,lbUser,tbDes, tsbAdd.Tag); //加载出主表信息

                dt.Load(dt1); //加载明细表信息
                
                // An existing sheet can only be approved: adding, deleting, changing the warehouse
                // and editing the grid are all switched off.
                tsbAdd.Enabled = false;
                tsbDel.Enabled = false;
                cmbRepository.Enabled = false;
                this.dgDatas.ReadOnly = true;
            }
        }

        private void gbExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Both modes ask for confirmation and then run the same AddOrUpdate. Only the wording
        /// differs: save in "-1" mode, approve otherwise. Any answer other than Yes leaves the form
        /// untouched, and exceptions from AddOrUpdate are not caught here.
        /// </summary>
        private void gbtnOK_Click(object sender, EventArgs e)
        {
            if (this.tsbAdd.Tag.ToString() == "-1")
            {
                if (MessageBox.Show("确认要保存该盘点信息吗？", "警告", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != System.Windows.Forms.DialogResult.Yes)
                    return;
                else
                    this.AddOrUpdate();
            }
            else
            {
                if (MessageBox.Show("确认要对该盘点进行审核吗？", "警告", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != System.Windows.Forms.DialogResult.Yes)
                    return;
                else
                    this.AddOrUpdate();
            }
        }

        /// <summary>
        /// Builds one insert per ticked grid row and joins them into a single string of statements,
        /// each ending in a semicolon; it returns an empty string when nothing is ticked. The loop
        /// stops one short of Rows.Count because, with the grid's default AllowUserToAddRows, the
        /// last row is the blank placeholder row.
        /// </summary>
        private string GetProductsSQLs(string strDocumentID)
        {

            StringBuilder stbSQL = new StringBuilder();

            int i = 0;

            for (int nRow = 0; nRow < this.dgDatas.Rows.Count - 1; nRow++)
            {
                DataGridViewRow dr = this.dgDatas.Rows[nRow];

                // Cells[0] is the cChecked tick column by position, so the column order set in
                // InitializeComponent matters. A cell that was never ticked is null, and
                // Convert.ToBoolean turns null into false.
                if (Convert.ToBoolean(dr.Cells[0].Value))
                {
                    i++;

                    // Text values have their single quotes doubled, and cRemark is always written
                    // as an empty string. cID is read with Value.ToString(), which throws on null,
                    // whereas cUnit goes through Convert.ToString, which turns null into an empty
                    // string.
                    stbSQL.Append(@"insert into tblProductCheckSetBody(cProductCheckSetID,iSortID,cProductsID,cUnit,fStockCount,fCheckCount,cRemark,fDiffer)
						values('" + strDocumentID.Replace("'", "''") + "'," + 1 + i + ",'" + dgDatas.Rows[nRow].Cells["cID"].Value.ToString().Replace("'", "''") + "','" + Convert.ToString(dgDatas.Rows[nRow].Cells["cUnit"].Value).Replace("'", "''") + "',"
                    + SqlNumber(dgDatas.Rows[nRow].Cells["cStockCount"].Value) + "," + SqlNumber(dgDatas.Rows[nRow].Cells["cCheckCount"].Value) + ",'',"
                    + SqlNumber(dgDatas.Rows[nRow].Cells["cDiffer"].Value) + ");");

                }

            }


            return stbSQL.ToString();
        }

        /// <summary>
        /// Formats a grid value as a SQL number using InvariantCulture, so the decimal separator is
        /// always a dot: 12.5 stays "12.5" even under a culture that writes 12,5. A null value
        /// becomes 0, while DBNull or non-numeric text throws and stops the whole batch from being
        /// built.
        /// </summary>
        private static string SqlNumber(object value)
        {
            return Convert.ToDecimal(value).ToString(System.Globalization.CultureInfo.InvariantCulture);
        }



        /// <summary>
        /// Returns the header statement for the current mode: an insert of the new sheet in "-1"
        /// mode, otherwise an update that sets cTag to '1' on the loaded sheet. In the update
        /// branch the ID comes from dt1's first row and not from strDocumentID, which is why
        /// AddOrUpdate can pass null there.
        /// </summary>
        private string GetDocumentSQL(string strDocumentID)
        {
            StringBuilder stbSQL = new StringBuilder();

            if (this.tsbAdd.Tag.ToString() == "-1")  //新增主表
            {
                // The date is written as yyyy-MM-dd HH:mm:ss, whatever the culture. The
                // warehouse, the creator (AppCache.EmpID) and the memo have their single quotes
                // doubled.
                stbSQL.Append(
                    "INSERT INTO tblProductCheckSet(cID, dDate,  cRepositoryID, cResponsiblePersonID,  " + " cMemo)" +

                        "VALUES('" + strDocumentID.Replace("'", "''") + "','" + this.dtpDate.Value.ToString("yyyy-MM-dd HH:mm:ss") + "','"
                        + this.cmbRepository.SelectedValue.ToString().Replace("'", "''") +
                        "','" + Convert.ToString(AppCache.EmpID).Replace("'", "''") + "','" + tbDes.Text.ToString().Replace("'", "''") + "');");

            }
            else   //提交保存每一次的操作，将状态Tag的值为1
            {
                stbSQL.Append("update tblProductCheckSet set cTag ='1' where cID= '" + Convert.ToString(dt1.GetFirstRow().cID).Replace("'", "''") + "'");
            }

            return stbSQL.ToString();
        }

        /// <summary>
        /// Saves or approves the sheet with a single ExecuteSQL call. If the warehouse check fails
        /// or the grid's edit cannot end, the method returns without closing the form. An
        /// exception from bill-code generation or from the SQL propagates to gbtnOK_Click. In
        /// these cases the finally block still restores the cursor, but DialogResult is not set. Only a completed call sets DialogResult to OK,
        /// which closes a form shown with ShowDialog.
        /// </summary>
        private void AddOrUpdate() //保存方法
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                if (!this.ProInfo()) return;
                // The grid's edit ends first, so a tick or counted quantity still being edited is
                // saved too; an edit the grid refuses (a duplicate product) stops the save.
                if (!this.dgDatas.EndEdit()) return;
                object strDocumentID = null;

                if (this.tsbAdd.Tag.ToString() == "-1") //新增状态
                {
                    strDocumentID = FormHelper.CreateBillcode("tblProductCheckSet");
                    // The header statement comes before the line statements in the batch, and both
                    // use the same generated bill code, so every line refers to the new sheet's
                    // cID.
                    TableAdapterTools.ExecuteSQL(GetDocumentSQL(strDocumentID.ToString()) + GetProductsSQLs(strDocumentID.ToString()));
                }
                else   //修改对表的状态标示，并更新库存表
                {
                    TableAdapterTools.ExecuteSQL(GetDocumentSQL(null));
                }
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// With an empty Tag, clears dt and merges in a one-row table of blank values whose column
        /// names match the grid's DataPropertyName values; the empty catch swallows any error from
        /// the query or the merge. Otherwise it adds a blank row through dt.AddTRow and moves to
        /// it.
        /// </summary>
        private void tsbAdd_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.tsbAdd.Tag.ToString()))
            {
                try
                {
                    this.dt.Clear();

                    string sql = string.Format(@"select '' cBarCode,'' cQuickID, '' cID,  '' cName,'' cUnit,0 cStockCount 
                    ,0 cCheckCount,'' cColorUnique,'' cSizeType, '' cSizeUnique,0 cDiffer");

                    this.dt.Merge(DBTools.BulidDataTable(sql));
                }
                catch { }
            }
            else
            {
                // Rows.Count - 1 is the number of data rows, because the last grid row is the
                // placeholder. With no data rows, dt is cleared first. In both branches Rows.Count
                // - 2 is the row just added, and column 0 of it is the tick column.
                if (this.dgDatas.Rows.Count - 1 > 0)
                {
                    this.dt.AddTRow("");
                    this.dgDatas.RefreshEdit();
                    this.dgDatas.FirstDisplayedScrollingRowIndex = this.dgDatas.Rows.Count - 1;
                    this.dgDatas.TabToCell(0, this.dgDatas.Rows.Count - 2);
                }
                else
                {
                    this.dt.Clear();
                    this.dt.AddTRow("");
                    this.dgDatas.RefreshEdit();
                    this.dgDatas.FirstDisplayedScrollingRowIndex = this.dgDatas.Rows.Count - 1;
                    this.dgDatas.TabToCell(0, this.dgDatas.Rows.Count - 2);
                }
            }
        }

        
        private void dgDatas_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {

        }

        private void CheckKey(object sender, KeyPressEventArgs e)
        {
            Console.Write("ddddd");
        }

        /// <summary>
        /// A read-only current cell just gets selected, and focus moves on. In the cBM column a
        /// product finder opens, limited to rows with cBeStop = 1, and the chosen cBarCode goes to
        /// dt.SetProductValue. In every editable case, cCheckCount on that row is then unlocked and
        /// focus moves on. Errors are shown in a message box, and focus returns to the grid.
        /// </summary>
        private void CellButtonOnClick(object sender, EventArgs e)
        {
            this.dgDatas.readCard = false;
            if (!this.ProInfo()) return;
            if (this.dgDatas.CurrentCell == null) return;

            if (this.dgDatas.CurrentCell.ReadOnly)
            {
                this.dgDatas.ClearSelection();
                this.dgDatas.CurrentCell.Selected = true;
                this.dgDatas.TabToNextCell();
                return;
            }

            try
            {
                DataGridViewRow dr = this.dgDatas.CurrentRow;
                if (this.dgDatas.CurrentCell.ColumnIndex == this.dgDatas.Columns["cBM"].Index) //点击商品编码时触发事件
                {
                    FrmFinder finder = new FrmFinder("select * from VW_ReportProductInfo where cBeStop = 1");
                    if (finder.ShowDialog() == DialogResult.OK)
                    {
                        int index = this.dgDatas.CurrentRow.Index;
                        this.dt.SetProductValue(index, finder.GetString("cBarCode"));

                        this.dgDatas.TabToNextCell(); //下一个

                    }
                }

                dr.Cells["cCheckCount"].ReadOnly = false;
                this.dgDatas.TabToNextCell();
            }
            catch (Exception e3)
            {
                MessageBox.Show(e3.Message);
            }

            this.dgDatas.Focus();
        }

        

        /// <summary>
        /// Works from the grid's current cell, not from e. It ignores read-only cells and, while
        /// ModSystem.IsFirstLoad is set, every change in "-1" mode.
        /// </summary>
        private void dgDatas_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dgDatas.CurrentCell == null) return;
            if (this.dgDatas.CurrentCell.ReadOnly == true) return;
            if (ModSystem.IsFirstLoad == true)
            {
                if (this.tsbAdd.Tag.ToString() == "-1") return;
            }

            int index;
            try
            {
                // A barcode typed into the placeholder row at the bottom is ignored. On any other
                // row, the barcode is passed to dt.SetProductValue with that row's index.
                if (this.dgDatas.CurrentCell.ColumnIndex == this.dgDatas.Columns["cBM"].Index && this.dgDatas.CurrentCell.RowIndex == this.dgDatas.Rows.Count - 1)
                {
                }
                else if (this.dgDatas.CurrentCell.ColumnIndex == this.dgDatas.Columns["cBM"].Index)
                {
                    index = this.dgDatas.CurrentRow.Index;
                    if (this.dgDatas.CurrentRow.Index == this.dgDatas.Rows.Count - 1) return;
                    this.dt.SetProductValue(index, this.dgDatas.Rows[index].Cells["cBM"].Value.ToString());
                    this.dgDatas.TabToNextCell(); //下一个
                }
                else if (this.dgDatas.CurrentCell.ColumnIndex == this.dgDatas.Columns["cCheckCount"].Index)  //非序号
                {
                    index = this.dgDatas.CurrentRow.Index;    //记录当前选择行
                    DataGridViewRow d = this.dgDatas.CurrentRow;
                    if (d.Cells["cCheckCount"].Value == DBNull.Value) return;
                    // Convert.ToInt32 on the text accepts only whole numbers. For example, "12"
                    // passes, but "12.5" or "abc" throws FormatException, which the catch shows as
                    // a message box before CaculateMoney runs.
                    int Count = Convert.ToInt32(d.Cells["cCheckCount"].Value.ToString());
                    this.CaculateMoney(index); //重新计算金额
                    // After recalculating, the current cell jumps to row 0 and the view scrolls to
                    // the top. The view then scrolls back using IndexInRowCount(index, 1), and the
                    // edited row's cBM cell is reselected so TabToNextCell moves on from there.
                    this.dgDatas.CurrentCell = this.dgDatas.Rows[0].Cells["cBM"];
                    this.dgDatas.FirstDisplayedScrollingRowIndex = 0;
                    this.dgDatas.FirstDisplayedScrollingRowIndex = this.dgDatas.IndexInRowCount(index, 1);
                    this.dgDatas.Rows[index].Selected = true;
                    this.dgDatas.CurrentCell = this.dgDatas.Rows[index].Cells["cBM"];
                    this.dgDatas.TabToNextCell(); //下一个
                }
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message);
            }
        }

        /// <summary>
        /// Asks for confirmation, then runs the delete against tblProductCheckSetBody at once,
        /// before dt.Delete removes the row locally. If the SQL throws, the error is shown and the
        /// row stays in the grid. The grid's row index is used directly as the index into
        /// dt.GetTable().Rows.
        /// </summary>
        private void tsbDel_Click(object sender, EventArgs e)
        {
            if (this.dgDatas.CurrentCell == null) return;
            if (this.dgDatas.CurrentCell.ReadOnly == true) return;
            if (MessageBox.Show(this, "确认要删除该商品吗?", "警告", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != System.Windows.Forms.DialogResult.Yes) return;

            try
            {
                int index = this.dgDatas.CurrentRow.Index;

                string sql = string.Format(@"delete from tblProductCheckSetBody where cProductCheckSetID = '{0}'", Convert.ToString(dt.GetTable().Rows[index]["cID"]).Replace("'", "''"));

                TableAdapterTools.ExecuteSQL(sql);

                this.dt.Delete(index);
                this.dgDatas.FirstDisplayedScrollingRowIndex = this.dgDatas.GetBottomIndex(); //滚动条
            }
            catch (Exception e3)
            {
                MessageBox.Show(e3.Message);
            }

            this.dgDatas.Focus();
        }

        /// <summary>
        /// A new selection updates AppCache.CheckRepository only while a new sheet is being made
        /// (Tag "-1"), and only after ProInfo confirms that a warehouse is chosen; the lines added
        /// after it take their book quantity from that warehouse.
        /// </summary>
        private void cmbRepository_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.tsbAdd.Tag.ToString() == "-1")
            {
                if (!this.ProInfo()) return;
                AppCache.CheckRepository = this.cmbRepository.SelectedValue.ToString();
            }
        }

        /// <summary>
        /// Blocks a duplicate product while a new sheet is being made; in the other modes every
        /// value is accepted.
        /// </summary>
        private void dgDatas_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (this.tsbAdd.Tag.ToString() != "-1")  //Tag不等于-1表示单据已审核，其它情况表示制单
            {
                e.Cancel = false;
                return;
            }

            // Only leaving the product code column (cBM) is validated: cID is hidden and
            // read-only, so it is never the cell being left. A row whose cID is DBNull, null or
            // empty (no product filled in yet) is let through.
            if (e.ColumnIndex != this.dgDatas.Columns["cBM"].Index) return;   //只对产品编码进行验证

            DataGridViewRow d = this.dgDatas.Rows[e.RowIndex];
            
            if (d.Cells["cID"].Value == DBNull.Value) return;
            if (d.Cells["cID"].Value == null) return;
            if (d.Cells["cID"].Value.ToString() == "") return;

            // The count includes the row itself, so two or more matches means a duplicate. For
            // example, barcodes A, B, A give counts 2 for either A row: the warning is shown and
            // leaving the cell is cancelled, so the cursor stays on the code until another
            // product is chosen. Matching is done on cBM, and rows with an empty barcode are
            // never counted.
            int counts = 0;
            for (int i = 0; i < dgDatas.Rows.Count; i++)
            {
                if (Convert.ToString(dgDatas.Rows[i].Cells["cBM"].Value) != "")
                {
                    if (Convert.ToString(dgDatas.Rows[i].Cells["cBM"].Value) == Convert.ToString(d.Cells["cBM"].Value))
                    {
                        counts += 1;
                    }
                }
            }
            if (counts >= 2)
            {
                MessageBox.Show(this, "该商品已经存在，不允许重复输入!", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// This check must pass before saving and before the grid actions run. With no warehouse
        /// selected, it warns the user and returns false.
        /// </summary>
        private bool ProInfo()
        {
            if (this.cmbRepository.SelectedValue == null)
            {
                MessageBox.Show(this, "仓库不能为空！", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// tsbAdd.Tag starts as an empty string, which DataInit reads as new-sheet mode. The grid
        /// columns bind to cBarCode, cID, cName, cUnit, cStockCount, cCheckCount and cDiffer.
        /// cChecked has no DataPropertyName, so its ticks are kept only in the grid. EditOnEnter
        /// with single-cell selection makes the current cell the one the handlers read.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gbExit = new WelteLor.Controls.JY1Button();
            this.gbtnOK = new WelteLor.Controls.JY1Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmbRepository = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tbDes = new System.Windows.Forms.TextBox();
            this.lbUser = new System.Windows.Forms.Label();
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dgDatas = new MultiColHeaderDgv();
            this.cChecked = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cBM = new TextBoxButtonColumn();
            this.cID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cStockCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cCheckCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cDiffer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tsTool = new System.Windows.Forms.ToolStrip();
            this.tsbAdd = new System.Windows.Forms.ToolStripButton();
            this.tsbDel = new System.Windows.Forms.ToolStripButton();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDatas)).BeginInit();
            this.tsTool.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbExit
            // 
            this.gbExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.gbExit.Location = new System.Drawing.Point(690, 520);
            this.gbExit.Name = "gbExit";
            this.gbExit.Size = new System.Drawing.Size(80, 30);
            this.gbExit.TabIndex = 3;
            this.gbExit.Text = "退出";
            this.gbExit.Click += new System.EventHandler(this.gbExit_Click);
            // 
            // gbtnOK
            // 
            this.gbtnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.gbtnOK.Location = new System.Drawing.Point(600, 520);
            this.gbtnOK.Name = "gbtnOK";
            this.gbtnOK.Size = new System.Drawing.Size(80, 30);
            this.gbtnOK.TabIndex = 2;
            this.gbtnOK.Text = "确定";
            this.gbtnOK.Click += new System.EventHandler(this.gbtnOK_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.cmbRepository);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.lbUser);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.dtpDate);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.tbDes);
            this.groupBox1.Location = new System.Drawing.Point(12, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(760, 90);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.Text = "仓库：";
            // 
            // cmbRepository
            // 
            this.cmbRepository.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRepository.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbRepository.FormattingEnabled = true;
            this.cmbRepository.Location = new System.Drawing.Point(66, 20);
            this.cmbRepository.Name = "cmbRepository";
            this.cmbRepository.Size = new System.Drawing.Size(180, 20);
            this.cmbRepository.TabIndex = 0;
            this.cmbRepository.SelectedIndexChanged += new System.EventHandler(this.cmbRepository_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(270, 24);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.Text = "制单人：";
            // 
            // lbUser
            // 
            this.lbUser.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbUser.Location = new System.Drawing.Point(330, 20);
            this.lbUser.Name = "lbUser";
            this.lbUser.Size = new System.Drawing.Size(140, 21);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(490, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.Text = "日期：";
            // 
            // dtpDate
            // 
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDate.Location = new System.Drawing.Point(540, 20);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(140, 21);
            this.dtpDate.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(16, 58);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 12);
            this.label6.Text = "备注：";
            // 
            // tbDes
            // 
            this.tbDes.Location = new System.Drawing.Point(66, 54);
            this.tbDes.Name = "tbDes";
            this.tbDes.Size = new System.Drawing.Size(614, 21);
            this.tbDes.TabIndex = 2;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.dgDatas);
            this.groupBox2.Controls.Add(this.tsTool);
            this.groupBox2.Location = new System.Drawing.Point(12, 104);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(760, 408);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // tsTool
            // 
            this.tsTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbAdd,
            this.tsbDel});
            this.tsTool.Location = new System.Drawing.Point(3, 17);
            this.tsTool.Name = "tsTool";
            this.tsTool.Size = new System.Drawing.Size(754, 25);
            this.tsTool.TabIndex = 0;
            // 
            // tsbAdd
            // 
            this.tsbAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbAdd.Name = "tsbAdd";
            this.tsbAdd.Size = new System.Drawing.Size(36, 22);
            this.tsbAdd.Tag = "";
            this.tsbAdd.Text = "新增";
            this.tsbAdd.Click += new System.EventHandler(this.tsbAdd_Click);
            // 
            // tsbDel
            // 
            this.tsbDel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbDel.Name = "tsbDel";
            this.tsbDel.Size = new System.Drawing.Size(36, 22);
            this.tsbDel.Text = "删除";
            this.tsbDel.Click += new System.EventHandler(this.tsbDel_Click);
            // 
            // dgDatas
            // 
            this.dgDatas.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgDatas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgDatas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cChecked,
            this.cBM,
            this.cID,
            this.cName,
            this.cUnit,
            this.cStockCount,
            this.cCheckCount,
            this.cDiffer});
            this.dgDatas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgDatas.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgDatas.Location = new System.Drawing.Point(3, 42);
            this.dgDatas.MultiSelect = false;
            this.dgDatas.Name = "dgDatas";
            this.dgDatas.RowHeadersWidth = 30;
            this.dgDatas.RowTemplate.Height = 23;
            this.dgDatas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgDatas.Size = new System.Drawing.Size(754, 363);
            this.dgDatas.TabIndex = 1;
            this.dgDatas.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgDatas_CellValidating);
            this.dgDatas.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgDatas_CellValueChanged);
            this.dgDatas.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgDatas_EditingControlShowing);
            // 
            // cChecked
            // 
            this.cChecked.HeaderText = "选择";
            this.cChecked.Name = "cChecked";
            this.cChecked.Width = 40;
            // 
            // cBM
            // 
            this.cBM.DataPropertyName = "cBarCode";
            this.cBM.HeaderText = "商品编码";
            this.cBM.Name = "cBM";
            this.cBM.ButtonClick += new System.EventHandler(this.CellButtonOnClick);
            this.cBM.Width = 120;
            // 
            // cID
            // 
            this.cID.DataPropertyName = "cID";
            this.cID.HeaderText = "商品ID";
            this.cID.Name = "cID";
            this.cID.ReadOnly = true;
            this.cID.Visible = false;
            // 
            // cName
            // 
            this.cName.DataPropertyName = "cName";
            this.cName.HeaderText = "商品名称";
            this.cName.Name = "cName";
            this.cName.ReadOnly = true;
            this.cName.Width = 180;
            // 
            // cUnit
            // 
            this.cUnit.DataPropertyName = "cUnit";
            this.cUnit.HeaderText = "单位";
            this.cUnit.Name = "cUnit";
            this.cUnit.ReadOnly = true;
            this.cUnit.Width = 60;
            // 
            // cStockCount
            // 
            this.cStockCount.DataPropertyName = "cStockCount";
            this.cStockCount.HeaderText = "库存数量";
            this.cStockCount.Name = "cStockCount";
            this.cStockCount.ReadOnly = true;
            this.cStockCount.Width = 90;
            // 
            // cCheckCount
            // 
            this.cCheckCount.DataPropertyName = "cCheckCount";
            this.cCheckCount.HeaderText = "盘点数量";
            this.cCheckCount.Name = "cCheckCount";
            this.cCheckCount.Width = 90;
            // 
            // cDiffer
            // 
            this.cDiffer.DataPropertyName = "cDiffer";
            this.cDiffer.HeaderText = "差异";
            this.cDiffer.Name = "cDiffer";
            this.cDiffer.ReadOnly = true;
            this.cDiffer.Width = 80;
            // 
            // ProductCheckSetForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.gbtnOK);
            this.Controls.Add(this.gbExit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProductCheckSetForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "商品盘点";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tsTool.ResumeLayout(false);
            this.tsTool.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDatas)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
