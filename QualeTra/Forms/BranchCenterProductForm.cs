/*
 * Shows a paged grid of the products distributed to the store picked in cmbStores, narrowed by the
 * category in cmbType, and lets staff edit or void them through BranchCenterProductPresenter. The
 * form is the presenter's view: the presenter pushes the store and category lists through Branchs
 * and LBTypes and one page of rows through Products, and the form exposes page size, page number
 * and the selected IDs through the same interface. Every change of store, category or page goes
 * through DataInit, which asks the presenter for one page. Each edit, bulk save or void calls the
 * presenter and then reloads the page number shown in the pager.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WelteLor.Presenter.Branch;
using WelteLor.DTO.Branch;
using WelteLor.Common;
using WelteLor.DTO;
using System.Media;


namespace QualeTra.Forms
{
    public class BranchCenterProductForm : Form, IBranchCenterProductView
    {
        /// <summary>
        /// Created in the Shown handler, not in the constructor, so it stays null until the form is
        /// first shown.
        /// </summary>
        BranchCenterProductPresenter presenter;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private WelteLor.Controls.JYDataGridView dgDatas;
        private WelteLor.Controls.JYComboBox cmbStores;
        private WelteLor.Controls.JYCheckBox cbCheckAll;
        private WelteLor.Controls.JYLable label1;
        private WelteLor.Controls.JY1Button btnOK;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private WelteLor.Controls.JY1Button btnAll;
        private WelteLor.Controls.JYComboBox cmbType;
        private WelteLor.Controls.JYLable label2;
        private WelteLor.Controls.JYLable label3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        /// <summary>
        /// Hidden column holding CENTERPRODUCTID, the key sent with every edit and void; cISDEL is
        /// likewise hidden and holds the ISDEL flag.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn cID;
        private System.Windows.Forms.DataGridViewCheckBoxColumn cChecked;
        private System.Windows.Forms.DataGridViewTextBoxColumn cBM;
        private System.Windows.Forms.DataGridViewTextBoxColumn cNAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn cLB;
        private System.Windows.Forms.DataGridViewTextBoxColumn cFJG;
        private System.Windows.Forms.DataGridViewTextBoxColumn cDZ;
        private System.Windows.Forms.DataGridViewTextBoxColumn cJF;
        private System.Windows.Forms.DataGridViewTextBoxColumn cFKC;
        private System.Windows.Forms.DataGridViewTextBoxColumn cFKCSX;
        private System.Windows.Forms.DataGridViewTextBoxColumn cFKCXX;
        private System.Windows.Forms.DataGridViewTextBoxColumn cREMIND;
        private System.Windows.Forms.DataGridViewLinkColumn cEDIT;
        private System.Windows.Forms.DataGridViewLinkColumn cDEL;
        private System.Windows.Forms.DataGridViewTextBoxColumn cISDEL;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private WelteLor.Controls.JYPageTurn ptPageInfo;

        public BranchCenterProductForm()
        {
            InitializeComponent();
        }

        #region IBranchCenterProductView 成员
        /// <summary>
        /// DisplayMember and ValueMember are set before DataSource so the binding uses them from
        /// the start. Assigning DataSource raises SelectedIndexChanged, which runs DataInit and
        /// loads the first page for the first store.
        /// </summary>
        public System.Collections.Generic.IList<WelteLor.DTO.ILookupDTO> Branchs
        {
            set 
            {
                cmbStores.DisplayMember = "Text";
                cmbStores.ValueMember = "ID";
                cmbStores.DataSource = value;
            }
        }

        /// <summary>
        /// Binding works as in Branchs, and the resulting SelectedIndexChanged also reloads page 1
        /// for the chosen category.
        /// </summary>
        public System.Collections.Generic.IList<WelteLor.DTO.ILookupDTO> LBTypes
        {
            set 
            {
                cmbType.DisplayMember = "Text";
                cmbType.ValueMember = "ID";
                cmbType.DataSource = value;
            }
        }

        /// <summary>
        /// Rows per page scale with the primary screen's working height, for example 1040 / 23 = 45
        /// rows, using integer division.
        /// </summary>
        public int PageSize
        {
            get
            {
                return Screen.PrimaryScreen.WorkingArea.Height / 23;
            }
        }

        /// <summary>
        /// The pager control holds the current page, so the form keeps no page state of its own.
        /// </summary>
        public int PageNum
        {
            get
            {
                return ptPageInfo.PageNum;
            }
            set
            {
                ptPageInfo.PageNum = value;
            }
        }

        /// <summary>
        /// Replaces the grid contents with one page. Cells are added in the same order as the
        /// columns in InitializeComponent, so a change to the column order must be matched here.
        /// </summary>
        public IDataForPage<BranchCenterProductDTO> Products
        {
            set
            {
                #region 列表数据绑定

                // The total record count and the rows a page goes to the pager, which it uses for its page total.
                ptPageInfo.PageSize = this.PageSize;
                ptPageInfo.blackdata_count = value.RowCount;
                dgDatas.Rows.Clear();
                // A null items list leaves the grid empty but still updates the count.
                if (value.Data != null)
                {
                    foreach (BranchCenterProductDTO dto in value.Data)
                    {
                        dgDatas.Rows.Add(dto.CENTERPRODUCTID,
                            false,
                            dto.BM,
                            dto.NAME,
                            dto.LBName,
                            dto.FJG,
                            dto.DZ,
                            dto.JF,
                            dto.FKC,
                            dto.FKCSX,
                            dto.FKCXX,
                            dto.REMIND,
                            cEDIT.Text,
                            cDEL.Text,
                            dto.ISDEL);

                        // Since AllowUserToAddRows is false there is no blank new-row placeholder,
                        // so the last row is the one just added.
                        int index = dgDatas.Rows.Count - 1;

                        // Rows with ISDEL "1" have their visible data columns shown in red; the
                        // check, edit and delete cells keep their default colour.
                        if (dto.ISDEL == "1")
                        {
                            dgDatas["cBM", index].Style.ForeColor = Color.Red;
                            dgDatas["cNAME", index].Style.ForeColor = Color.Red;
                            dgDatas["cLB", index].Style.ForeColor = Color.Red;
                            dgDatas["cFJG", index].Style.ForeColor = Color.Red;
                            dgDatas["cDZ", index].Style.ForeColor = Color.Red;
                            dgDatas["cJF", index].Style.ForeColor = Color.Red;
                            dgDatas["cFKC", index].Style.ForeColor = Color.Red;
                            dgDatas["cFKCSX", index].Style.ForeColor = Color.Red;
                            dgDatas["cFKCXX", index].Style.ForeColor = Color.Red;
                            dgDatas["cREMIND", index].Style.ForeColor = Color.Red;
                        }
                    }
                }

                #endregion
            }
        }

        /// <summary>
        /// Returns an empty string rather than null when nothing is selected.
        /// </summary>
        public string SelectedTypeID
        {
            // The presenter call in DataInit passes only the page number and size, so the category
            // filter is available to the presenter through this property.
            get { return this.cmbType.SelectedValue == null ? string.Empty : this.cmbType.SelectedValue.ToString(); }
        }

        /// <summary>
        /// Selected store ID, or an empty string when none is selected; used as UFD on every edit
        /// DTO.
        /// </summary>
        public string SelectedUFD
        {
            get { return this.cmbStores.SelectedValue == null ? string.Empty : this.cmbStores.SelectedValue.ToString(); }
        }

        #endregion

        /// <summary>
        /// The presenter is assigned before GetUFDs because binding the store list fires
        /// SelectedIndexChanged, and DataInit would otherwise call a null presenter. The closing
        /// DataInit(1) requests page 1 again after both lists are bound.
        /// </summary>
        private void BranchCenterProductForm_Shown(object sender, EventArgs e)
        {
            this.presenter = new BranchCenterProductPresenter(this);

            presenter.GetUFDs();
            presenter.GetCPTypes();
            ControlManager();

            DataInit(1);
        }

        /// <summary>
        /// Does nothing while no store is selected, for example when the branch list comes back
        /// empty. Otherwise it sizes rows to the screen (1040 * 3 / 60 = 52 pixels), resets the
        /// pager record, sets the page number and requests that page.
        /// </summary>
        void DataInit(int iPageNum)
        {
            if (!this.cmbStores.SelectedIndex.Equals(-1))
            {
                dgDatas.RowTemplate.Height = Screen.PrimaryScreen.WorkingArea.Height * 3 / 60;

                ptPageInfo.blackdata_requestRecord();
                this.PageNum = iPageNum;
                presenter.GetCPs(this.PageNum);
            }
        }

        /// <summary>
        /// Ticks or unticks only the rows loaded for the current page; other pages are not
        /// affected.
        /// </summary>
        private void cbCheckAll_CheckedChanged(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dgDatas.Rows)
            {
                row.Cells["cChecked"].Value = cbCheckAll.Checked;
            }
        }

        /// <summary>
        /// Any store change starts again from page 1, because the old page number may not exist for
        /// another store.
        /// </summary>
        private void cmbStores_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataInit(1);
        }

        private void cmbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataInit(1);
        }

        private void ControlManager()
        {
            CommandPerformer cp = new CommandPerformer(DBNull.Value.ToString());
            cp.Controls.Add(new FormControlButtonOperate(cmbStores, "选择门店", Keys.F1));
            cp.Controls.Add(new FormControlButtonOperate(cmbType, "选择类别", Keys.F2));
            cp.Controls.Add(new FormControlButtonOperate(this.dgDatas, "表格列表", Keys.F3));

            FormOperateManager fm = new FormOperateManager(this, 1);
            fm.AddControlPerformer(cp);
        }

        /// <summary>
        /// Header clicks report RowIndex -1 and are ignored.
        /// </summary>
        private void dgDatas_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }

            // 编辑
            if (e.ColumnIndex.Equals(this.cEDIT.DisplayIndex))
            {
                // Builds the DTO from the row's editable cells, turning null cells into empty
                // strings. This single-row save sends the values without the limit check done in
                // btnAll_Click.
                BranchCenterProductDTO dto = new BranchCenterProductDTO();

                dto.CENTERPRODUCTID = dgDatas["cID", e.RowIndex].Value.ToString();
                dto.FKC = dgDatas["cFKC", e.RowIndex].Value == null ? string.Empty : string.Format("{0}", dgDatas["cFKC", e.RowIndex].Value);
                dto.FKCSX = dgDatas["cFKCSX", e.RowIndex].Value == null ? string.Empty : dgDatas["cFKCSX", e.RowIndex].Value.ToString();
                dto.FKCXX = dgDatas["cFKCXX", e.RowIndex].Value == null ? string.Empty : dgDatas["cFKCXX", e.RowIndex].Value.ToString();
                dto.REMIND = dgDatas["cREMIND", e.RowIndex].Value == null ? string.Empty : dgDatas["cREMIND", e.RowIndex].Value.ToString();
                dto.UFD = this.SelectedUFD;
                dto.UMID = WelteLor.DAL.LoginUserInfo.UserID;

                this.presenter.ProEdit(dto);

                // Reloads the page number typed in the pager's text box, or page 1 when it is
                // blank; non-numeric text makes Convert.ToInt32 throw.
                string iPageNum = ptPageInfo.txtCurPage.Text;
                if (!string.IsNullOrEmpty(iPageNum))
                {
                    this.DataInit(Convert.ToInt32(iPageNum));
                }
                else
                {
                    this.DataInit(1);
                }

                //分销商品列表中维护叮嘱后按了OK， 按F12或按ESC均可返回上一画面
                dgDatas.Focus();
            }

            // 删除
            if (e.ColumnIndex.Equals(this.cDEL.DisplayIndex))
            {
                // The void runs only after the user confirms with OK; Cancel leaves the row
                // untouched.
                if (MessageBox.Show("是否确认作废选中的分销商品？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    this.ProDel(e.RowIndex);
                }
            }
        }

        /// <summary>
        /// Saves each ticked row with its own ProEdit call, one presenter call per row.
        /// Convert.ToBoolean treats a null cell as unticked. No limit check is made here.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            dgDatas.EndEdit();
            foreach (DataGridViewRow row in dgDatas.Rows)
            {
                if (Convert.ToBoolean(row.Cells["cChecked"].Value))
                {
                    BranchCenterProductDTO dto = new BranchCenterProductDTO();
                    dto.CENTERPRODUCTID = row.Cells["cID"].Value.ToString();
                    dto.FKC = row.Cells["cFKC"].Value == null ? string.Empty : row.Cells["cFKC"].Value.ToString();
                    dto.FKCSX = row.Cells["cFKCSX"].Value == null ? string.Empty : row.Cells["cFKCSX"].Value.ToString();
                    dto.FKCXX = row.Cells["cFKCXX"].Value == null ? string.Empty : row.Cells["cFKCXX"].Value.ToString();
                    dto.REMIND = row.Cells["cREMIND"].Value == null ? string.Empty : row.Cells["cREMIND"].Value.ToString();
                    dto.UFD = this.SelectedUFD;
                    dto.UMID = WelteLor.DAL.LoginUserInfo.UserID;

                    this.presenter.ProEdit(dto);
                }
            }

            // Reloads the same page as after a single edit, so the tick boxes are cleared by the
            // rebuilt rows.
            string iPageNum = ptPageInfo.txtCurPage.Text;
            if (!string.IsNullOrEmpty(iPageNum))
            {
                this.DataInit(Convert.ToInt32(iPageNum));
            }
            else
            {
                this.DataInit(1);
            }
        }

        /// <summary>
        /// Saves every row on the current page in one Edits call, but only after all rows pass the
        /// limit check.
        /// </summary>
        private void btnAll_Click(object sender, EventArgs e)
        {
            #region 点击表头列按钮
            if (dgDatas.Rows.Count == 0)
            {
                return;
            }

            BranchCenterProductDTO dto;
            dgDatas.EndEdit();

            // The list holds the same DTO objects that the check below changes, so blank FKCSX or
            // FKCXX values are sent as "0" here, while btnOK_Click sends them as empty strings.
            List<BranchCenterProductDTO> list = new List<BranchCenterProductDTO>();
            foreach (DataGridViewRow row in dgDatas.Rows)
            {
                dto = new BranchCenterProductDTO();
                dto.CENTERPRODUCTID = row.Cells["cID"].Value.ToString();
                dto.FKC = row.Cells["cFKC"].Value == null ? string.Empty : row.Cells["cFKC"].Value.ToString();

                dto.FKCSX = row.Cells["cFKCSX"].Value == null ? string.Empty : row.Cells["cFKCSX"].Value.ToString();

                dto.FKCXX = row.Cells["cFKCXX"].Value == null ? string.Empty : row.Cells["cFKCXX"].Value.ToString();

                dto.REMIND = row.Cells["cREMIND"].Value == null ? string.Empty : row.Cells["cREMIND"].Value.ToString();

                dto.UFD = this.SelectedUFD;
                dto.UMID = WelteLor.DAL.LoginUserInfo.UserID;
                list.Add(dto);

                #region 判断低库存上限是否大于低库存下限数量
                // The check runs only when both values are above zero. For example, FKCXX 10 with
                // FKCSX 5 stops the save; 10 with 0 passes. Non-integer text such as "2.5" makes
                // Convert.ToInt32 throw before anything is saved.
                if (dto.FKCXX == "")
                    dto.FKCXX = "0";
                if (dto.FKCSX == "")
                    dto.FKCSX = "0";
                if (Convert.ToInt32(dto.FKCXX) > 0 && Convert.ToInt32(dto.FKCSX) > 0)
                {
                    if (Convert.ToInt32(dto.FKCXX) > Convert.ToInt32(dto.FKCSX))
                    {
                        MessageBox.Show("“" + row.Cells["cNAME"].Value.ToString() + "”低库存上限大于低库存下限数量，请重新设置！", "提示");
                        // Returning here means no row is saved, including the rows that already
                        // passed.
                        return;
                    }
                }
                #endregion

            }
           
            // Reached only when every row passed the check.
            this.presenter.Edits(list);

            string iPageNum = ptPageInfo.txtCurPage.Text;
            if (!string.IsNullOrEmpty(iPageNum))
            {
                this.DataInit(Convert.ToInt32(iPageNum));
            }
            else
            {
                this.DataInit(1);
            }
            #endregion
        }

        /// <summary>
        /// 作废选择的分销商品
        /// </summary>
        /// <param name="iRowIndex"></param>
        private void ProDel(int iRowIndex)
        {
            // Only the key, store and user are set; other DTO fields stay at their defaults.
            BranchCenterProductDTO proinfo = new BranchCenterProductDTO();

            proinfo.CENTERPRODUCTID = dgDatas.Rows[iRowIndex].Cells["cID"].Value.ToString();
            // Reads SelectedValue directly, without the empty-string fallback that SelectedUFD
            // has.
            proinfo.UFD = this.cmbStores.SelectedValue.ToString();
            proinfo.UMID = WelteLor.DAL.LoginUserInfo.UserID;

            this.presenter.ProDel(proinfo);

            string iPageNum = ptPageInfo.txtCurPage.Text;
            if (!string.IsNullOrEmpty(iPageNum))
            {
                this.DataInit(Convert.ToInt32(iPageNum));
            }
            else
            {
                this.DataInit(1);
            }
        }

        #region 分页
        private void ptPageInfo_PageTurnButton_LinkClicked(object sender, WelteLor.Controls.JYPageTurn.PageTurnButtonEventArgs e)
        {
            // The pager control already holds the page that was chosen.
            DataInit(this.PageNum);
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Docking follows the reverse of the order controls are added, so flowLayoutPanel1 takes
        /// the top, flowLayoutPanel2 the bottom, and dgDatas fills the space left between them.
        /// </summary>
        private void InitializeComponent()
        {
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.label1 = new WelteLor.Controls.JYLable();
            this.cmbStores = new WelteLor.Controls.JYComboBox();
            this.label2 = new WelteLor.Controls.JYLable();
            this.cmbType = new WelteLor.Controls.JYComboBox();
            this.dgDatas = new WelteLor.Controls.JYDataGridView();
            this.cID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cChecked = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cBM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cNAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cLB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cFJG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cDZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cJF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cFKC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cFKCSX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cFKCXX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cREMIND = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cEDIT = new System.Windows.Forms.DataGridViewLinkColumn();
            this.cDEL = new System.Windows.Forms.DataGridViewLinkColumn();
            this.cISDEL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.cbCheckAll = new WelteLor.Controls.JYCheckBox();
            this.btnOK = new WelteLor.Controls.JY1Button();
            this.btnAll = new WelteLor.Controls.JY1Button();
            this.label3 = new WelteLor.Controls.JYLable();
            this.ptPageInfo = new WelteLor.Controls.JYPageTurn();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDatas)).BeginInit();
            this.flowLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.label1);
            this.flowLayoutPanel1.Controls.Add(this.cmbStores);
            this.flowLayoutPanel1.Controls.Add(this.label2);
            this.flowLayoutPanel1.Controls.Add(this.cmbType);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // label1
            // 
            this.label1.Name = "label1";
            this.label1.AutoSize = true;
            this.label1.Text = "门店:";
            this.label1.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            // 
            // cmbStores
            // 
            this.cmbStores.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStores.Name = "cmbStores";
            this.cmbStores.Width = 160;
            this.cmbStores.SelectedIndexChanged += new System.EventHandler(this.cmbStores_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.Name = "label2";
            this.label2.AutoSize = true;
            this.label2.Text = "类别:";
            this.label2.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            // 
            // cmbType
            // 
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.Name = "cmbType";
            this.cmbType.Width = 140;
            this.cmbType.SelectedIndexChanged += new System.EventHandler(this.cmbType_SelectedIndexChanged);
            // 
            // dgDatas
            // 
            this.dgDatas.AllowUserToAddRows = false;
            this.dgDatas.AllowUserToDeleteRows = false;
            this.dgDatas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cID,
            this.cChecked,
            this.cBM,
            this.cNAME,
            this.cLB,
            this.cFJG,
            this.cDZ,
            this.cJF,
            this.cFKC,
            this.cFKCSX,
            this.cFKCXX,
            this.cREMIND,
            this.cEDIT,
            this.cDEL,
            this.cISDEL});
            this.dgDatas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgDatas.Name = "dgDatas";
            this.dgDatas.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgDatas_CellContentClick);
            // 
            // cID
            // 
            this.cID.Name = "cID";
            this.cID.Visible = false;
            // 
            // cChecked
            // 
            this.cChecked.Name = "cChecked";
            this.cChecked.HeaderText = "选择";
            this.cChecked.Width = 40;
            // 
            // cBM
            // 
            this.cBM.Name = "cBM";
            this.cBM.HeaderText = "编号";
            this.cBM.Width = 70;
            this.cBM.ReadOnly = true;
            // 
            // cNAME
            // 
            this.cNAME.Name = "cNAME";
            this.cNAME.HeaderText = "名称";
            this.cNAME.Width = 140;
            this.cNAME.ReadOnly = true;
            // 
            // cLB
            // 
            this.cLB.Name = "cLB";
            this.cLB.HeaderText = "类别";
            this.cLB.ReadOnly = true;
            // 
            // cFJG
            // 
            this.cFJG.Name = "cFJG";
            this.cFJG.HeaderText = "价格";
            this.cFJG.Width = 70;
            this.cFJG.ReadOnly = true;
            // 
            // cDZ
            // 
            this.cDZ.Name = "cDZ";
            this.cDZ.HeaderText = "打折";
            this.cDZ.Width = 40;
            this.cDZ.ReadOnly = true;
            // 
            // cJF
            // 
            this.cJF.Name = "cJF";
            this.cJF.HeaderText = "积分";
            this.cJF.Width = 40;
            this.cJF.ReadOnly = true;
            // 
            // cFKC
            // 
            this.cFKC.Name = "cFKC";
            this.cFKC.HeaderText = "门店库存";
            this.cFKC.ReadOnly = true;
            this.cFKC.Width = 70;
            // 
            // cFKCSX
            // 
            this.cFKCSX.Name = "cFKCSX";
            this.cFKCSX.HeaderText = "库存上限";
            this.cFKCSX.Width = 70;
            // 
            // cFKCXX
            // 
            this.cFKCXX.Name = "cFKCXX";
            this.cFKCXX.HeaderText = "库存下限";
            this.cFKCXX.Width = 70;
            // 
            // cREMIND
            // 
            this.cREMIND.Name = "cREMIND";
            this.cREMIND.HeaderText = "提醒";
            this.cREMIND.ReadOnly = true;
            this.cREMIND.Width = 60;
            // 
            // cEDIT
            // 
            this.cEDIT.Name = "cEDIT";
            this.cEDIT.HeaderText = "保存";
            this.cEDIT.Text = "保存";
            this.cEDIT.UseColumnTextForLinkValue = true;
            this.cEDIT.Width = 50;
            // 
            // cDEL
            // 
            this.cDEL.Name = "cDEL";
            this.cDEL.HeaderText = "作废";
            this.cDEL.Text = "作废";
            this.cDEL.UseColumnTextForLinkValue = true;
            this.cDEL.Width = 50;
            // 
            // cISDEL
            // 
            this.cISDEL.Name = "cISDEL";
            this.cISDEL.Visible = false;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.Controls.Add(this.cbCheckAll);
            this.flowLayoutPanel2.Controls.Add(this.btnOK);
            this.flowLayoutPanel2.Controls.Add(this.btnAll);
            this.flowLayoutPanel2.Controls.Add(this.label3);
            this.flowLayoutPanel2.Controls.Add(this.ptPageInfo);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            // 
            // cbCheckAll
            // 
            this.cbCheckAll.Name = "cbCheckAll";
            this.cbCheckAll.Text = "全选";
            this.cbCheckAll.Width = 60;
            this.cbCheckAll.CheckedChanged += new System.EventHandler(this.cbCheckAll_CheckedChanged);
            // 
            // btnOK
            // 
            this.btnOK.Name = "btnOK";
            this.btnOK.Text = "保存选中";
            this.btnOK.Size = new System.Drawing.Size(90, 26);
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnAll
            // 
            this.btnAll.Name = "btnAll";
            this.btnAll.Text = "全部保存";
            this.btnAll.Size = new System.Drawing.Size(90, 26);
            this.btnAll.Click += new System.EventHandler(this.btnAll_Click);
            // 
            // label3
            // 
            this.label3.Name = "label3";
            this.label3.AutoSize = true;
            this.label3.Text = "红色：门店没有的商品";
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            // 
            // ptPageInfo
            // 
            this.ptPageInfo.Name = "ptPageInfo";
            this.ptPageInfo.PageTurnButton_LinkClicked += this.ptPageInfo_PageTurnButton_LinkClicked;
            // 
            // BranchCenterProductForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgDatas);
            this.Controls.Add(this.flowLayoutPanel2);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "BranchCenterProductForm";
            this.ClientSize = new System.Drawing.Size(980, 600);
            this.Text = "总部商品铺货";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Shown += new System.EventHandler(this.BranchCenterProductForm_Shown);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDatas)).EndInit();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
