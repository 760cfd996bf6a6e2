/*
 * Implements the view side of a presenter-driven screen. ProductListPresenter reads query inputs
 * through this form's view properties and pushes back the category tree, the query-type list and
 * paged product results through the setters. The left tree chooses a category, and every selection
 * change reloads page 1 of the product grid through DataInit, which copies the page number and
 * size into the presenter's QryParams before starting a load. Toolbar handlers check the current
 * grid row or tree node, call an asynchronous presenter method and, in its callback, reload the
 * grid or the tree. Category edits reload the tree through DataInit_Type, which reselects the
 * affected node by its Tag and so triggers a grid reload as well.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using WelteLor.Common;
using System.Collections.Generic;
using WelteLor.DTO.BaseInfo;
using System.IO;
using WelteLor.DTO;
using LitJson;
using WelteLor.Controls;

namespace QualeTra.Forms
{
    /// <summary>
    /// 常用品名维护
    /// </summary>
    public partial class ProductListForm : Form, WelteLor.Presenter.BaseInfo.IProductListView
    {
        /// <summary>
        /// Created in the constructor with this form as its view. It holds QryParams, Type and
        /// SelectedLbIdForAdd, which the handlers below read and write between calls.
        /// </summary>
        private WelteLor.Presenter.BaseInfo.ProductListPresenter m_presenter;

        private string m_strLastSelectecNodeTag;

        /// <summary>
        /// 产品的类别家族代码
        /// </summary>
        private const string ProductLbTypeCode = "2";

        /// <summary>
        /// Code (lb) of each main category by its tree ID; sub-categories hang under these codes.
        /// </summary>
        private Dictionary<string, string> m_mainCodes = new Dictionary<string, string>();

        /// <summary>
        /// Container for designer components; Dispose releases it only when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private WelteLor.Controls.JYPanel panel2;
        private WelteLor.Controls.JYDataGridView dgDatas;
        private WelteLor.Controls.JYCheckBox cbShowDel;
        private WelteLor.Controls.JYLable label1;
        private System.Windows.Forms.ToolStrip tsTool;
        private System.Windows.Forms.ToolStripButton tsbQry;
        private WelteLor.Controls.JYGroupBox gbQryInfo;
        private WelteLor.Controls.JYPanel pData;
        private WelteLor.Controls.JYTextBox tbValue;
        private WelteLor.Controls.JYLable label2;
        private System.Windows.Forms.ToolStripButton tsbDel;
        private System.Windows.Forms.ToolStripButton tsbEdit;
        private System.Windows.Forms.ToolStripButton tsbDisCount;
        private System.Windows.Forms.ToolStripButton tsbExportExcel;
        private System.Windows.Forms.ToolStripButton tsbAdd;
        private System.Windows.Forms.ToolStripButton tsbExit;
        private System.Windows.Forms.ToolStripButton tsbBatch;
        private WelteLor.Controls.JY1Button gbtnQryExit;
        private WelteLor.Controls.JY1Button gbtnQry;
        private WelteLor.Controls.JYComboBox cmbQryType;
        private System.Windows.Forms.ToolStripButton tsbRestore;
        private WelteLor.Controls.JYPageTurn ptPageInfo;
        private WelteLor.Controls.JYLable label3;
        private System.Windows.Forms.ToolStripButton tsbImportExcel;
        private System.Windows.Forms.ToolStripButton tsbTemplate;
        private WelteLor.Controls.JYPanel pRight;
        private WelteLor.Controls.JYPanel panel1;
        private WelteLor.Controls.JYTreeView tvType;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbMianTypeAdd;
        private System.Windows.Forms.ToolStripButton tsbSubTypeAdd;
        private System.Windows.Forms.ToolStripButton tsbTypeEdit;
        private System.Windows.Forms.ToolStripButton tsbTypeDel;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
        private System.Windows.Forms.DataGridViewTextBoxColumn cID;
        private System.Windows.Forms.DataGridViewTextBoxColumn cBM;
        private System.Windows.Forms.DataGridViewTextBoxColumn cName;
        private System.Windows.Forms.DataGridViewTextBoxColumn cFPY;
        private System.Windows.Forms.DataGridViewTextBoxColumn cDW;
        private System.Windows.Forms.DataGridViewTextBoxColumn cLB;
        private System.Windows.Forms.DataGridViewTextBoxColumn cFJJ;
        private System.Windows.Forms.DataGridViewTextBoxColumn cFJG;
        private System.Windows.Forms.DataGridViewTextBoxColumn cFBZQ;
        private System.Windows.Forms.DataGridViewTextBoxColumn cJXC;
        private System.Windows.Forms.DataGridViewTextBoxColumn cYT;
        private System.Windows.Forms.DataGridViewTextBoxColumn cDZ;
        private System.Windows.Forms.DataGridViewTextBoxColumn cJF;
        private System.Windows.Forms.DataGridViewTextBoxColumn cDSM;
        private System.Windows.Forms.DataGridViewTextBoxColumn cISDEL;
        private System.Windows.Forms.DataGridViewTextBoxColumn cFTM;
        private System.Windows.Forms.DataGridViewTextBoxColumn cRowNumber;

        /// <summary>
        /// 声明构造函数
        /// </summary>
        public ProductListForm()
        {
            // InitializeComponent must run first so every control exists before the presenter is
            // built around this view and before the Load handler touches them.
            InitializeComponent();
            m_presenter = new WelteLor.Presenter.BaseInfo.ProductListPresenter(this);
            // The handler is attached to Load, not Shown, so the tree load starts before the form
            // first appears.
            Load += ProductListForm_Shown;
        }

        public IList<ILookupDTO> LbsTree
        {
            set
            {
                // Main categories at the first level, their sub-categories under them; each node's
                // Name and Tag are its ID.
                tvType.BeginUpdate();
                tvType.Nodes.Clear();
                m_mainCodes.Clear();
                foreach (ILookupDTO main in value)
                {
                    TreeNode mainNode = tvType.Nodes.Add(main.ID, main.Text);
                    mainNode.Tag = main.ID;
                    if (main.Data != null && main.Data["lb"] != null) m_mainCodes[main.ID] = main.Data["lb"].ToString();
                    if (main.Childrens != null)
                        foreach (ILookupDTO child in main.Childrens)
                            mainNode.Nodes.Add(child.ID, child.Text).Tag = child.ID;
                }
                tvType.EndUpdate();
                tvType.ExpandAll();
            }
        }

        public IList<ILookupDTO> QryType
        {
            // SelectedValue, which QryTypeCode reads, is each item's ID, and the shown text is
            // its Text.
            set { cmbQryType.DataSource = value; cmbQryType.ValueMember = "ID"; cmbQryType.DisplayMember = "Text"; }
        }

        public IDataForPage<ProductListDTO> Pros
        {
            set
            {
                // Receives one page of results. A null page or null Datas clears the grid, resets
                // the pager to page 1 of 0 and disables export; otherwise the pager takes the
                // page's own count and number.
                dgDatas.AutoGenerateColumns = false;
                dgDatas.DataSource = value == null ? null : value.Data;
                // Delete, edit and restore read the product's ID from the row's Tag
                foreach (DataGridViewRow row in dgDatas.Rows)
                    row.Tag = ((ProductListDTO)row.DataBoundItem).ID;
                if (value == null || value.Data == null)
                {
                    ptPageInfo.PageCount = 0;
                    ptPageInfo.PageNum = 1;
                    tsbExportExcel.Enabled = false;
                }
                else
                {
                    tsbExportExcel.Enabled = true;
                    ptPageInfo.ShowCount(value.RowCount);
                    ptPageInfo.PageSize = value.PageSize;
                    ptPageInfo.PageNum = value.PageNum;
                    // This overrides the true set just above, so export stays enabled only when at
                    // least one page exists. For example, PageCount 0 with an empty Datas list
                    // still disables it.
                    tsbExportExcel.Enabled = value.TotalPage > 0;
                }
            }
        }

        public string QryTypeCode
        {
            // Returns an empty string, not null, when nothing is selected, so callers always get a
            // string.
            get { return cmbQryType.SelectedValue == null ? "" : cmbQryType.SelectedValue.ToString(); }
        }

        public string QryValue
        {
            // Leading and trailing spaces are dropped, so "  abc " is read as "abc".
            get { return tbValue.Text.Trim(); }
        }

        public bool IsShowDel
        {
            get { return cbShowDel.Checked; }
        }

        public string SelectedLbID
        {
            // Null when no node is selected; otherwise the node's Tag must be non-null, or
            // ToString throws.
            get { return tvType.SelectedNode == null ? null : tvType.SelectedNode.Tag.ToString(); }
        }

        public int PageSize
        {
            // The size chosen in the pager (30 rows at first); DataInit copies it into QryParams
            // for every normal load.
            get { return ptPageInfo.PageSize; }
        }

        /// <summary>
        /// Handles the Shown event of the ProductListForm control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void ProductListForm_Shown(object sender, EventArgs e)
        {
            // Runs once on Load. It applies the shared form setup, then shows or hides the four
            // product edit buttons together according to GlobalVariable.SelectButtons. Finally it
            // starts the tree load, whose selection kicks off the first grid query.
            // This program opens the list only to maintain products, so the edit buttons show.
            tsbAdd.Visible = tsbEdit.Visible = tsbDel.Visible = tsbRestore.Visible
                = true;
            DataInit_Type();
        }

        /// <summary>
        /// DataInits the specified i page num.
        /// </summary>
        /// <param name="iPageNum">The i page num.</param>
        private void DataInit(int iPageNum, bool bIsExcelExport)
        {
            // Sets the page number and size on the shared QryParams, then starts the presenter
            // load; results come back through the Pros setter. bIsExcelExport replaces the page
            // size of 30 with 0. pData is disabled while the parameters are set and re-enabled as
            // soon as LoadDataAsync returns.
            this.pData.Enabled = false;
            if (bIsExcelExport)
                ExportCsv(m_presenter.GetProsForExcel());
            else
                m_presenter.GetPros(iPageNum);

            this.pData.Enabled = true;
        }

        /// <summary>
        /// DataInit_Types this instance.
        /// </summary>
        private void DataInit_Type(string lastSelectedType = "")
        {
            // Reloads the category tree asynchronously. The callback runs through SafeInvoke
            // because it touches tvType. With no remembered ID the first root is selected;
            // otherwise the node whose Tag matches is found and selected. Either assignment raises
            // AfterSelect, which reloads page 1 of that category's products.
            m_presenter.GetQryTypes();
            m_presenter.GetLbTree();
            {
                {
                    // An empty or whitespace ID, which is the default, means "select the first
                    // root". An empty tree leaves nothing selected and so triggers no grid reload.
                    if (string.IsNullOrWhiteSpace(lastSelectedType))
                    {
                        if (tvType.Nodes.Count > 0)
                            tvType.SelectedNode = tvType.Nodes[0];
                    }
                    else
                    {
                        // Flattens every level of the tree with an explicit stack, so a node at
                        // any depth can be matched. Example: roots A and B, where B has children
                        // B1 and B2, are visited as B, B2, B1, A, because the last pushed node is
                        // popped first.
                        List<TreeNode> list = new List<TreeNode>();
                        Stack<TreeNode> pending = new Stack<TreeNode>();
                        foreach (TreeNode item in tvType.Nodes)
                        {
                            pending.Push(item);
                        }
                        while (pending.Count > 0)
                        {
                            TreeNode node = pending.Pop();
                            list.Add(node);
                            foreach (TreeNode child in node.Nodes)
                            {
                                pending.Push(child);
                            }
                        }
                        foreach (var item in list)
                        {
                            // Compares each Tag's string form with the remembered ID and stops at
                            // the first match. An ID found nowhere leaves SelectedNode as the
                            // reload left it.
                            if (item.Tag.ToString().Equals(lastSelectedType))
                            {
                                tvType.SelectedNode = item;
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handles the Click event of the tsbAdd control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void tsbAdd_Click(object sender, EventArgs e)
        {
            // The new product's defaults depend on the presenter Type: FBZQ starts at 1 when Type
            // is "Contract" and at 60 otherwise, and LVIEWORDER is 1 either way.
            // A new product must belong to a category. A null SelectedLbIdForAdd, or one whose
            // string form is empty, stops here before the dialog opens.
            if (this.SelectedLbID == null ||
                (this.SelectedLbID != null && string.IsNullOrEmpty(this.SelectedLbID.ToString())))
            {
                MessageBox.Show(@"必须选中产品类别才能进行产品新增！");
                return;
            }

            // Passes the category to the edit form. An OK from the dialog reloads the page the
            // user was on, so paging is not reset.
            ProInfoForm mProInfoForm = new ProInfoForm(EditTypeEnum.ADD, this.SelectedLbID);
            if (mProInfoForm.ShowDialog() == DialogResult.OK)
                DataInit(ptPageInfo.PageNum, false);
        }

        /// <summary>
        /// Handles the Click event of the tsbDel control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void tsbDel_Click(object sender, EventArgs e)
        {
            // Both guards run before the confirmation, so an empty grid or a missing selection
            // never prompts.
            if (dgDatas.Rows.Count == 0)
            {
                MessageBox.Show(@"没有记录！");
                return;
            }

            if (dgDatas.SelectedRows.Count <= 0)
            {
                MessageBox.Show(@"请选中需要删除的数据！");
                return;
            }

            if (MessageBox.Show(@"确定要删除吗?", @"操作提示", MessageBoxButtons.OKCancel,
                MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }

            // Every selected row adds its Tag as a product ID, so a multi-row selection is deleted
            // in one call. A Tag that is not a string throws InvalidCastException, which the catch
            // shows through ShowUI.
            IList<string> ids = new List<string>();
            try
            {
                this.pData.Enabled = false;
                for (int i = 0; i < dgDatas.SelectedRows.Count; i++)
                {
                    ids.Add((string)dgDatas.SelectedRows[i].Tag);
                }

                // On success the current page reloads. If the grid then has no rows,
                // ControlEnabledInit(-1) disables edit, delete and restore because no row can be
                // targeted.
                foreach (string id in ids.Distinct())
                    m_presenter.DeletePro(id);
                {
                    {
                        DataInit(ptPageInfo.PageNum, false);
                        if (dgDatas.Rows.Count <= 0)
                        {
                            ControlEnabledInit(-1);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Re-enables the panel once DelAsync returns, and also when building the ID list
                // threw.
                this.pData.Enabled = true;
            }
        }

        /// <summary>
        /// Handles the Click event of the tsbEdit control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void tsbEdit_Click(object sender, EventArgs e)
        {
            // Edits the current row rather than the selection; that row's Tag is the product ID
            // passed to GetProInfoAsync.
            if (dgDatas.Rows.Count == 0)
            {
                MessageBox.Show(@"没有记录！");
                return;
            }

            if (dgDatas.CurrentRow == null || dgDatas.CurrentRow.Index < 0)
            {
                MessageBox.Show(@"请选中需要修改的数据！");
                return;
            }

            var strProjectID = dgDatas.CurrentRow.Tag.ToString();
            {
                {
                    var frm = new ProInfoForm(EditTypeEnum.UPDATE, this.SelectedLbID, strProjectID);
                    // Only an OK from ProInfoForm reloads the current page; Cancel leaves the grid
                    // as shown.
                    if (frm.ShowDialog() == DialogResult.OK)
                        DataInit(ptPageInfo.PageNum, false);
                }
            }
        }

        /// <summary>
        /// Handles the Click event of the tsbRestore control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void tsbRestore_Click(object sender, EventArgs e)
        {
            // Restores one product, the current row, after the same empty-grid guard as delete.
            // Unlike delete, it uses CurrentRow rather than SelectedRows.
            if (dgDatas.Rows.Count == 0)
            {
                MessageBox.Show(@"没有记录！");
                return;
            }

            if (dgDatas.CurrentRow == null || dgDatas.CurrentRow.Index < 0)
            {
                MessageBox.Show(@"请选中需要恢复的数据！");
                return;
            }

            if (MessageBox.Show(@"确定要恢复吗?", @"操作提示", MessageBoxButtons.OKCancel,
               MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }

            try
            {
                this.pData.Enabled = false;
                var strProjectID = dgDatas.CurrentRow.Tag.ToString();
                // A completed restore reloads the current page. The finally block re-enables pData
                // right after the call is started.
                if (m_presenter.RestorePro(strProjectID))
                {
                    {
                        DataInit(ptPageInfo.PageNum, false);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                this.pData.Enabled = true;
            }
        }

        /// <summary>
        /// Handles the Click event of the tsbQry control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void tsbQry_Click(object sender, EventArgs e)
        {
            // Toggles the query panel; the VisibleChanged handler then re-lays out pRight.
            gbQryInfo.Visible = !gbQryInfo.Visible;
        }

        /// <summary>
        /// Handles the Click event of the tsbDisCount control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void tsbDisCount_Click(object sender, EventArgs e)
        {
            // Permission is checked through DiscountForm.CanShow. The selected category ID, which
            // is null when no node is selected, is passed along with "1".
            // The product's dialog holds its discount and point flags
            if (dgDatas.CurrentRow != null && dgDatas.CurrentRow.Tag != null)
            {
                if (new ProInfoForm(EditTypeEnum.UPDATE, this.SelectedLbID, dgDatas.CurrentRow.Tag.ToString()).ShowDialog() == DialogResult.OK)
                    DataInit(ptPageInfo.PageNum, false);
            }
            else
            {
                MessageBox.Show(@"请选中需要设置折扣的产品！");
            }
        }

        /// <summary>
        /// Handles the Click event of the tsbBatch control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void tsbBatch_Click(object sender, EventArgs e)
        {
            try
            {
                // The server date is fetched synchronously before the batch form opens. A failure
                // there, or in the form call, is shown through ShowUI.
                // Each selected product's dialog opens in turn; Cancel stops the run
                List<string> ids = dgDatas.SelectedRows.Cast<DataGridViewRow>().Select(r => (string)r.Tag).Where(t => t != null).Distinct().ToList();
                foreach (string id in ids)
                    if (new ProInfoForm(EditTypeEnum.UPDATE, this.SelectedLbID, id).ShowDialog() != DialogResult.OK)
                        break;
                DataInit(ptPageInfo.PageNum, false);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Handles the Click event of the tsbExportExcel control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void tsbExportExcel_Click(object sender, EventArgs e)
        {
            // Writes no file itself. After confirmation it calls DataInit with page 0 and the
            // export flag, which puts PageNum 0 and PageSize 0 into QryParams before
            // LoadDataAsync. QryParams.PageNum stays 0 afterwards.
            if (dgDatas.Rows.Count == 0)
            {
                MessageBox.Show(@"没有记录！");
                return;
            }
            if (MessageBox.Show(@"确定要导出产品数据吗?", @"操作提示", MessageBoxButtons.OKCancel,
                MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }
            DataInit(0, true);
        }

        /// <summary>
        /// Handles the Click event of the tsbExit control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void tsbExit_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes a form that was shown modally and reports Cancel to its
            // caller.
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Handles the Click event of the gbtnQryExit control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void gbtnQryExit_Click(object sender, EventArgs e)
        {
            // Hides the query panel only; the last query inputs stay in their controls.
            gbQryInfo.Visible = false;
        }

        /// <summary>
        /// Handles the Click event of the gbtnQry control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void gbtnQry_Click(object sender, EventArgs e)
        {
            // A query from the panel always starts at page 1, using the current combo, text and
            // show-deleted values exposed by the view properties.
            DataInit(1, false);
        }

        /// <summary>
        /// Handles the VisibleChanged event of the gbQryInfo control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void gbQryInfo_VisibleChanged(object sender, EventArgs e)
        {
            // When the query panel shows, pRight gets a fixed position of 155,81 and a size of
            // 637×372 with AutoSize off. When the panel hides, pRight is docked to the right with
            // AutoSize on.
            if (gbQryInfo.Visible)
            {
                pRight.Location = new System.Drawing.Point(155, 81);
                pRight.Size = new System.Drawing.Size(637, 372);
                pRight.AutoSize = false;
            }
            else
            {
                pRight.Dock = DockStyle.Right;
                pRight.AutoSize = true;
            }
        }

        /// <summary>
        /// Handles the CellEnter event of the dgDatas control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.DataGridViewCellEventArgs" /> instance containing the event data.</param>
        private void dgDatas_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Passes the entered cell's row index; any real row enables edit and delete.
            ControlEnabledInit(e.RowIndex);
        }

        /// <summary>
        /// ControlEnabledInits the specified i row index.
        /// </summary>
        /// <param name="iRowIndex">Index of the i row.</param>
        private void ControlEnabledInit(int iRowIndex)
        {
            // -1 means no row, so edit, delete and restore are all disabled. Any other index
            // enables edit and delete but leaves restore as it was, so restore is only ever
            // switched off here.
            if (iRowIndex == -1)
            {
                tsbEdit.Enabled = tsbDel.Enabled = tsbRestore.Enabled = false;
                return;
            }

            tsbEdit.Enabled = tsbDel.Enabled = true;
        }

        /// <summary>
        /// Handles the CellDoubleClick event of the dgDatas control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.DataGridViewCellEventArgs" /> instance containing the event data.</param>
        private void dgDatas_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on a non-empty grid runs the edit handler. It passes nulls, which
            // that handler never reads.
            if (dgDatas.Rows.Count == 0)
                return;
            tsbEdit_Click(null,null);
        }

        /// <summary>
        /// Handles the KeyPress event of the tbValue control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.KeyPressEventArgs" /> instance containing the event data.</param>
        private void tbValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the search box runs the query button's handler, which starts at page 1.
            if (e.KeyChar == (char)Keys.Enter)
                gbtnQry_Click(null, null);
        }

        /// <summary>
        /// Handles the LinkClicked event of the ptPageInfo_PageTurnButton control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="WelteLor.Controls.JYPageTurn.PageTurnButtonEventArgs" /> instance containing the event data.</param>
        private void ptPageInfo_PageTurnButton_LinkClicked(object sender, WelteLor.Controls.JYPageTurn.PageTurnButtonEventArgs e)
        {
            // Page values of 0 or less are ignored; any positive value loads that page.
            if (e.Value <= 0)
                return;
            DataInit(e.Value, false);
        }

        /// <summary>
        /// 批量导入项目数据
        /// Handles the Click event of the tsbImport control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void tsbImportExcel_Click(object sender, EventArgs e)
        {
            // Single-file picker for .xlsx or .xls files; cancelling ends here before any import
            // work.
            OpenFileDialog ofd = new OpenFileDialog
            {
                Filter = @"CSV文件(*.csv)|*.csv",
                FileName = "",
                Multiselect = false
            };
            if (ofd.ShowDialog() != DialogResult.OK)
                return;
            // The template's columns: 编号 (empty for a generated one), 名称, 单位, 进价, 售价, 说明
            DataTable dt = new DataTable();
            foreach (string col in new[] { "编号", "名称", "单位", "进价", "售价", "说明" }) dt.Columns.Add(col);
            string[] lines = File.ReadAllLines(ofd.FileName, Encoding.UTF8);
            if (lines.Length == 0 || !lines[0].Contains("名称"))
            {
                MessageBox.Show("请您务必按照产品模板文件的格式编辑导入文件,不符合会导入失败。\r\n");
                    return;
                }
            foreach (string line in lines.Skip(1))
                {
                if (line.Trim().Length == 0) continue;
                string[] cells = line.Split(',').Select(c => c.Trim().Trim('"')).ToArray();
                DataRow row = dt.NewRow();
                for (int i = 0; i < dt.Columns.Count && i < cells.Length; i++) row[i] = cells[i];
                dt.Rows.Add(row);
                            }
            if (MessageBox.Show(string.Format("确定把{0}个产品导入到“{1}”吗？", dt.Rows.Count, tvType.SelectedNode == null ? "" : tvType.SelectedNode.Text),
                @"导入", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                MessageBox.Show(m_presenter.ImportPros(dt));
        }

        /// <summary>
        /// Handles the Click event of the tsbTemplate control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void tsbTemplate_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog sfd = new SaveFileDialog { Filter = @"CSV文件(*.csv)|*.csv", FileName = @"产品导入模板.csv", RestoreDirectory = true })
            {
                if (sfd.ShowDialog() == DialogResult.OK)
                    File.WriteAllText(sfd.FileName, "编号,名称,单位,进价,售价,说明\r\n", Encoding.UTF8);
                }
        }

        /// <summary>
        /// The listed category's products as a CSV file that Excel opens
        /// </summary>
        private void ExportCsv(DataTable dt)
                {
            if (dt == null)
                    {
                MessageBox.Show(@"没有记录！");
                return;
                        }
            using (SaveFileDialog sfd = new SaveFileDialog { Filter = @"CSV文件(*.csv)|*.csv", FileName = @"产品项目.csv" })
                        {
                if (sfd.ShowDialog() != DialogResult.OK) return;
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("编号,名称,拼音简码,单位,进价,售价,保质期,用途,说明");
                foreach (DataRow row in dt.Rows)
                    sb.AppendLine(string.Join(",", new[] { row["BM"], row["NAME"], row["FPY"], row["DW"], row["FJJ"], row["FJG"], row["FBZQ"], row["YT"], row["DSM"] }
                        .Select(v => "\"" + Convert.ToString(v).Replace("\"", "\"\"") + "\"")));
                File.WriteAllText(sfd.FileName, sb.ToString(), Encoding.UTF8);
                    }
        }

        /// <summary>
        /// Adds a category under the selected node, or with a null parent when nothing is selected.
        /// Permission is checked first through CompanyPermission.CheckPermission with that node.
        /// </summary>
        private void tsbMianTypeAdd_Click(object sender, EventArgs e)
        {
            // A main category of the product family; the category dialog is the service list's
            SrvTypeMainSetForm _lbProForm = new SrvTypeMainSetForm(EditTypeEnum.ADD, ProductLbTypeCode);
            _lbProForm.Text = _lbProForm.Text.Replace("服务", "产品");
            // After OK the tree is reloaded and the first category selected
            if (_lbProForm.ShowDialog() == DialogResult.OK)
            {
                DataInit_Type();
            }
        }

        private void tsbSubTypeAdd_Click(object sender, EventArgs e)
        {
            // A sub-category needs a non-empty tree and a selected node with a Tag.
            if (tvType.Nodes.Count <= 0)
            {
                MessageBox.Show(@"请先新增主类型！");
                return;
            }
            if (tvType.SelectedNode==null||tvType.SelectedNode.Tag==null)
            {
                MessageBox.Show(@"请先选择要维护的节点！");
                return;
            }
            TreeNode _tnSelected = null;
            // TreeNode.Level is 0 for roots; the product tree has two tiers, so a sub-category
            // goes under a main category (or beside the selected sub-category).
            if (tvType.SelectedNode.Level == 2)
            {
                MessageBox.Show(@"最多维护三级分类！");
                return;
            }

            _tnSelected = tvType.SelectedNode.Parent ?? tvType.SelectedNode;


            string strParentID = _tnSelected == null ? null : _tnSelected.Tag.ToString();
            string mainCode;
            m_mainCodes.TryGetValue(strParentID, out mainCode);
            // Same dialog as for a main category, with the selected main category as the parent
            // through its code.
            SrvTypeChildSetForm _lbProForm = new SrvTypeChildSetForm(EditTypeEnum.ADD, ProductLbTypeCode, "", mainCode);
            _lbProForm.Text = _lbProForm.Text.Replace("服务", "产品");
            if (_lbProForm.ShowDialog() == DialogResult.OK)
            {
                DataInit_Type(strParentID);
            }
        }

        private void tsbTypeEdit_Click(object sender, EventArgs e)
        {
            // Edits the selected category. The dialog starts from the node's Tag as LbID and its
            // visible Text as LUNAME, and OK reloads the tree with that ID reselected.
            if (tvType.SelectedNode == null)
            {
                MessageBox.Show(@"请选择需要修改的类别！");
                return;
            }

            TreeNode _tnSelected = tvType.SelectedNode;
            Form _lbProForm;
            if (_tnSelected.Parent == null)
                _lbProForm = new SrvTypeMainSetForm(EditTypeEnum.UPDATE, ProductLbTypeCode, (string)_tnSelected.Tag);
            else
            {
                string mainCode;
                m_mainCodes.TryGetValue((string)_tnSelected.Parent.Tag, out mainCode);
                _lbProForm = new SrvTypeChildSetForm(EditTypeEnum.UPDATE, ProductLbTypeCode, (string)_tnSelected.Tag, mainCode);
            }
            _lbProForm.Text = _lbProForm.Text.Replace("服务", "产品");
            if (_lbProForm.ShowDialog() == DialogResult.OK)
            {
                DataInit_Type((string)_tnSelected.Tag);
            }
        }

        private void tsbTypeDel_Click(object sender, EventArgs e)
        {
            // Needs a selected node; its Tag becomes the ID passed to DelType after
            // CheckTypeCanDel.
            if (tvType.SelectedNode == null)
            {
                MessageBox.Show(@"请选择需要删除的类型！");
                return;
            }

            TreeNode _tnSelected = tvType.SelectedNode;
            if (CheckTypeCanDel(_tnSelected))
            {
                DelType((string)_tnSelected.Tag);
            }
            else
            {
                MessageBox.Show(@"该类别下还有产品或子类别，请先删除该类别下的所有数据！");
            }
        }

        private bool CheckTypeCanDel(TreeNode tnSelected)
        {
            return m_presenter.CheckLbCanDel();
        }

        private void DelType(string strID)
        {
            try
            {
                // Confirms, then asks the presenter to delete. The callback's bool decides the
                // outcome: true reloads the tree with no remembered ID, so the first root is
                // selected; false tells the user to delete the category's data first.
                if (MessageBox.Show(@"确定要删除吗?", @"操作提示", MessageBoxButtons.OKCancel,
                    MessageBoxIcon.Question) == DialogResult.Cancel)
                {
                    return;
                }
                bool b = m_presenter.CheckLbCanDel();
                if (b)
                    m_presenter.DeleteLb();
                {
                    if (b)
                    {
                        DataInit_Type();
                    }
                    else
                        MessageBox.Show(@"请先删除该类别下的所有数据！");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void tvType_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Every selection change, whether made by the user or by DataInit_Type, loads page 1
            // of products for the new category.
            this.DataInit(1, false);
        }

        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit Dispose call, not from a finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires every handler. Docking follows reverse z-order. The form
        /// adds pRight, gbQryInfo, panel1 and tsTool in that order, so tsTool docks to the top
        /// first, panel1 takes the left edge, gbQryInfo takes the next strip, and pRight fills the
        /// rest. Inside gbQryInfo the Top-docked children stack from the top down as label1,
        /// cmbQryType, label2, tbValue, cbShowDel, gbtnQry, gbtnQryExit.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel2 = new WelteLor.Controls.JYPanel();
            this.dgDatas = new WelteLor.Controls.JYDataGridView();
            this.cbShowDel = new WelteLor.Controls.JYCheckBox();
            this.label1 = new WelteLor.Controls.JYLable();
            this.tsTool = new System.Windows.Forms.ToolStrip();
            this.tsbQry = new System.Windows.Forms.ToolStripButton();
            this.gbQryInfo = new WelteLor.Controls.JYGroupBox();
            this.pData = new WelteLor.Controls.JYPanel();
            this.tbValue = new WelteLor.Controls.JYTextBox();
            this.label2 = new WelteLor.Controls.JYLable();
            this.tsbDel = new System.Windows.Forms.ToolStripButton();
            this.tsbEdit = new System.Windows.Forms.ToolStripButton();
            this.tsbDisCount = new System.Windows.Forms.ToolStripButton();
            this.tsbExportExcel = new System.Windows.Forms.ToolStripButton();
            this.tsbAdd = new System.Windows.Forms.ToolStripButton();
            this.tsbExit = new System.Windows.Forms.ToolStripButton();
            this.tsbBatch = new System.Windows.Forms.ToolStripButton();
            this.gbtnQryExit = new WelteLor.Controls.JY1Button();
            this.gbtnQry = new WelteLor.Controls.JY1Button();
            this.cmbQryType = new WelteLor.Controls.JYComboBox();
            this.tsbRestore = new System.Windows.Forms.ToolStripButton();
            this.ptPageInfo = new WelteLor.Controls.JYPageTurn();
            this.label3 = new WelteLor.Controls.JYLable();
            this.tsbImportExcel = new System.Windows.Forms.ToolStripButton();
            this.tsbTemplate = new System.Windows.Forms.ToolStripButton();
            this.pRight = new WelteLor.Controls.JYPanel();
            this.panel1 = new WelteLor.Controls.JYPanel();
            this.tvType = new WelteLor.Controls.JYTreeView();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbMianTypeAdd = new System.Windows.Forms.ToolStripButton();
            this.tsbSubTypeAdd = new System.Windows.Forms.ToolStripButton();
            this.tsbTypeEdit = new System.Windows.Forms.ToolStripButton();
            this.tsbTypeDel = new System.Windows.Forms.ToolStripButton();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.dataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cBM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cFPY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cDW = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cLB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cFJJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cFJG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cFBZQ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cJXC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cYT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cDZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cJF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cDSM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cISDEL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cFTM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cRowNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgDatas)).BeginInit();
            this.tsTool.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.gbQryInfo.SuspendLayout();
            this.pRight.SuspendLayout();
            this.pData.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tsTool
            // 
            this.tsTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbAdd,
            this.tsbEdit,
            this.tsbDel,
            this.tsbRestore,
            this.tsbQry,
            this.tsbDisCount,
            this.tsbBatch,
            this.tsbImportExcel,
            this.tsbTemplate,
            this.tsbExportExcel,
            this.tsbExit});
            this.tsTool.Name = "tsTool";
            this.tsTool.Dock = System.Windows.Forms.DockStyle.Top;
            this.tsbAdd.Name = "tsbAdd";
            this.tsbAdd.Text = "新增";
            this.tsbAdd.Click += new System.EventHandler(this.tsbAdd_Click);
            this.tsbEdit.Name = "tsbEdit";
            this.tsbEdit.Text = "修改";
            this.tsbEdit.Click += new System.EventHandler(this.tsbEdit_Click);
            this.tsbDel.Name = "tsbDel";
            this.tsbDel.Text = "删除";
            this.tsbDel.Click += new System.EventHandler(this.tsbDel_Click);
            this.tsbRestore.Name = "tsbRestore";
            this.tsbRestore.Text = "恢复";
            this.tsbRestore.Click += new System.EventHandler(this.tsbRestore_Click);
            this.tsbQry.Name = "tsbQry";
            this.tsbQry.Text = "查询";
            this.tsbQry.Click += new System.EventHandler(this.tsbQry_Click);
            this.tsbDisCount.Name = "tsbDisCount";
            this.tsbDisCount.Text = "折扣系数";
            this.tsbDisCount.Click += new System.EventHandler(this.tsbDisCount_Click);
            this.tsbBatch.Name = "tsbBatch";
            this.tsbBatch.Text = "批量设置";
            this.tsbBatch.Click += new System.EventHandler(this.tsbBatch_Click);
            this.tsbImportExcel.Name = "tsbImportExcel";
            this.tsbImportExcel.Text = "导入Excel";
            this.tsbImportExcel.Click += new System.EventHandler(this.tsbImportExcel_Click);
            this.tsbTemplate.Name = "tsbTemplate";
            this.tsbTemplate.Text = "模板文件";
            this.tsbTemplate.Click += new System.EventHandler(this.tsbTemplate_Click);
            this.tsbExportExcel.Name = "tsbExportExcel";
            this.tsbExportExcel.Text = "导出Excel";
            this.tsbExportExcel.Click += new System.EventHandler(this.tsbExportExcel_Click);
            this.tsbExit.Name = "tsbExit";
            this.tsbExit.Text = "退出";
            this.tsbExit.Click += new System.EventHandler(this.tsbExit_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbMianTypeAdd,
            this.tsbSubTypeAdd,
            this.tsbTypeEdit,
            this.tsbTypeDel});
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tsbMianTypeAdd.Name = "tsbMianTypeAdd";
            this.tsbMianTypeAdd.Text = "新增主类";
            this.tsbMianTypeAdd.Click += new System.EventHandler(this.tsbMianTypeAdd_Click);
            this.tsbSubTypeAdd.Name = "tsbSubTypeAdd";
            this.tsbSubTypeAdd.Text = "新增子类";
            this.tsbSubTypeAdd.Click += new System.EventHandler(this.tsbSubTypeAdd_Click);
            this.tsbTypeEdit.Name = "tsbTypeEdit";
            this.tsbTypeEdit.Text = "修改类别";
            this.tsbTypeEdit.Click += new System.EventHandler(this.tsbTypeEdit_Click);
            this.tsbTypeDel.Name = "tsbTypeDel";
            this.tsbTypeDel.Text = "删除类别";
            this.tsbTypeDel.Click += new System.EventHandler(this.tsbTypeDel_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tvType);
            this.panel1.Controls.Add(this.toolStrip1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Name = "panel1";
            this.tvType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvType.Name = "tvType";
            this.tvType.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvType_AfterSelect);
            // 
            // gbQryInfo
            // 
            this.gbQryInfo.Controls.Add(this.gbtnQryExit);
            this.gbQryInfo.Controls.Add(this.gbtnQry);
            this.gbQryInfo.Controls.Add(this.cbShowDel);
            this.gbQryInfo.Controls.Add(this.tbValue);
            this.gbQryInfo.Controls.Add(this.label2);
            this.gbQryInfo.Controls.Add(this.cmbQryType);
            this.gbQryInfo.Controls.Add(this.label1);
            this.gbQryInfo.Dock = System.Windows.Forms.DockStyle.Left;
            this.gbQryInfo.Name = "gbQryInfo";
            this.gbQryInfo.VisibleChanged += new System.EventHandler(this.gbQryInfo_VisibleChanged);
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Name = "label1";
            this.label1.Text = "查询条件";
            this.cmbQryType.Dock = System.Windows.Forms.DockStyle.Top;
            this.cmbQryType.Name = "cmbQryType";
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Name = "label2";
            this.label2.Text = "查询内容";
            this.tbValue.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbValue.Name = "tbValue";
            this.tbValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbValue_KeyPress);
            this.cbShowDel.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbShowDel.Name = "cbShowDel";
            this.cbShowDel.Text = "显示已删除";
            this.gbtnQry.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbtnQry.Name = "gbtnQry";
            this.gbtnQry.Text = "查询";
            this.gbtnQry.Click += new System.EventHandler(this.gbtnQry_Click);
            this.gbtnQryExit.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbtnQryExit.Name = "gbtnQryExit";
            this.gbtnQryExit.Text = "关闭";
            this.gbtnQryExit.Click += new System.EventHandler(this.gbtnQryExit_Click);
            // 
            // dgDatas
            // 
            this.dgDatas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cID,
            this.cBM,
            this.cName,
            this.cFPY,
            this.cDW,
            this.cLB,
            this.cFJJ,
            this.cFJG,
            this.cFBZQ,
            this.cJXC,
            this.cYT,
            this.cDZ,
            this.cJF,
            this.cDSM,
            this.cISDEL,
            this.cFTM,
            this.cRowNumber});
            this.dgDatas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgDatas.Name = "dgDatas";
            this.dgDatas.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgDatas_CellEnter);
            this.dgDatas.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgDatas_CellDoubleClick);
            this.cID.Name = "cID";
            this.cBM.Name = "cBM";
            this.cName.Name = "cName";
            this.cFPY.Name = "cFPY";
            this.cDW.Name = "cDW";
            this.cLB.Name = "cLB";
            this.cFJJ.Name = "cFJJ";
            this.cFJG.Name = "cFJG";
            this.cFBZQ.Name = "cFBZQ";
            this.cJXC.Name = "cJXC";
            this.cYT.Name = "cYT";
            this.cDZ.Name = "cDZ";
            this.cJF.Name = "cJF";
            this.cDSM.Name = "cDSM";
            this.cISDEL.Name = "cISDEL";
            this.cFTM.Name = "cFTM";
            this.cRowNumber.Name = "cRowNumber";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.ptPageInfo);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Name = "panel2";
            this.ptPageInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ptPageInfo.Name = "ptPageInfo";
            this.ptPageInfo.PageTurnButton_LinkClicked += this.ptPageInfo_PageTurnButton_LinkClicked;
            this.label3.Dock = System.Windows.Forms.DockStyle.Left;
            this.label3.Name = "label3";
            // 
            // pData
            // 
            this.pData.Controls.Add(this.dgDatas);
            this.pData.Controls.Add(this.panel2);
            this.pData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pData.Name = "pData";
            // 
            // pRight
            // 
            this.pRight.Controls.Add(this.pData);
            this.pRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pRight.Name = "pRight";
            // 
            // ProductListForm
            // 
            this.Controls.Add(this.pRight);
            this.Controls.Add(this.gbQryInfo);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tsTool);
            this.Name = "ProductListForm";
            LayoutPlain();
            ((System.ComponentModel.ISupportInitialize)(this.dgDatas)).EndInit();
            this.tsTool.ResumeLayout(false);
            this.tsTool.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.gbQryInfo.ResumeLayout(false);
            this.pRight.ResumeLayout(false);
            this.pData.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
