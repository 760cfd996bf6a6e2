/*
 * Shows members as a paged grid and routes every data action through MembershipListPresenter,
 * which is given this form as its view. The presenter reads the query type, query value and page
 * size from this form's properties and sends results back through the Memberships setter. When the
 * form is first shown, it builds the query-type combo and then loads page 1. The toolbar actions
 * edit, delete and restore the grid's current row, identified by the hidden cID column. Delete and
 * restore then reload page 1, and a query panel floats over the grid's top-right corner.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WelteLor.Common;
using WelteLor.Controls;
using WelteLor.DTO.BaseInfo;
using WelteLor.Presenter.BaseInfo;

namespace QualeTra.Forms
{
    public class MembershipListForm : Form, IMembershipListView
    {
        #region 成员变量

        /// <summary>
        /// 表示器
        /// </summary>
        private MembershipListPresenter m_presenter;

        private IContainer components;
        private JYPanel panel2;
        private JYDataGridView dgDatas;
        private JYCheckBox cbShowDel;
        private JYLable label1;
        private ToolStrip tsTool;
        private ToolStripButton tsbQry;
        private JYGroupBox gbQryInfo;
        private JYPanel panel1;
        private JYTextBox tbValue;
        private JYLable label2;
        private ToolStripButton tsbDel;
        private ToolStripButton tsbEdit;
        private ToolStripButton tsbAdd;
        private ToolStripButton tsbExit;
        private JY1Button gbtnQryExit;
        private JY1Button gbtnQry;
        private JYComboBox cmbQryType;
        private ToolStripButton tsbRestore;
        private JYPageTurn ptPageInfo;
        /// <summary>
        /// Hidden column bound to the ID property; the edit, delete and restore handlers look it up
        /// by the name "cID", so renaming the column breaks them.
        /// </summary>
        private DataGridViewTextBoxColumn cID;
        private DataGridViewTextBoxColumn cTBM;
        private DataGridViewTextBoxColumn cName;
        private DataGridViewTextBoxColumn cTJG;
        private DataGridViewTextBoxColumn cISDEL;
        private DataGridViewTextBoxColumn cRowNumber;

        /// <summary>
        /// 显示是否删除
        /// </summary>
        public bool ShowDel
        {
            // The query panel's show-deleted box.
            get { return this.cbShowDel.Checked; }
        }

        /// <summary>
        /// 选择查询方式
        /// </summary>
        public string SelectedQryType
        {
            // The first combo entry has a null value, so choosing it yields an empty string; the
            // other entries yield "NAME" or "ISDEL".
            get { return (this.cmbQryType.SelectedValue == null) ? "" : this.cmbQryType.SelectedValue.ToString(); }
        }


        /// <summary>
        /// 查询值
        /// </summary>
        public string QryValue
        {
            // Surrounding spaces are removed, so "  Li " is passed on as "Li".
            get { return this.tbValue.Text.Trim(); }
        }

        /// <summary>
        /// 页大小
        /// </summary>
        public int PageSize
        {
            // Every request asks for a fixed 10 rows per page.
            get { return 10; }
        }

        /// <summary>
        /// 会员数据
        /// </summary>
        public IDataForPage<MembershipListDTO> Memberships
        {
            set
            {
                // Column generation is off, so only the designer columns appear, each filled
                // through its DataPropertyName.
                this.dgDatas.AutoGenerateColumns = false;
                this.dgDatas.DataSource = (value == null) ? null : value.Data;
                // A null result clears the grid and sets the pager to 0 pages.
                this.ptPageInfo.PageCount = (value == null) ? 0 : value.TotalPage;
                this.ptPageInfo.TotalNum = (value == null) ? 0 : value.RowCount;
            }
        }
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public MembershipListForm()
        {
            InitializeComponent();

            // Created after InitializeComponent, so the controls the view properties read already
            // exist.
            this.m_presenter = new MembershipListPresenter(this);
        }
        #endregion

        #region 设置查询
        /// <summary>
        /// Builds the query-type choices from the checkbox state: three entries when it is checked
        /// and two when it is not, always starting with a null-valued entry.
        /// </summary>
        private void SetCmb()
        {
            //是否删除
            if (cbShowDel.Checked)
            {
                List<ComboTransferInfo> computeFruit1 = new List<ComboTransferInfo>();

                ComboTransferInfo fruit = new ComboTransferInfo();
                fruit.rText = "全部";
                fruit.value = null;
                fruit.saveValue = null;
                computeFruit1.Add(fruit);
                ComboTransferInfo fruit1 = new ComboTransferInfo();
                fruit1.rText = "名称";
                fruit1.value = "NAME";
                fruit1.saveValue = "NAME";
                computeFruit1.Add(fruit1);
                ComboTransferInfo fruit2 = new ComboTransferInfo();
                fruit2.rText = "是否删除";
                fruit2.value = "ISDEL";
                fruit2.saveValue = "ISDEL";
                computeFruit1.Add(fruit2);

                // The arguments name rText as the shown text and value as the value field, with
                // the same default text as the first entry.
                this.cmbQryType.Custom(computeFruit1, "rText", "value", "全部");
                // Selecting index 0 raises SelectedIndexChanged, which hides the value box because
                // the first entry's value is null.
                this.cmbQryType.SelectedIndex = 0;
            }
            else
            {
                List<ComboTransferInfo> computeFruit2 = new List<ComboTransferInfo>();

                ComboTransferInfo fruit = new ComboTransferInfo();
                fruit.rText = "全部";
                fruit.value = null;
                fruit.saveValue = null;
                computeFruit2.Add(fruit);
                ComboTransferInfo fruit1 = new ComboTransferInfo();
                fruit1.rText = "名称";
                fruit1.value = "NAME";
                fruit1.saveValue = "NAME";
                computeFruit2.Add(fruit1);

                this.cmbQryType.Custom(computeFruit2, "rText", "value", "全部");
                this.cmbQryType.SelectedIndex = 0;
            }
        }
        #endregion

        #region 显示完成
        /// <summary>
        /// 显示完成后设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MembershipListForm_Shown(object sender, EventArgs e)
        {
            // Runs before the first load, so SelectedQryType already has a selection when the
            // presenter queries.
            SetCmb();

            //加载
            DataInit(1);
        }
        #endregion

        #region 数据初始化
        /// <summary>
        /// 加载数据
        /// </summary>
        /// <param name="iPageNum"></param>
        private void DataInit(int iPageNum)
        {
            //更新页码
            this.ptPageInfo.PageNum = iPageNum;
            //更新显示数据
            this.m_presenter.GetMemberships(iPageNum);

            //状态
            this.tsbAdd.Enabled = true;
            // The buttons follow the row count after loading: Add is always enabled, and Edit,
            // Delete and Restore need a row.
            this.tsbEdit.Enabled = (this.dgDatas.Rows.Count < 1) ? false : true;
            this.tsbDel.Enabled = (this.dgDatas.Rows.Count < 1) ? false : true;
            this.tsbRestore.Enabled = (this.dgDatas.Rows.Count < 1) ? false : true;
        }
        #endregion

        #region 按钮相关
        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbAdd_Click(object sender, EventArgs e)
        {
            // Opens the add dialog with this form as the owner and reloads page 1 after a save.
            using (MembershipSetForm form = new MembershipSetForm(EditTypeEnum.ADD, ""))
            {
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    DataInit(1);
                }
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbDel_Click(object sender, EventArgs e)
        {
            // Selection is single and full-row, so the current cell's row is the one selected
            // member.
            int rowIndex = this.dgDatas.CurrentCell.RowIndex;

            // Stops when the row index is negative, before any cell is read.
            if (rowIndex < 0)
            {
                return;
            }

            // The hidden ID text is passed to the presenter, and the outcome is shown to the user.
            if (MessageBox.Show(this, "确定要彻底删除该项目包吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            MessageBox.Show(this, this.m_presenter.Delete(
                this.dgDatas.Rows[rowIndex].Cells["cID"].Value.ToString()
                ) ? "删除成功" : "删除失败", "提示");

            // Reloads from page 1 so the grid and the button states reflect the deletion, even if
            // another page was showing.
            DataInit(1);
        }

        /// <summary>
        /// 编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbEdit_Click(object sender, EventArgs e)
        {
            int rowIndex = this.dgDatas.CurrentCell.RowIndex;

            if (rowIndex < 0)
            {
                return;
            }

            // The edit dialog reads the package again by ID, not the values shown in the grid row,
            // and the current page is reloaded after a save.
            using (MembershipSetForm form = new MembershipSetForm(EditTypeEnum.UPDATE, this.dgDatas.Rows[rowIndex].Cells["cID"].Value.ToString()))
            {
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    DataInit(this.ptPageInfo.PageNum);
                }
            }
        }

        /// <summary>
        /// 恢复
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbRestore_Click(object sender, EventArgs e)
        {
            int rowIndex = this.dgDatas.CurrentCell.RowIndex;

            if (rowIndex < 0)
            {
                return;
            }

            // Same flow as delete: read the ID, call the presenter, and show the outcome.
            MessageBox.Show(this, this.m_presenter.UnDelete(
                this.dgDatas.Rows[rowIndex].Cells["cID"].Value.ToString()
                ) ? "恢复成功" : "恢复失败", "提示");

            // Returns to page 1 after the restore.
            DataInit(1);
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbQry_Click(object sender, EventArgs e)
        {
            // Showing the panel raises VisibleChanged, which resets the query type and moves the
            // panel into place.
            this.gbQryInfo.Visible = !this.gbQryInfo.Visible;
        }

        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 查询操作相关按钮
        /// <summary>
        /// 查询退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gbtnQryExit_Click(object sender, EventArgs e)
        {
            // Hiding the panel does not reload the data.
            this.gbQryInfo.Visible = false;
        }

        /// <summary>
        /// 查询类型变更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbQryType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selection can be null while the combo is being rebound, and there is nothing to
            // inspect then.
            if (this.cmbQryType.SelectedItem == null)
            {
                return;
            }

            try
            {
                // A null value means no filter text is needed, so the value box and its label are
                // hidden; the name and deletion entries need input and are shown.
                if (((ComboTransferInfo)this.cmbQryType.SelectedItem).value == null)
                {
                    this.tbValue.Visible = false;
                    this.label2.Visible = false;
                }
                else
                {
                    this.tbValue.Visible = true;
                    this.label2.Visible = true;
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as the selected item not being a ComboTransferInfo, is shown
                // as a message instead of being thrown.
                MessageBox.Show(this, ex.Message, "提示");
                return;
            }
        }

        /// <summary>
        /// 查询开始
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gbtnQry_Click(object sender, EventArgs e)
        {
            // Hiding and then showing the panel raises VisibleChanged again after the load, so the
            // query type returns to index 0 and the value box is hidden.
            this.gbQryInfo.Visible = false;
            DataInit(1);
            this.gbQryInfo.Visible = true;
        }
        #endregion

        #region 控件显示隐藏事件
        /// <summary>
        /// 查询面板
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gbQryInfo_VisibleChanged(object sender, EventArgs e)
        {
            if (this.gbQryInfo.Visible)
            {
                // Every time the panel opens, the query type starts at the first entry.
                this.cmbQryType.SelectedIndex = 0;

                // The panel is right-aligned to the grid: with a grid 800 wide and the panel 300
                // wide, x is 500, and y sits 15 below the toolbar's top.
                this.gbQryInfo.Location = new Point((this.dgDatas.Width - this.gbQryInfo.Width),
                    this.tsTool.Location.Y + 15);
            }
        }
        #endregion

        #region  列表相关
        /// <summary>
        /// 表格选择更换事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgDatas_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Row -1 is the header row, which holds no member.
            if (e.RowIndex == -1)
            {
                return;
            }

            //启用控件初始化
            ControlEnabledInit(e.RowIndex);
        }

        /// <summary>
        /// 启用控件初始化
        /// </summary>
        /// <param name="iRowIndex"></param>
        private void ControlEnabledInit(int iRowIndex)
        {
            //选中后操作按钮设置
            this.tsbEdit.Enabled = true;
            // Entering any data row turns Edit and Delete back on, overriding the state that
            // DataInit set from the row count.
            this.tsbDel.Enabled = true;
        }

        /// <summary>
        /// 双击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgDatas_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }
        #endregion

        #region 页码相关
        /// <summary>
        /// 跳转
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ptPageInfo_PageTurnButton_LinkClicked(object sender, JYPageTurn.PageTurnButtonEventArgs e)
        {
            // The pager already holds the chosen page number, so reloading that number fetches the
            // chosen page.
            DataInit(this.ptPageInfo.PageNum);
        }
        #endregion

        #region 是否删除
        /// <summary>
        /// 是否删除
        /// </summary>
        /// <param name="isDel"></param>
        private void IsDel(bool isDel)
        {
            //表头设置
            this.cRowNumber.Visible = !isDel;
            // When isDel is true, the TJG and ISDEL columns show and the row-number column hides;
            // when it is false, the reverse applies.
            this.cTJG.Visible = isDel;
            this.cISDEL.Visible = isDel;

            //按钮设置
            this.tsbAdd.Enabled = !isDel;
            this.tsbEdit.Enabled = !isDel;
            this.tsbDel.Enabled = !isDel;
            // Restore is enabled only in deletion view, and Add, Edit and Delete only outside it;
            // the reload that follows then resets the buttons from the row count.
            this.tsbRestore.Enabled = isDel;

            DataInit(1);
        }
        #endregion

        #region 窗体设计
        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container together with any components registered in it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base Form then releases the controls and the window handle.
            base.Dispose(disposing);
        }

        /// <summary>
        /// 控件初始化
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.panel2 = new JYPanel();
            this.dgDatas = new JYDataGridView();
            this.cID = new DataGridViewTextBoxColumn();
            this.cTBM = new DataGridViewTextBoxColumn();
            this.cName = new DataGridViewTextBoxColumn();
            this.cTJG = new DataGridViewTextBoxColumn();
            this.cISDEL = new DataGridViewTextBoxColumn();
            this.cRowNumber = new DataGridViewTextBoxColumn();
            this.ptPageInfo = new JYPageTurn();
            this.tsTool = new ToolStrip();
            this.tsbAdd = new ToolStripButton();
            this.tsbEdit = new ToolStripButton();
            this.tsbDel = new ToolStripButton();
            this.tsbRestore = new ToolStripButton();
            this.tsbQry = new ToolStripButton();
            this.tsbExit = new ToolStripButton();
            this.gbQryInfo = new JYGroupBox();
            this.panel1 = new JYPanel();
            this.label1 = new JYLable();
            this.cmbQryType = new JYComboBox();
            this.label2 = new JYLable();
            this.tbValue = new JYTextBox();
            this.cbShowDel = new JYCheckBox();
            this.gbtnQry = new JY1Button();
            this.gbtnQryExit = new JY1Button();
            this.panel2.SuspendLayout();
            ((ISupportInitialize)(this.dgDatas)).BeginInit();
            this.tsTool.SuspendLayout();
            this.gbQryInfo.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            //
            // panel2
            //
            this.panel2.Controls.Add(this.dgDatas);
            this.panel2.Controls.Add(this.ptPageInfo);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Name = "panel2";
            //
            // dgDatas
            //
            this.dgDatas.AllowUserToAddRows = false;
            this.dgDatas.AllowUserToDeleteRows = false;
            this.dgDatas.ReadOnly = true;
            this.dgDatas.MultiSelect = false;
            this.dgDatas.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgDatas.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgDatas.Columns.AddRange(new DataGridViewColumn[] {
                this.cID,
                this.cRowNumber,
                this.cTBM,
                this.cName,
                this.cTJG,
                this.cISDEL});
            this.dgDatas.Dock = DockStyle.Fill;
            this.dgDatas.Name = "dgDatas";
            this.dgDatas.CellEnter += new DataGridViewCellEventHandler(this.dgDatas_CellEnter);
            this.dgDatas.CellDoubleClick += new DataGridViewCellEventHandler(this.dgDatas_CellDoubleClick);
            //
            // cID
            //
            this.cID.DataPropertyName = "ID";
            this.cID.HeaderText = "ID";
            this.cID.Name = "cID";
            this.cID.Visible = false;
            //
            // cRowNumber
            //
            this.cRowNumber.DataPropertyName = "RowNumber";
            this.cRowNumber.HeaderText = "序号";
            this.cRowNumber.Name = "cRowNumber";
            //
            // cTBM
            //
            this.cTBM.DataPropertyName = "TBM";
            this.cTBM.HeaderText = "编码";
            this.cTBM.Name = "cTBM";
            //
            // cName
            //
            this.cName.DataPropertyName = "NAME";
            this.cName.HeaderText = "名称";
            this.cName.Name = "cName";
            this.cName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            //
            // cTJG
            //
            this.cTJG.DataPropertyName = "TJG";
            this.cTJG.HeaderText = "套餐价";
            this.cTJG.Name = "cTJG";
            this.cTJG.Visible = true;
            //
            // cISDEL
            //
            this.cISDEL.DataPropertyName = "ISDEL";
            this.cISDEL.HeaderText = "是否删除";
            this.cISDEL.Name = "cISDEL";
            this.cISDEL.Visible = false;
            //
            // ptPageInfo
            //
            this.ptPageInfo.Dock = DockStyle.Bottom;
            this.ptPageInfo.Name = "ptPageInfo";
            this.ptPageInfo.PageTurnButton_LinkClicked += this.ptPageInfo_PageTurnButton_LinkClicked;
            //
            // tsTool
            //
            this.tsTool.GripStyle = ToolStripGripStyle.Hidden;
            this.tsTool.Items.AddRange(new ToolStripItem[] {
                this.tsbAdd,
                this.tsbEdit,
                this.tsbDel,
                this.tsbRestore,
                this.tsbQry,
                this.tsbExit});
            this.tsTool.Name = "tsTool";
            //
            // tsbAdd
            //
            this.tsbAdd.Name = "tsbAdd";
            this.tsbAdd.Text = "新增";
            this.tsbAdd.Click += new EventHandler(this.tsbAdd_Click);
            //
            // tsbEdit
            //
            this.tsbEdit.Name = "tsbEdit";
            this.tsbEdit.Text = "编辑";
            this.tsbEdit.Click += new EventHandler(this.tsbEdit_Click);
            //
            // tsbDel
            //
            this.tsbDel.Name = "tsbDel";
            this.tsbDel.Text = "删除";
            this.tsbDel.Click += new EventHandler(this.tsbDel_Click);
            //
            // tsbRestore
            //
            this.tsbRestore.Name = "tsbRestore";
            this.tsbRestore.Text = "恢复";
            this.tsbRestore.Click += new EventHandler(this.tsbRestore_Click);
            //
            // tsbQry
            //
            this.tsbQry.Name = "tsbQry";
            this.tsbQry.Text = "查询";
            this.tsbQry.Click += new EventHandler(this.tsbQry_Click);
            //
            // tsbExit
            //
            this.tsbExit.Name = "tsbExit";
            this.tsbExit.Text = "退出";
            this.tsbExit.Click += new EventHandler(this.tsbExit_Click);
            //
            // gbQryInfo
            //
            this.gbQryInfo.Controls.Add(this.panel1);
            this.gbQryInfo.Name = "gbQryInfo";
            this.gbQryInfo.Size = new Size(300, 150);
            this.gbQryInfo.Text = "查询";
            this.gbQryInfo.Visible = false;
            this.gbQryInfo.VisibleChanged += new EventHandler(this.gbQryInfo_VisibleChanged);
            //
            // panel1
            //
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.cmbQryType);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.tbValue);
            this.panel1.Controls.Add(this.cbShowDel);
            this.panel1.Controls.Add(this.gbtnQry);
            this.panel1.Controls.Add(this.gbtnQryExit);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Name = "panel1";
            //
            // label1
            //
            this.label1.Location = new Point(10, 12);
            this.label1.Name = "label1";
            this.label1.Size = new Size(70, 20);
            this.label1.Text = "查询方式";
            //
            // cmbQryType
            //
            this.cmbQryType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbQryType.Location = new Point(85, 10);
            this.cmbQryType.Name = "cmbQryType";
            this.cmbQryType.Size = new Size(190, 20);
            this.cmbQryType.SelectedIndexChanged += new EventHandler(this.cmbQryType_SelectedIndexChanged);
            //
            // label2
            //
            this.label2.Location = new Point(10, 42);
            this.label2.Name = "label2";
            this.label2.Size = new Size(70, 20);
            this.label2.Text = "查询值";
            //
            // tbValue
            //
            this.tbValue.Location = new Point(85, 40);
            this.tbValue.Name = "tbValue";
            this.tbValue.Size = new Size(190, 21);
            //
            // cbShowDel
            //
            this.cbShowDel.Location = new Point(85, 70);
            this.cbShowDel.Name = "cbShowDel";
            this.cbShowDel.Size = new Size(190, 20);
            this.cbShowDel.Text = "显示删除";
            //
            // gbtnQry
            //
            this.gbtnQry.Location = new Point(85, 98);
            this.gbtnQry.Name = "gbtnQry";
            this.gbtnQry.Size = new Size(80, 25);
            this.gbtnQry.Text = "查询";
            this.gbtnQry.Click += new EventHandler(this.gbtnQry_Click);
            //
            // gbtnQryExit
            //
            this.gbtnQryExit.Location = new Point(195, 98);
            this.gbtnQryExit.Name = "gbtnQryExit";
            this.gbtnQryExit.Size = new Size(80, 25);
            this.gbtnQryExit.Text = "退出";
            this.gbtnQryExit.Click += new EventHandler(this.gbtnQryExit_Click);
            //
            // MembershipListForm
            //
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(800, 500);
            this.Controls.Add(this.gbQryInfo);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.tsTool);
            this.Name = "MembershipListForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "项目包";
            this.Shown += new EventHandler(this.MembershipListForm_Shown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.gbQryInfo.ResumeLayout(false);
            this.tsTool.ResumeLayout(false);
            this.tsTool.PerformLayout();
            ((ISupportInitialize)(this.dgDatas)).EndInit();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
