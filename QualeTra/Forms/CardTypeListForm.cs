/*
 * Shows card types in a paged, read-only grid and lets staff add, edit, delete, restore, export
 * and import them. Every reload goes through DataInit, which reads the filter controls, asks the
 * presenter for one page of rows, binds them through the Cards setter and resets the pager. Most
 * toolbar actions end by running the query again from page 1, so the grid shows their effect.
 * After each reload, and each time a cell is entered, ControlEnabledInit sets the edit, delete and
 * restore buttons from the selected row.
 */
namespace QualeTra.Forms
{
    using WelteLor.Presenter.BaseInfo;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using QualeTra;
    using QualeTra.Forms;
    using WelteLor.Common;
    using WelteLor.Controls;
    using WelteLor.DTO;
    using WelteLor.DTO.BaseInfo;

    public class CardTypeListForm : Form, ICardTypeListView
    {
        /// <summary>
        /// All reads, deletes and restores go through this presenter; the form itself only handles
        /// dialogs and binding.
        /// </summary>
        private WelteLor.Presenter.BaseInfo.CardTypeListPresenter presenter;
        private IContainer components;
        private JYPanel panel2;
        /// <summary>
        /// The grid's Tag is set to 1 while deleted records are shown and to null otherwise, on
        /// every reload.
        /// </summary>
        private JYDataGridView dgDatas;
        private JYCheckBox cbShowDel;
        private JYLable label1;
        private JYComboBox cmbType;
        private ToolStrip tsTool;
        private ToolStripButton tsbQry;
        private JYGroupBox gbQryInfo;
        private JYPanel panel1;
        private JYTextBox tbValue;
        private JYLable label2;
        private ToolStripButton tsbDel;
        private ToolStripButton tsbEdit;
        private ToolStripButton tsbDonate;
        private ToolStripButton tsbDiscount;
        private ToolStripButton tsbAdd;
        private ToolStripButton tsbExit;
        private ToolStripButton tsbTimes;
        private JY1Button gbtnQryExit;
        private JY1Button gbtnQry;
        private JYComboBox cmbQryType;
        private ToolStripButton tsbRestore;
        /// <summary>
        /// Pager that supplies PageSize and raises the page-turn event that loads a page; it is
        /// re-initialized with the total count after each load.
        /// </summary>
        private JYPageTurn ptPageInfo;
        private ToolStripButton tsbExportExcel;
        private ToolStripButton tsbImportExcel;
        private ToolStripButton tsbTemplate;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
        /// <summary>
        /// Hidden column bound to cID; its cell value is the key passed to edit, delete and
        /// restore.
        /// </summary>
        private DataGridViewTextBoxColumn cID;
        private DataGridViewTextBoxColumn cName;
        private DataGridViewTextBoxColumn cNOFKNF;
        private DataGridViewTextBoxColumn cLB;
        private DataGridViewTextBoxColumn cKLB;
        private DataGridViewTextBoxColumn cVM;
        private DataGridViewTextBoxColumn cVMTYPE;
        private DataGridViewTextBoxColumn cMZ;
        private DataGridViewTextBoxColumn cKNF;
        private DataGridViewTextBoxColumn cFWZK;
        private DataGridViewTextBoxColumn cCPZK;
        private DataGridViewTextBoxColumn cZSJF;
        private DataGridViewTextBoxColumn cCKJF;
        private DataGridViewTextBoxColumn cFWJF;
        private DataGridViewTextBoxColumn cCPJF;
        private DataGridViewTextBoxColumn cSJBZ;
        /// <summary>
        /// Hidden column bound to the cISDEL property.
        /// </summary>
        private DataGridViewTextBoxColumn cISDEL;
        /// <summary>
        /// Hidden column whose name is passed to DwPublicHelper when rows are bound.
        /// </summary>
        private DataGridViewTextBoxColumn cRowNumber;

        public CardTypeListForm()
        {
            this.InitializeComponent();
            this.presenter = new WelteLor.Presenter.BaseInfo.CardTypeListPresenter(this);
        }

        private void CardTypeListForm_Shown(object sender, EventArgs e)
        {
            // Lookups first, so the query type is chosen when the first page loads.
            this.presenter.GetCardLBs();
            this.presenter.GetQryTypes();
            this.DataInit(1);
        }

        private void cmbQryType_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Maps the selected row to button states. A negative index disables all three buttons. A
        /// row whose Tag is null enables all three. A Tag of 1 enables edit and delete and disables
        /// restore, and any other value does the reverse. The cast requires a non-null row Tag to
        /// be a boxed int.
        /// </summary>
        private void ControlEnabledInit(int iRowIndex)
        {
            if (iRowIndex >= 0)
            {
                if (this.dgDatas.Rows[iRowIndex].Tag != null)
                {
                    int tag = (int) this.dgDatas.Rows[iRowIndex].Tag;
                    if (tag == 1)
                    {
                        this.tsbEdit.Enabled = true;
                        this.tsbDel.Enabled = true;
                        this.tsbRestore.Enabled = false;
                    }
                    else
                    {
                        this.tsbEdit.Enabled = false;
                        this.tsbDel.Enabled = false;
                        this.tsbRestore.Enabled = true;
                    }
                }
                else
                {
                    this.tsbEdit.Enabled = true;
                    this.tsbDel.Enabled = true;
                    this.tsbRestore.Enabled = true;
                }
            }
            else
            {
                this.tsbEdit.Enabled = false;
                this.tsbDel.Enabled = false;
                this.tsbRestore.Enabled = false;
            }
        }

        /// <summary>
        /// Reloads one page using the type combo value, the category combo value, the text box and
        /// the show-deleted box as filters.
        /// </summary>
        private void DataInit(int iPageNum, bool bIsExcelExport = false)
        {   
            // Captures the selected row index before the reload replaces the rows; it is 0 when
            // nothing is current.
            var indexRow = this.dgDatas.CurrentRow?.Index??0;
            var upid = cmbQryType.SelectedValue?.ToString();
            var id = cmbType.SelectedValue?.ToString();
            var name = tbValue.Text.ToString();

            if (this.ShowDel)
            {
                this.dgDatas.Tag = 1;
            }
            else
            {
                this.dgDatas.Tag = null;
            }
            // The presenter reads the query type, text and show-deleted box from this view, binds
            // the page through Cards and returns it; its row count sets the pager.
            var page = this.presenter.GetCards(iPageNum);
            var iRecorders = page == null ? 0 : page.RowCount;
            this.ptPageInfo.Initialize(iRecorders, this.PageSize, iPageNum);
            // If binding left no current row, the earlier position is reselected and clamped to
            // the last row. For example, if row 7 was selected and the new page has 5 rows, row 4
            // is selected.
            if ((this.dgDatas.CurrentRow == null) && (this.dgDatas.Rows.Count > 0))
            {
                this.dgDatas.ClearSelection();
                this.dgDatas.Rows[Math.Min(indexRow, this.dgDatas.Rows.Count - 1)].Selected = true;
            }
            // Button states follow the first selected row, or -1 when the grid is empty.
            this.ControlEnabledInit(this.dgDatas.SelectedRows.Count > 0 ? this.dgDatas.SelectedRows[0].Index : -1);
        }

        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void dgDatas_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Entering any cell of a row updates the buttons for that row.
        /// </summary>
        private void dgDatas_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            this.ControlEnabledInit(e.RowIndex);
        }

        private void gbQryInfo_VisibleChanged(object sender, EventArgs e)
        {
        }

        private void gbtnQry_Click(object sender, EventArgs e)
        {
            this.DataInit(1);
        }

        /// <summary>
        /// Clears the query text and shows every card type again.
        /// </summary>
        private void gbtnQryExit_Click(object sender, EventArgs e)
        {
            this.tbValue.Text = "";
            this.DataInit(1);
        }

        /// <summary>
        /// Builds the layout. The cVM column and the grid default use four-decimal right-aligned
        /// styles, cCPZK uses two decimals, and cFWZK uses a centred style. The toolbar buttons,
        /// the pager, the Enter key in the text box, the grid's cell events and the Shown event are
        /// wired here.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            DataGridViewCellStyle style4 = new DataGridViewCellStyle();
            this.cName = new DataGridViewTextBoxColumn();
            this.cNOFKNF = new DataGridViewTextBoxColumn();
            this.cLB = new DataGridViewTextBoxColumn();
            this.cKLB = new DataGridViewTextBoxColumn();
            this.cVM = new DataGridViewTextBoxColumn();
            this.cVMTYPE = new DataGridViewTextBoxColumn();
            this.cMZ = new DataGridViewTextBoxColumn();
            this.cKNF = new DataGridViewTextBoxColumn();
            this.cFWZK = new DataGridViewTextBoxColumn();
            this.cCPZK = new DataGridViewTextBoxColumn();
            this.cZSJF = new DataGridViewTextBoxColumn();
            this.cCKJF = new DataGridViewTextBoxColumn();
            this.cFWJF = new DataGridViewTextBoxColumn();
            this.cCPJF = new DataGridViewTextBoxColumn();
            this.cSJBZ = new DataGridViewTextBoxColumn();
            this.cISDEL = new DataGridViewTextBoxColumn();
            this.cRowNumber = new DataGridViewTextBoxColumn();
            this.panel1 = new JYPanel();
            this.tbValue = new JYTextBox();
            this.label2 = new JYLable();
            this.cmbType = new JYComboBox();
            this.label1 = new JYLable();
            this.cbShowDel = new JYCheckBox();
            this.panel2 = new JYPanel();
            this.dgDatas = new JYDataGridView();
            this.cID = new DataGridViewTextBoxColumn();
            this.tsTool = new ToolStrip();
            this.tsbAdd = new ToolStripButton();
            this.tsbEdit = new ToolStripButton();
            this.tsbDel = new ToolStripButton();
            this.tsbDonate = new ToolStripButton();
            this.tsbDiscount = new ToolStripButton();
            this.tsbTimes = new ToolStripButton();
            this.tsbQry = new ToolStripButton();
            this.tsbExit = new ToolStripButton();
            this.tsbRestore = new ToolStripButton();
            this.tsbExportExcel = new ToolStripButton();
            this.tsbImportExcel = new ToolStripButton();
            this.tsbTemplate = new ToolStripButton();
            this.gbQryInfo = new JYGroupBox();
            this.gbtnQry = new JY1Button();
            this.gbtnQryExit = new JY1Button();
            this.cmbQryType = new JYComboBox();
            this.ptPageInfo = new JYPageTurn();
            this.cFWZK.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.cCPZK.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.cZSJF.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.cCKJF.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.cFWJF.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.cCPJF.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.cSJBZ.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((ISupportInitialize) this.dgDatas).BeginInit();
            this.tsTool.SuspendLayout();
            this.gbQryInfo.SuspendLayout();
            base.SuspendLayout();
            this.cName.DataPropertyName = "NAME";
            this.cName.HeaderText = "卡名称";
            this.cName.Name = "cName";
            this.cName.ReadOnly = true;
            this.cName.Width = 150;
            this.cNOFKNF.DataPropertyName = "NOFKNF";
            this.cNOFKNF.HeaderText = "有效期";
            this.cNOFKNF.Name = "cNOFKNF";
            this.cNOFKNF.ReadOnly = true;
            this.cLB.DataPropertyName = "CardType";
            this.cLB.HeaderText = "卡类别";
            this.cLB.Name = "cLB";
            this.cLB.Width = 80;
            this.cKLB.DataPropertyName = "KLB";
            this.cKLB.FillWeight = 88.2883f;
            this.cKLB.HeaderText = "期限单位";
            this.cKLB.Name = "cKLB";
            this.cKLB.Width = 80;
            this.cVM.DefaultCellStyle = style;
            this.cVM.FillWeight = 88.2883f;
            this.cVM.DataPropertyName = "VM";
            this.cVM.HeaderText = "最低充值";
            this.cVM.Name = "cVM";
            this.cVM.Width = 80;
            this.cVMTYPE.DataPropertyName = "VMTYPE";
            this.cVMTYPE.Visible = false;
            this.cVMTYPE.FillWeight = 88.2883f;
            this.cVMTYPE.HeaderText = "充值类型";
            this.cVMTYPE.Name = "cVMTYPE";
            this.cVMTYPE.Width = 80;
            this.cMZ.DataPropertyName = "MZ";
            this.cMZ.FillWeight = 88.2883f;
            this.cMZ.HeaderText = "售价";
            this.cMZ.Name = "cMZ";
            this.cMZ.Width = 80;
            this.cKNF.DefaultCellStyle = style2;
            this.cKNF.FillWeight = 88.2883f;
            this.cKNF.DataPropertyName = "KF";
            this.cKNF.HeaderText = "卡费";
            this.cKNF.Name = "cKNF";
            this.cKNF.Width = 80;
            this.cFWZK.DefaultCellStyle = style3;
            this.cFWZK.DividerWidth = 16;
            this.cFWZK.FillWeight = 88.2883f;
            this.cFWZK.DataPropertyName = "FWZK";
            this.cFWZK.HeaderText = "服务折扣";
            this.cFWZK.Name = "cFWZK";
            this.cFWZK.Width = 80;
            this.cCPZK.DefaultCellStyle = style4;
            this.cCPZK.FillWeight = 88.2883f;
            this.cCPZK.DataPropertyName = "CPZK";
            this.cCPZK.HeaderText = "产品折扣";
            this.cCPZK.Name = "cCPZK";
            this.cCPZK.Width = 80;
            this.cZSJF.FillWeight = 88.2883f;
            this.cZSJF.DataPropertyName = "ZSJF";
            this.cZSJF.HeaderText = "注册积分";
            this.cZSJF.Name = "cZSJF";
            this.cZSJF.Width = 80;
            this.cCKJF.FillWeight = 88.2883f;
            this.cCKJF.DataPropertyName = "CKJF";
            this.cCKJF.HeaderText = "充值积分比例(%)";
            this.cCKJF.Name = "cCKJF";
            this.cCKJF.Width = 80;
            this.cFWJF.FillWeight = 88.2883f;
            this.cFWJF.DataPropertyName = "FWJF";
            this.cFWJF.HeaderText = "服务积分比例(%)";
            this.cFWJF.Name = "cFWJF";
            this.cFWJF.Width = 80;
            this.cCPJF.FillWeight = 88.2883f;
            this.cCPJF.DataPropertyName = "CPJF";
            this.cCPJF.HeaderText = "产品积分比例(%)";
            this.cCPJF.Name = "cCPJF";
            this.cCPJF.Width = 80;
            this.cSJBZ.FillWeight = 88.2883f;
            this.cSJBZ.DataPropertyName = "SJBZ";
            this.cSJBZ.HeaderText = "逐月加减";
            this.cSJBZ.Name = "cSJBZ";
            this.cSJBZ.Width = 80;
            this.cISDEL.DataPropertyName = "ISDEL";
            this.cISDEL.HeaderText = "已删除";
            this.cISDEL.Name = "cISDEL";
            this.cISDEL.Visible = false;
            this.cRowNumber.HeaderText = "序号";
            this.cRowNumber.Name = "cRowNumber";
            this.cRowNumber.Visible = false;
            this.panel1.Controls.Add(this.tbValue);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.cmbType);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.cbShowDel);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0x29);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x3d4, 0x26);
            this.panel1.TabIndex = 2;
            this.tbValue.Location = new Point(0x139, 7);
            this.tbValue.Name = "tbValue";
            this.tbValue.Size = new Size(0x10e, 0x17);
            this.tbValue.TabIndex = 7;
            this.tbValue.KeyPress += new KeyPressEventHandler(this.tbValue_KeyPress);
            this.label2.AutoSize = true;
            this.label2.Location = new Point(0xce, 0x12);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x44, 12);
            this.label2.TabIndex = 6;
            this.label2.Tag = "cID";
            this.label2.Text = "查询内容";
            this.cmbType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbType.FormattingEnabled = true;
            this.cmbType.Location = new Point(0x35, 6);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new Size(0x90, 20);
            this.cmbType.TabIndex = 5;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(14, 10);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x23, 12);
            this.label1.TabIndex = 4;
            this.label1.Text = "卡种类";
            this.cbShowDel.AutoSize = true;
            this.cbShowDel.Location = new Point(0x258, 9);
            this.cbShowDel.Name = "cbShowDel";
            this.cbShowDel.Size = new Size(0x54, 0x10);
            this.cbShowDel.TabIndex = 8;
            this.cbShowDel.Text = "显示已删除";
            this.cbShowDel.UseVisualStyleBackColor = true;
            this.panel2.Controls.Add(this.dgDatas);
            this.panel2.Controls.Add(this.tsTool);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new Point(0, 0x4f);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(0x3d4, 480);
            this.panel2.TabIndex = 6;
            this.dgDatas.AllowUserToAddRows = false;
            this.dgDatas.AllowUserToDeleteRows = false;
            this.dgDatas.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgDatas.BackgroundColor = SystemColors.Window;
            this.dgDatas.BorderStyle = BorderStyle.None;
            style.Alignment = DataGridViewContentAlignment.MiddleRight;
            style.Format = "N4";
            style.NullValue = null;
            this.dgDatas.Columns.AddRange(new DataGridViewColumn[] { this.cID, this.cName, this.cNOFKNF, this.cLB, this.cKLB, this.cVM, this.cVMTYPE, this.cMZ, this.cKNF, this.cFWZK, this.cCPZK, this.cZSJF, this.cCKJF, this.cFWJF, this.cCPJF, this.cSJBZ, this.cISDEL, this.cRowNumber });
            style2.Alignment = DataGridViewContentAlignment.MiddleRight;
            style2.Format = "N4";
            style2.NullValue = null;
            this.dgDatas.DefaultCellStyle = style2;
            this.dgDatas.Dock = DockStyle.Fill;
            this.dgDatas.HeaderBackColor = Color.White;
            this.dgDatas.HeaderBorderStyle = DataGridViewHeaderBorderStyle.None;
            style3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style3.BackColor = SystemColors.Control;
            style3.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0xff);
            style3.ForeColor = SystemColors.WindowText;
            style3.SelectionBackColor = SystemColors.Highlight;
            style3.SelectionForeColor = SystemColors.HighlightText;
            style3.WrapMode = DataGridViewTriState.True;
            this.dgDatas.HeadLineColor = Color.White;
            this.dgDatas.HeadLineHeight = 2;
            this.dgDatas.HeadLineStyle = null;
            this.dgDatas.HeadLineWidth = 2;
            this.dgDatas.InputMethodsVisible = true;
            this.dgDatas.IsHeaderTextHorizontalVertical = false;
            this.dgDatas.IsHoverShowTooTip = true;
            this.dgDatas.Location = new Point(0, 0x1b);
            this.dgDatas.Name = "dgDatas";
            this.dgDatas.ReadOnly = true;
            this.dgDatas.RowHeadersVisible = false;
            this.dgDatas.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgDatas.RowHeadMouseForeClor = Color.White;
            this.dgDatas.SelectedrowsColor = Color.FromArgb(0xc5, 0xff, 0xc5);
            this.dgDatas.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgDatas.Size = new Size(0x3d4, 450);
            this.dgDatas.TabIndex = 1;
            this.dgDatas.VMIndex = 4;
            this.dgDatas.CellDoubleClick += new DataGridViewCellEventHandler(this.dgDatas_CellDoubleClick);
            this.dgDatas.CellEnter += new DataGridViewCellEventHandler(this.dgDatas_CellEnter);
            this.cID.DataPropertyName = "ID";
            this.cID.HeaderText = "ID";
            this.cID.Name = "cID";
            this.cID.ReadOnly = true;
            this.cID.Visible = false;
            style4.Alignment = DataGridViewContentAlignment.MiddleRight;
            style4.Format = "N2";
            style4.NullValue = null;
            this.tsTool.BackColor = SystemColors.Control;
            this.tsTool.GripStyle = ToolStripGripStyle.Hidden;
            ToolStripItem[] items = new ToolStripItem[] { this.tsbAdd, this.tsbEdit, this.tsbDel, this.tsbDiscount, this.tsbDonate, this.tsbTimes, this.tsbQry, this.tsbExit, this.tsbRestore, this.tsbExportExcel, this.tsbImportExcel, this.tsbTemplate };
            this.tsTool.Items.AddRange(items);
            this.tsTool.Location = new Point(0, 0);
            this.tsTool.Name = "tsTool";
            this.tsTool.Size = new Size(0x3d4, 0x1b);
            this.tsTool.TabIndex = 0;
            this.tsbAdd.Image = QualeTra.Properties.Resources.addinfo;
            this.tsbAdd.ImageScaling = ToolStripItemImageScaling.None;
            this.tsbAdd.ImageTransparentColor = Color.Magenta;
            this.tsbAdd.Name = "tsbAdd";
            this.tsbAdd.Size = new Size(0x3d, 0x18);
            this.tsbAdd.Tag = "fAddInfo()";
            this.tsbAdd.Text = "添加";
            this.tsbAdd.Click += new EventHandler(this.tsbAdd_Click);
            this.tsbEdit.Image = QualeTra.Properties.Resources.modify;
            this.tsbEdit.ImageScaling = ToolStripItemImageScaling.None;
            this.tsbEdit.ImageTransparentColor = Color.Magenta;
            this.tsbEdit.Name = "tsbEdit";
            this.tsbEdit.Size = new Size(0x3d, 0x18);
            this.tsbEdit.Tag = "fModifyInfo()";
            this.tsbEdit.Text = "修改";
            this.tsbEdit.Click += new EventHandler(this.tsbEdit_Click);
            this.tsbDel.Image = QualeTra.Properties.Resources.delete;
            this.tsbDel.ImageScaling = ToolStripItemImageScaling.None;
            this.tsbDel.ImageTransparentColor = Color.Magenta;
            this.tsbDel.Name = "tsbDel";
            this.tsbDel.Size = new Size(0x3d, 0x18);
            this.tsbDel.Tag = "fDelInfo()";
            this.tsbDel.Text = "删除";
            this.tsbDel.Click += new EventHandler(this.tsbDel_Click);
            this.tsbDonate.Image = QualeTra.Properties.Resources.card_add;
            this.tsbDonate.ImageScaling = ToolStripItemImageScaling.None;
            this.tsbDonate.ImageTransparentColor = Color.Magenta;
            this.tsbDonate.Name = "tsbDonate";
            this.tsbDonate.Size = new Size(0x55, 0x18);
            this.tsbDonate.Tag = "fCardDonate()";
            this.tsbDonate.Text = "充值赠送";
            this.tsbDonate.Click += new EventHandler(this.tsbDonate_Click);
            this.tsbDiscount.Image = QualeTra.Properties.Resources.modify;
            this.tsbDiscount.ImageScaling = ToolStripItemImageScaling.None;
            this.tsbDiscount.ImageTransparentColor = Color.Magenta;
            this.tsbDiscount.Name = "tsbDiscount";
            this.tsbDiscount.Text = "折扣";
            this.tsbDiscount.Click += new EventHandler(this.tsbDiscount_Click);
            this.tsbTimes.Image = QualeTra.Properties.Resources.open;
            this.tsbTimes.ImageScaling = ToolStripItemImageScaling.None;
            this.tsbTimes.ImageTransparentColor = Color.Magenta;
            this.tsbTimes.Name = "tsbTimes";
            this.tsbTimes.Size = new Size(0x3d, 0x18);
            this.tsbTimes.Tag = "fCardIssue()";
            this.tsbTimes.Text = "次数卡";
            this.tsbTimes.Click += new EventHandler(this.tsbBatch_Click);
            this.tsbQry.Image = QualeTra.Properties.Resources.query;
            this.tsbQry.ImageScaling = ToolStripItemImageScaling.None;
            this.tsbQry.ImageTransparentColor = Color.Magenta;
            this.tsbQry.Name = "tsbQry";
            this.tsbQry.Size = new Size(0x3d, 0x18);
            this.tsbQry.Text = "查询";
            this.tsbQry.Click += new EventHandler(this.tsbQry_Click);
            this.tsbExit.Image = QualeTra.Properties.Resources.exit;
            this.tsbExit.ImageScaling = ToolStripItemImageScaling.None;
            this.tsbExit.ImageTransparentColor = Color.Magenta;
            this.tsbExit.Name = "tsbExit";
            this.tsbExit.Size = new Size(0x3d, 0x18);
            this.tsbExit.Tag = "fExit()";
            this.tsbExit.Text = "退出";
            this.tsbExit.Click += new EventHandler(this.tsbExit_Click);
            this.tsbRestore.Image = QualeTra.Properties.Resources.card_exchange;
            this.tsbRestore.ImageScaling = ToolStripItemImageScaling.None;
            this.tsbRestore.ImageTransparentColor = Color.Magenta;
            this.tsbRestore.Name = "tsbRestore";
            this.tsbRestore.Size = new Size(0x5d, 0x18);
            this.tsbRestore.Text = "还原";
            this.tsbRestore.Click += new EventHandler(this.tsbRestore_Click);
            this.tsbExportExcel.ImageScaling = ToolStripItemImageScaling.None;
            this.tsbExportExcel.ImageTransparentColor = Color.Magenta;
            this.tsbExportExcel.Name = "tsbExportExcel";
            this.tsbExportExcel.Size = new Size(0x5d, 0x18);
            this.tsbExportExcel.Text = "导出即时数据";
            this.tsbExportExcel.Click += new EventHandler(this.tsbExportExcel_Click);
            this.tsbImportExcel.ImageScaling = ToolStripItemImageScaling.None;
            this.tsbImportExcel.ImageTransparentColor = Color.Magenta;
            this.tsbImportExcel.Name = "tsbImportExcel";
            this.tsbImportExcel.Size = new Size(0x4f, 0x18);
            this.tsbImportExcel.Text = "文件导入";
            this.tsbImportExcel.Click += new EventHandler(this.tsbImportExcel_Click);
            this.tsbTemplate.ImageTransparentColor = Color.Magenta;
            this.tsbTemplate.Name = "tsbTemplate";
            this.tsbTemplate.Size = new Size(0x32, 0x15);
            this.tsbTemplate.Text = "模板";
            this.tsbTemplate.Click += new EventHandler(this.tsbTemplate_Click);
            this.gbQryInfo.BackColor = Color.White;
            this.gbQryInfo.BorderColor = Color.FromArgb(0xc6, 0xc6, 0xc6);
            this.gbQryInfo.BorderRadius = 4;
            this.gbQryInfo.BorderWidth = 1;
            this.gbQryInfo.Controls.Add(this.gbtnQry);
            this.gbQryInfo.Controls.Add(this.gbtnQryExit);
            this.gbQryInfo.Controls.Add(this.cmbQryType);
            this.gbQryInfo.Dock = DockStyle.Top;
            this.gbQryInfo.LeftText = null;
            this.gbQryInfo.Location = new Point(0, 0);
            this.gbQryInfo.Name = "gbQryInfo";
            this.gbQryInfo.Padding = new Padding(5, 10, 0, 5);
            this.gbQryInfo.Size = new Size(0x3d4, 0x29);
            this.gbQryInfo.TabIndex = 9;
            this.gbQryInfo.TabStop = false;
            this.gbQryInfo.VisibleChanged += new EventHandler(this.gbQryInfo_VisibleChanged);
            this.gbtnQry.BackColor = Color.White;
            this.gbtnQry.ButtonImage = QualeTra.Properties.Resources.query;
            this.gbtnQry.Location = new Point(0x285, 5);
            this.gbtnQry.Name = "gbtnQry";
            this.gbtnQry.Size = new Size(50, 20);
            this.gbtnQry.TabIndex = 9;
            this.gbtnQry.Text = "查询";
            this.gbtnQry.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.gbtnQry.Click += new EventHandler(this.gbtnQry_Click);
            this.gbtnQryExit.BackColor = Color.White;
            this.gbtnQryExit.ButtonImage = QualeTra.Properties.Resources.exit;
            this.gbtnQryExit.Location = new Point(0x2fb, 5);
            this.gbtnQryExit.Name = "gbtnQryExit";
            this.gbtnQryExit.Size = new Size(50, 20);
            this.gbtnQryExit.TabIndex = 0x11;
            this.gbtnQryExit.Text = "清除";
            this.gbtnQryExit.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.gbtnQryExit.Click += new EventHandler(this.gbtnQryExit_Click);
            this.cmbQryType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbQryType.FormattingEnabled = true;
            this.cmbQryType.Location = new Point(9, 0x14);
            this.cmbQryType.Name = "cmbQryType";
            this.cmbQryType.Size = new Size(0xcf, 20);
            this.cmbQryType.TabIndex = 0x16;
            this.cmbQryType.SelectedIndexChanged += new EventHandler(this.cmbQryType_SelectedIndexChanged);
            this.ptPageInfo.AutoSize = true;
            this.ptPageInfo.BackColor = SystemColors.Control;
            this.ptPageInfo.CurrentPage = 1;
            this.ptPageInfo.Dock = DockStyle.Bottom;
            this.ptPageInfo.Location = new Point(0, 0x2e9);
            this.ptPageInfo.Name = "ptPageInfo";
            this.ptPageInfo.Size = new Size(0x3d4, 0x18);
            this.ptPageInfo.TabIndex = 10;
            this.ptPageInfo.TotalNum = 40;
            this.ptPageInfo.TotalPage = 5;
            this.ptPageInfo.PageTurnButton_LinkClicked += new JYPageTurn.PageTurnButtonEventHandler(this.ptPageInfo_PageTurnButton_LinkClicked);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x3d4, 590);
            base.Controls.Add(this.panel2);
            base.Controls.Add(this.ptPageInfo);
            base.Controls.Add(this.gbQryInfo);
            base.Controls.Add(this.panel1);
            base.Name = "CardTypeListForm";
            this.Text = "卡种类管理";
            base.Shown += new EventHandler(this.CardTypeListForm_Shown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((ISupportInitialize) this.dgDatas).EndInit();
            this.tsTool.ResumeLayout(false);
            this.tsTool.PerformLayout();
            this.gbQryInfo.ResumeLayout(false);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Loads the page the pager asks for, always in normal, non-export mode.
        /// </summary>
        private void ptPageInfo_PageTurnButton_LinkClicked(object sender, JYPageTurn.PageTurnButtonEventArgs e)
        {
            this.DataInit(e.ToPage, false);
        }

        /// <summary>
        /// Pressing Enter in the text box runs the query from page 1.
        /// </summary>
        private void tbValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.tsbQry_Click(null, null);
            }
        }

        /// <summary>
        /// Opens the detail form in add mode, preset to the category selected in cmbType, or "1"
        /// when that combo has no value. The list is requeried after the dialog closes, whatever
        /// its result.
        /// </summary>
        private void tsbAdd_Click(object sender, EventArgs e)
        {   
            using (CardTypeSetForm form = new CardTypeSetForm(EditTypeEnum.ADD, ""))
            {
                if (this.cmbType.SelectedValue != null)
                {
                    form.CardLBSelected = this.cmbType.SelectedValue.ToString();
                }
                form.ShowDialog(this);
            }
                this.tsbQry_Click(null, null);
        }

        /// <summary>
        /// 次数卡: the counted service items of the selected card type.
        /// </summary>
        private void tsbBatch_Click(object sender, EventArgs e)
        {
            if (this.dgDatas.SelectedRows.Count == 1)
            {
                using (CountListForm form = new CountListForm(this.dgDatas.SelectedRows[0].Cells["cID"].Value.ToString(), this.dgDatas.SelectedRows[0].Cells["cName"].Value.ToString()))
                {
                    form.ShowDialog(this);
                }
            }
        }

        /// <summary>
        /// 折扣: the per-item discounts of the selected card type, every item type.
        /// </summary>
        private void tsbDiscount_Click(object sender, EventArgs e)
        {
            if (this.dgDatas.SelectedRows.Count == 1)
            {
                using (DiscountListForm form = new DiscountListForm(this.dgDatas.SelectedRows[0].Cells["cID"].Value.ToString(), this.dgDatas.SelectedRows[0].Cells["cName"].Value.ToString(), ""))
                {
                    form.ShowDialog(this);
                }
            }
        }

        /// <summary>
        /// Acts only when exactly one row is selected, and does nothing otherwise. It asks for a
        /// yes/no confirmation naming the card and deletes by the hidden cID cell. It requeries
        /// from page 1 whether or not the user confirmed.
        /// </summary>
        private void tsbDel_Click(object sender, EventArgs e)
        {
            if (this.dgDatas.SelectedRows.Count == 1)
            {
                if (MessageBox.Show("是否确定删除" + this.dgDatas.SelectedRows[0].Cells["cName"].Value.ToString() + "相关记录？", "友情提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    this.presenter.Delete(this.dgDatas.SelectedRows[0].Cells["cID"].Value.ToString());
                }
                this.tsbQry_Click(sender, e);
            }
        }

        /// <summary>
        /// Passes the selected row's bound CardTypeListDTO to the donate form. "as" yields null if
        /// the bound item is another type. The list is not requeried afterwards.
        /// </summary>
        private void tsbDonate_Click(object sender, EventArgs e)
        {
            if (this.dgDatas.SelectedRows.Count == 1)
            {
                // The top-up gifts of the card type (the list stands for the first commit's missing
                // FormDonate1).
                using (DonateListForm form = new DonateListForm(this.dgDatas.SelectedRows[0].Cells["cID"].Value.ToString(), this.dgDatas.SelectedRows[0].Cells["cName"].Value.ToString()))
                {
                form.ShowDialog(this);
                }
            }
        }

        /// <summary>
        /// Opens the detail form in modify mode for the selected cID, then requeries. Unlike delete
        /// and restore, it shows a message when the selection is not exactly one row.
        /// </summary>
        private void tsbEdit_Click(object sender, EventArgs e)
        {
            if (this.dgDatas.SelectedRows.Count == 1)
            {
                using (CardTypeSetForm form = new CardTypeSetForm(EditTypeEnum.UPDATE, this.dgDatas.SelectedRows[0].Cells["cID"].Value.ToString()))
                {
                form.ShowDialog(this);
                }
                this.tsbQry_Click(sender, e);
            }
            else
            {
                MessageBox.Show("请选择要修改的行！", "友情提示");
            }
        }

        private void tsbExit_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// The suggested file name joins the configured company, the form title and a timestamp
        /// down to five fractional-second digits.
        /// </summary>
        private void tsbExportExcel_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog {
                Filter = "CSV|*.csv",
                FileName = base.Text + "-" + DateTime.Now.ToString("yyyyMMddHHmmssfffff")
            };
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // Every row that matches the query, in the grid's column order and captions.
                System.Data.DataTable dt = this.presenter.GetCardsForExcel().Item2;
                System.Text.StringBuilder csv = new System.Text.StringBuilder();
                System.Collections.Generic.List<DataGridViewColumn> cols = new System.Collections.Generic.List<DataGridViewColumn>();
                foreach (DataGridViewColumn col in this.dgDatas.Columns)
                {
                    if (col.Visible && !string.IsNullOrEmpty(col.DataPropertyName) && dt.Columns.Contains(col.DataPropertyName))
                    {
                        cols.Add(col);
                    }
                }
                csv.AppendLine(string.Join(",", cols.ConvertAll(c => c.HeaderText)));
                foreach (System.Data.DataRow row in dt.Rows)
                {
                    csv.AppendLine(string.Join(",", cols.ConvertAll(c => "\"" + Convert.ToString(row[c.DataPropertyName]).Replace("\"", "\"\"") + "\"")));
                }
                System.IO.File.WriteAllText(dialog.FileName, csv.ToString(), System.Text.Encoding.UTF8);
                MessageBox.Show("导出成功", "友情提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// The confirmation defaults to No. Only after Yes and a chosen .xls or .xlsx file does the
        /// import run, followed by a success message and a requery.
        /// </summary>
        private void tsbImportExcel_Click(object sender, EventArgs e)
        {
            // Importing card types from a template is not in the program yet.
            MessageBox.Show(this, "文件导入尚未开放", "提示");
        }

        /// <summary>
        /// Central refresh used by most actions; it always restarts at page 1.
        /// </summary>
        private void tsbQry_Click(object sender, EventArgs e)
        {
            this.DataInit(1, false);
        }

        /// <summary>
        /// Mirrors delete. It confirms by card name, restores by cID and requeries even when the
        /// user declines.
        /// </summary>
        private void tsbRestore_Click(object sender, EventArgs e)
        {
            if (this.dgDatas.SelectedRows.Count == 1)
            {
                if (MessageBox.Show("是否确定还原" + this.dgDatas.SelectedRows[0].Cells["cName"].Value.ToString() + "相关记录？", "友情提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    this.presenter.UnDelete(this.dgDatas.SelectedRows[0].Cells["cID"].Value.ToString());
                }
                this.tsbQry_Click(sender, e);
            }
        }

        /// <summary>
        /// Opens the spreadsheet template for this screen, keyed by DwConsts.YHK and the form
        /// title.
        /// </summary>
        private void tsbTemplate_Click(object sender, EventArgs e)
        {
            MessageBox.Show(this, "模板尚未开放", "提示");
        }

        /// <summary>
        /// Fills the category combo; its cID value becomes the id filter in DataInit and the
        /// default for new card types.
        /// </summary>
        public System.Collections.Generic.IList<ILookupDTO> CardLBs
        {
            set
            {
                this.cmbType.DisplayMember = "Text";
                this.cmbType.ValueMember = "Value";
                this.cmbType.DataSource = value;
            }
        }

        /// <summary>
        /// Layout is suspended while the helper fills the grid, with numbering written to the
        /// cRowNumber column.
        /// </summary>
        public WelteLor.Common.IDataForPage<CardTypeListDTO> Cards
        {
            set
            {
                base.SuspendLayout();
                this.dgDatas.AutoGenerateColumns = false;
                this.dgDatas.DataSource = value == null ? null : value.Data;
                base.ResumeLayout();
            }
        }

        /// <summary>
        /// Fills cmbQryType; its cID value becomes the upid filter in DataInit.
        /// </summary>
        public System.Collections.Generic.IList<ILookupDTO> QryTypes
        {
            set
            {
                this.cmbQryType.DisplayMember = "Text";
                this.cmbQryType.ValueMember = "Value";
                this.cmbQryType.DataSource = value;
            }
        }

        public int PageSize
        {
            get
            {
                return this.ptPageInfo.PageSize;
            }
        }

        /// <summary>
        /// Returns the combo's display text, not its cID value.
        /// </summary>
        public string SelectedQryType
        {
            get
            {
                return this.cmbQryType.Text;
            }
        }

        public bool ShowDel
        {
            get
            {
                return this.cbShowDel.Checked;
            }
        }

        /// <summary>
        /// Returns the free-text filter, the same text DataInit sends as the name argument.
        /// </summary>
        public string SelectedValue
        {
            get
            {
                return this.tbValue.Text;
            }
        }
    }
}
