/*
 * Runs the charge-item management window: a category tree on the left, and on the right a paged
 * grid of items with a search box, toolbar commands and Excel import and export. The form
 * implements ISrvItemListView and hands itself to SrvItemListPresenter, which fills the tree
 * (LbsTree), the search-field combo (QryType) and each page of results (Srvs). Every load, save,
 * delete, restore and discount call goes through the presenter. Nothing is bound until the Shown
 * event, and item reloads are driven by tree selection, the search controls and the pager.
 * Category edits refresh the tree from the dialog's result, and category deletes also drop the row
 * from the shared Program.ReportData.YwsjLbMap table.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using WelteLor.Common;
using WelteLor.Presenter.BaseInfo;
using WelteLor.DTO;
using WelteLor.DTO.BaseInfo;
using System.Data.OleDb;
using WelteLor.Presenter;
using WelteLor.Controls;
using System.Text;

namespace QualeTra.Forms
{
    /// <summary>
    /// 收费项目管理窗口实现类
    /// </summary>
    public partial class SrvItemListForm : Form, ISrvItemListView
    {
        /// <summary>
        /// Single presenter for the form's lifetime; every load and save handler calls through it.
        /// </summary>
        SrvItemListPresenter m_presenter;

        /// <summary>
        /// Tag of the tree node whose items were last loaded, so that reselecting the same node
        /// does not reload the grid.
        /// </summary>
        string m_strLastSelectecNodeTag = "";

        /// <summary>
        /// Code (lb) of each main category by its tree ID; sub-categories hang under these codes.
        /// </summary>
        Dictionary<string, string> m_mainCodes = new Dictionary<string, string>();

        /// <summary>
        /// Only builds controls and the presenter; no data is loaded until SrvItemListForm_Shown
        /// runs.
        /// </summary>
        public SrvItemListForm()
        {
            InitializeComponent();
            m_presenter = new SrvItemListPresenter();
        }
        #region interface member

        /// <summary>
        /// Rebuilds tvType from the lookup list through DataDictionaryHelper; the category handlers
        /// below also assign this directly with the tree returned by SrvItemTypeForm.
        /// </summary>
        public IList<ILookupDTO> LbsTree
        {
            set
            {
                // Main categories at the first level, their sub-categories under them; each node's
                // Name and Tag are its ID so that Nodes.Find can reselect it.
                tvType.BeginUpdate();
                tvType.Nodes.Clear();
                m_mainCodes.Clear();
                m_strLastSelectecNodeTag = "";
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
        /// <summary>
        /// 查询类别设置
        /// </summary>
        public IList<ILookupDTO> QryType
        {
            // Binds the search-field combo to the lookup list's Name and Code and selects the
            // first entry, so the list must hold at least one item or the SelectedIndex assignment
            // throws.
            set
            {
                cmbQryType.DataSource = value;
                cmbQryType.DisplayMember = "Text";
                cmbQryType.ValueMember = "ID";
                cmbQryType.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Shows one page of results: binds Results to the grid, pushes RowCount, PageSize and
        /// PageIndex into the pager, and re-enables Delete and Edit, which ToolButtonStatusInit may
        /// have turned off.
        /// </summary>
        public IDataForPage<SrvItemListDTO> Srvs
        {
            set
            {
                this.dgDatas.AutoGenerateColumns = false;
                this.dgDatas.DataSource = value.Data;
                // Delete, edit and restore read the item from the row's Tag
                foreach (DataGridViewRow row in this.dgDatas.Rows)
                    row.Tag = row.DataBoundItem;

                if (ptPageInfo != null)
                {
                    ptPageInfo.ShowCount(value.RowCount);
                    ptPageInfo.PageSize = value.PageSize;
                    ptPageInfo.PageNo = value.PageNum;
                }
                tsbDel.Enabled = true;
                tsbEdit.Enabled = true;

            }
        }

        /// <summary>
        /// Code of the chosen search field; throws if the combo has no selected value, so QryType
        /// must have been set first.
        /// </summary>
        public string QryTypeCode
        {
            get
            {
                return this.cmbQryType.SelectedValue.ToString();
            }
        }

        public string QryValue
        {
            get
            {
                return this.tbValue.Text;
            }
        }

        public bool IsShowDel
        {
            get { return this.cbShowDel.Checked; }
        }

        /// <summary>
        /// Tag text of the selected category node, or null when no node is selected.
        /// </summary>
        public string SelectedLbID
        {
            get
            {
                TreeNode tnSelected = this.tvType.SelectedNode;
                if (null != tnSelected)
                    return tnSelected.Tag.ToString();
                return null;
            }
        }

        /// <summary>
        /// Current page size from the pager, which InitializeComponent starts at 10.
        /// </summary>
        public int PageSize
        {
            get { return this.ptPageInfo.PageSize; }
        }
        #endregion


        #region event method
        /// <summary>
        /// Loads the category tree first, with no preselected type, then puts the cursor in the
        /// search box so the user can type right away.
        /// </summary>
        private void SrvItemListForm_Shown(object sender, EventArgs e)
        {
            DataInit_Type();
            this.tbValue.Focus();
        }
        /// <summary>
        /// Passes this view to the presenter's InitView; the page number and export flag are not
        /// forwarded in this method.
        /// </summary>
        private void DataInit(int iPageNum, bool bIsExcelExport)
        {
            m_presenter.InitView(this);
        }

        /// <summary>
        /// The optional type code is handed to InitView_Type along with the view.
        /// </summary>
        private void DataInit_Type(string lastSelectedType = "")
        {
            m_presenter.InitView_Type(this, lastSelectedType);
        }
        /// <summary>
        /// A category must be selected because its Tag becomes the new item's category code; the
        /// edit dialog also gets the whole tree, the search-field list and the search box caption.
        /// </summary>
        private void tsbAdd_Click(object sender, EventArgs e)
        {
            TreeNode tnSelected = this.tvType.SelectedNode;
            if (tnSelected == null)
            {
                JYMessageBox.Show("请选择一个类型再进行新收费项目创建操作！");
                return;
            }

            SrvItemSetForm seForm = new SrvItemSetForm(EditTypeEnum.ADD, tnSelected.Tag.ToString());
            if (seForm.ShowDialog() == DialogResult.OK)
            {
                // The dialog saved the item; the list shows the current page again.
                m_presenter.GetSrvs(ptPageInfo.PageNo);
            }
        }

        /// <summary>
        /// Collects the DTO from each selected cell's row Tag and skips untagged rows. With
        /// FullRowSelect each column's cell is visited, but a DTO already in the list is not added
        /// again. If nothing is selected, an empty list still reaches the presenter once
        /// the user confirms.
        /// </summary>
        private void tsbDel_Click(object sender, EventArgs e)
        {
            List<SrvItemListDTO> dtoList = new List<SrvItemListDTO>();
            if (this.dgDatas.SelectedCells != null && this.dgDatas.SelectedCells.Count > 0)
            {
                foreach (DataGridViewCell dataGridViewCell in this.dgDatas.SelectedCells)
                {
                    if (dataGridViewCell.OwningRow.Tag == null || dtoList.Contains(dataGridViewCell.OwningRow.Tag as SrvItemListDTO))
                        continue;
                    else
                    {
                        SrvItemListDTO dto = dataGridViewCell.OwningRow.Tag as SrvItemListDTO;
                        dtoList.Add(dto);
                    }
                }
            }
            if (DialogResult.OK == JYMessageBox.Show("确定要删除吗？", "删除操作", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
            {
                // The current search text is passed along with the items, not the selected search
                // field.
                m_presenter.Del(dtoList, this.tbValue.Text);
            }
        }

        /// <summary>
        /// Edits the row holding the current cell; with no current cell it shows a prompt and stops
        /// before opening a dialog.
        /// </summary>
        private void tsbEdit_Click(object sender, EventArgs e)
        {
            int rowIndex = 0;
            if (this.dgDatas.CurrentCell != null)
            {
                rowIndex = this.dgDatas.CurrentCell.RowIndex;
            }
            else
            {
                JYMessageBox.Show("请选择一个要编辑项目！");
                return;
            }
            // The row Tag is cast with as, so an untagged row yields a null Srv for the dialog.
            SrvItemListDTO dto = this.dgDatas.Rows[rowIndex].Tag as SrvItemListDTO;

            if (dto == null)
                return;
            SrvItemSetForm seForm = new SrvItemSetForm(EditTypeEnum.UPDATE, dto.LBID, dto.ID);
            if (seForm.ShowDialog() == DialogResult.OK)
            {
                m_presenter.GetSrvs(this.ptPageInfo.PageNo);
            }
        }

        /// <summary>
        /// Builds the list the same way as delete, one entry per tagged row of the selected cells,
        /// and asks the presenter to restore the items after confirmation.
        /// </summary>
        private void tsbRestore_Click(object sender, EventArgs e)
        {
            List<SrvItemListDTO> dtoList = new List<SrvItemListDTO>();
            foreach (DataGridViewCell dataGridViewCell in this.dgDatas.SelectedCells)
            {
                if (dataGridViewCell.OwningRow.Tag == null || dtoList.Contains(dataGridViewCell.OwningRow.Tag as SrvItemListDTO))
                    continue;
                else
                {
                    SrvItemListDTO dto = dataGridViewCell.OwningRow.Tag as SrvItemListDTO;
                    dtoList.Add(dto);
                }
            }
            if (DialogResult.OK == JYMessageBox.Show("确定要恢复吗？", "恢复操作", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
            {
                m_presenter.Restore(dtoList);
            }
        }

        /// <summary>
        /// Flips the query toggle, resets the pager to page 1 and reloads through DataInit; Save
        /// and the pager later read this toggle's state.
        /// </summary>
        private void tsbQry_Click(object sender, EventArgs e)
        {
            this.tsbQry.Checked = !this.tsbQry.Checked;

            this.ptPageInfo.PageNo = 1;
            DataInit(this.ptPageInfo.PageNo, false);
        }

        /// <summary>
        /// Opens SrvItemEditForm in discount mode for the item stored in the current cell's Tag; it
        /// returns silently when no cell is current or the cell has no Tag.
        /// </summary>
        private void tsbDisCount_Click(object sender, EventArgs e)
        {
            SrvItemListDTO srvItem = null;
            if (this.dgDatas.CurrentCell != null && this.dgDatas.CurrentCell.OwningRow.Tag != null)
            {
                srvItem = this.dgDatas.CurrentCell.OwningRow.Tag as SrvItemListDTO;
            }
            if (srvItem == null)
                return;
            // The item's dialog holds its discount and point settings
            SrvItemSetForm dcf = new SrvItemSetForm(EditTypeEnum.UPDATE, srvItem.LBID, srvItem.ID);
            if (DialogResult.OK == dcf.ShowDialog())
            {
                if (m_presenter != null)
                    m_presenter.GetSrvs(this.ptPageInfo.PageNo);
            }
        }
        #endregion

        /// <summary>
        /// Opens the batch editor with a callback that turns the rows it collects into
        /// FeeDiscountRelDTO objects. Columns are looked up by ExtendDataSetForm.CellMarker plus
        /// the Chinese header text.
        /// </summary>
        private void tsbBatch_Click(object sender, EventArgs e)
        {
            List<SrvItemListDTO> dtoList = new List<SrvItemListDTO>();
            foreach (DataGridViewRow row in this.dgDatas.SelectedRows)
            {
                SrvItemListDTO dto = row.Tag as SrvItemListDTO;
                if (dto != null && !dtoList.Contains(dto)) dtoList.Add(dto);
                }
            // Each selected item's dialog opens in turn; Cancel stops the run
            foreach (SrvItemListDTO dto in dtoList)
                {
                if (new SrvItemSetForm(EditTypeEnum.UPDATE, dto.LBID, dto.ID).ShowDialog() != DialogResult.OK)
                    break;
            }
            m_presenter.GetSrvs(this.ptPageInfo.PageNo);
        }


        #region outer event method

        /// <summary>
        /// Export uses WarehouseLibraryManagePresenter, which is given the grid control and exports
        /// its contents as shown.
        /// </summary>
        private void tsbExportExcel_Click(object sender, EventArgs e)
        {
            // The listed category's items as a CSV file that Excel opens
            DataTable dt = m_presenter.GetSrvsForExcel();
            if (dt == null)
            {
                JYMessageBox.Show("没有可导出的服务项目！");
                return;
            }
            using (SaveFileDialog sfd = new SaveFileDialog { Filter = "CSV文件(*.csv)|*.csv", FileName = "服务项目.csv" })
            {
                if (sfd.ShowDialog() != DialogResult.OK) return;
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("编号,名称,拼音简码,价格,类别,说明");
                foreach (DataRow row in dt.Rows)
                    sb.AppendLine(string.Join(",", new[] { row["BM"], row["MC"], row["FIRSTLTR"], row["DJ"], row["LBMC"], row["FWSM"] }
                        .Select(v => "\"" + Convert.ToString(v).Replace("\"", "\"\"") + "\"")));
                File.WriteAllText(sfd.FileName, sb.ToString(), Encoding.UTF8);
            }
        }
        private void tsbExit_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Reruns the search from page 1 using the same arguments as gbtnQry_Click, and does
        /// nothing when no category node is selected.
        /// </summary>
        private void gbtnQryExit_Click(object sender, EventArgs e)
        {
            TreeNode tnSelected = this.tvType.SelectedNode;
            if (tnSelected != null)
            {
                m_presenter.GetSrvs(1);
            }
        }

        /// <summary>
        /// Searches page 1 of the selected category using the chosen field, the trimmed search text
        /// and the show-deleted checkbox.
        /// </summary>
        private void gbtnQry_Click(object sender, EventArgs e)
        {
            TreeNode tnSelected = this.tvType.SelectedNode;
            if (tnSelected != null)
            {
                m_presenter.GetSrvs(1);
            }
        }

        /// <summary>
        /// When the search group is hidden, the query toggle is cleared and the list reloads
        /// through the search handler; the null sender and args are not read there.
        /// </summary>
        private void gbQryInfo_VisibleChanged(object sender, EventArgs e)
        {
            if (gbQryInfo.Visible == false)
            {
                this.tsbQry.Checked = false;
                this.gbtnQryExit_Click(null, null);
            }
        }

        /// <summary>
        /// Entering any cell refreshes the Edit and Delete buttons from that cell's row index.
        /// </summary>
        private void dgDatas_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            ToolButtonStatusInit(e.RowIndex);
        }

        // 双击单元格弹出编辑窗口   
        private void dgDatas_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-click reuses the Edit button's handler, which works on the current cell
            // rather than the clicked index.
            tsbEdit_Click(null, null);

            ToolButtonStatusInit(e.RowIndex);
        }


        /// <summary>
        /// A negative row index, as reported for header cells, disables Edit and Delete; any real
        /// row enables both.
        /// </summary>
        private void ToolButtonStatusInit(int iRowIndex)
        {
            if (iRowIndex < 0)
            {
                this.tsbEdit.Enabled = false;
                this.tsbDel.Enabled = false;
            }
            else
            {
                this.tsbEdit.Enabled = true;
                this.tsbDel.Enabled = true;
            }
        }
        #endregion

        /// <summary>
        /// Enter (carriage return) resets the pager to page 1 and searches with the trimmed text;
        /// without a selected category only the page reset happens.
        /// </summary>
        private void tbValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.ptPageInfo.PageNo = 1;
                TreeNode tnSelected = this.tvType.SelectedNode;
                if (tnSelected != null)
                    m_presenter.GetSrvs(1);
            }

        }

        /// <summary>
        /// Page-turn clicks mark the query toggle as on and load the requested page with the
        /// current search settings.
        /// </summary>
        private void ptPageInfo_PageTurnButton_LinkClicked(object sender, WelteLor.Controls.JYPageTurn.PageTurnButtonEventArgs e)
        {
            int iPageNum = e.PageIndex;
            TreeNode tnSelected = this.tvType.SelectedNode;
            this.tsbQry.Checked = true;
            if (tnSelected != null)
                m_presenter.GetSrvs(iPageNum);

        }

        #region 收费项目模板导入,新增隔离方式、检验标本类型


        /// <summary>
        /// Although multiple selection is allowed, only FileName is read, which is the first chosen
        /// file. The workbook is checked by IsValidExcelTempale before
        /// DebuildSingleFormatForExcelData rebuilds the data, and a null table or a declined
        /// confirmation stops the import.
        /// </summary>
        private void tsbImportExcel_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofdFileSelect = new OpenFileDialog();
            ofdFileSelect.Filter = "CSV文件(*.csv)|*.csv";
            ofdFileSelect.Multiselect = true; // false只能选择一个文件|true可以选择多个
            if (ofdFileSelect.ShowDialog() == DialogResult.OK)
            {
                //获得选中的文件路径
                string file = ofdFileSelect.FileName;
                if (file != null && file != "")
                {

                    // The template's columns: 编号 (empty for a generated one), 名称, 价格, 说明
                    DataTable dt = new DataTable();
                    foreach (string col in new[] { "编号", "名称", "价格", "说明" }) dt.Columns.Add(col);
                    string[] lines = File.ReadAllLines(file, Encoding.UTF8);
                    if (lines.Length == 0 || !lines[0].Contains("名称"))
                    {
                        JYMessageBox.Show("导入的模板不正确，不能导入！", "导入", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    foreach (string line in lines.Skip(1))
                    {
                        if (line.Trim().Length == 0) continue;
                        string[] cells = line.Split(',').Select(c => c.Trim().Trim('"')).ToArray();
                        DataRow row = dt.NewRow();
                        for (int i = 0; i < 4 && i < cells.Length; i++) row[i] = cells[i];
                        dt.Rows.Add(row);
                    }

                    DialogResult dr = JYMessageBox.Show(string.Format("确定把{0}个项目导入到“{1}”吗？", dt.Rows.Count, this.tvType.SelectedNode == null ? "" : this.tvType.SelectedNode.Text), "导入", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                    if (dr == DialogResult.OK)
                    {
                        if (m_presenter != null)
                            JYMessageBox.Show(m_presenter.ImportExcelInfo(dt));
                    }
                }
            }
        }
        /// <summary>
        /// Saves the import template (a CSV file with the column captions).
        /// </summary>
        private void tsbTemplate_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog sfd = new SaveFileDialog { Filter = "CSV文件(*.csv)|*.csv", FileName = "服务项目导入模板.csv" })
            {
                if (sfd.ShowDialog() == DialogResult.OK)
                    File.WriteAllText(sfd.FileName, "编号,名称,价格,说明\r\n", Encoding.UTF8);
            }
        }
        #endregion

        /// <summary>
        /// Reloads items only when the newly selected node has a Tag that differs from the last
        /// loaded one. The field is updated before the load, so a failed load is not retried by
        /// reselecting the same node.
        /// </summary>
        private void tvType_AfterSelect(object sender, TreeViewEventArgs e)
        {
            TreeNode tnSelected = this.tvType.SelectedNode;
            if (tnSelected != null && tnSelected.Tag != null && tnSelected.Tag.ToString() != m_strLastSelectecNodeTag)
            {
                m_strLastSelectecNodeTag = tnSelected.Tag.ToString();
                DataInit(this.ptPageInfo.PageSize, false);
            }
        }

        #region Nested type: DataTreeEvent


        /// <summary>
        /// Opens the type dialog at layer 1 with no parent, which creates a top-level category. The
        /// returned tree replaces the current one, and the node whose Name matches GetMaxTypeID()
        /// is selected. If no node matches, indexing [0] throws and the catch shows the error text.
        /// </summary>
        private void tsbMianTypeAdd_Click(object sender, EventArgs e)
        {
            try
            {
                SrvTypeMainSetForm sitfForm = new SrvTypeMainSetForm(EditTypeEnum.ADD, SrvItemListBLLTypeCode);
                if (sitfForm.ShowDialog() == DialogResult.OK)
                {
                    DataInit_Type();
                }
            }
            catch (Exception ex)
            {
                JYMessageBox.Show("数据加载过程中出现错误> " + ex.Message);
            }
        }

        /// <summary>
        /// The new child's layer is the parent's TreeNode.Level plus 2; for example, a root node
        /// has Level 0, giving layer 2, one below the layer 1 used for top-level categories.
        /// </summary>
        private void tsbSubTypeAdd_Click(object sender, EventArgs e)
        {
            TreeNode tnSelected = this.tvType.SelectedNode;
            if (tnSelected == null)
            {
                JYMessageBox.Show("请选择一个类型再进行新建类型操作！");
                return;
            }

            try
            {
                // A sub-category hangs under the selected main category, or under the parent of
                // the selected sub-category
                TreeNode mainNode = tnSelected.Parent ?? tnSelected;
                string mainCode;
                m_mainCodes.TryGetValue(mainNode.Tag.ToString(), out mainCode);
                SrvTypeChildSetForm sitfForm = new SrvTypeChildSetForm(EditTypeEnum.ADD, SrvItemListBLLTypeCode, "", mainCode);
                if (sitfForm.ShowDialog() == DialogResult.OK)
                {
                    DataInit_Type();
                }
            }
            catch (Exception ex)
            {
                JYMessageBox.Show("类型信息保存过程中出现错误> " + ex.Message);
            }
        }

        /// <summary>
        /// Opens the dialog in edit mode with the node's text, then rebinds the tree and reselects
        /// the node by its old Tag, which must match a node Name or [0] throws into the catch.
        /// </summary>
        private void tsbTypeEdit_Click(object sender, EventArgs e)
        {
            TreeNode tnSelected = this.tvType.SelectedNode;
            if (tnSelected == null)
            {
                JYMessageBox.Show("请选择一个类型再进行类型编辑操作！");
                return;
            }

            try
            {
                Form sitfForm;
                if (tnSelected.Parent == null)
                    sitfForm = new SrvTypeMainSetForm(EditTypeEnum.UPDATE, SrvItemListBLLTypeCode, tnSelected.Tag.ToString());
                else
                {
                    string mainCode;
                    m_mainCodes.TryGetValue(tnSelected.Parent.Tag.ToString(), out mainCode);
                    sitfForm = new SrvTypeChildSetForm(EditTypeEnum.UPDATE, SrvItemListBLLTypeCode, tnSelected.Tag.ToString(), mainCode);
                }
                string tag = tnSelected.Tag.ToString();
                if (sitfForm.ShowDialog() == DialogResult.OK)
                {
                    DataInit_Type();
                    TreeNode[] found = tvType.Nodes.Find(tag, true);
                    if (found.Length > 0) tvType.SelectedNode = found[0];
                }
            }
            catch (Exception ex)
            {
                JYMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// A category is deleted only if it has no child nodes, CheckTypeCanDel finds no items in
        /// it, and the user confirms. DelType runs before SaveTypeInfo, which still reads the text
        /// from the old node reference.
        /// </summary>
        private void tsbTypeDel_Click(object sender, EventArgs e)
        {
            TreeNode tnSelected = this.tvType.SelectedNode;
            if (tnSelected == null)
            {
                JYMessageBox.Show("请选择一个类型再进行类型删除操作！");
                return;
            }
            if (tnSelected.Nodes.Count > 0)
            {
                JYMessageBox.Show("该节点下由子节点，不能删除！", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (CheckTypeCanDel(tnSelected) == false)
            {
                return;
            }
            else
            {
                if (DialogResult.OK == JYMessageBox.Show("确定要删除吗？", "删除操作", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
                {
                    this.DelType(tnSelected.Tag.ToString());
                }
            }
        }
        /// <summary>
        /// 检测要删除类型是否能删除
        /// </summary>
        private bool CheckTypeCanDel(TreeNode tnSelected)
        {
            // With no Tag or no presenter the check is skipped and the method returns true, so
            // deletion goes ahead.
            if (tnSelected != null && tnSelected.Tag != null)
            {
                if (m_presenter != null)
                {
                    // Any count above zero blocks the delete and shows how many items the category
                    // still holds.
                    int iTypeQuantity = m_presenter.CheckTypeDataQuantity(tnSelected.Tag.ToString());

                    if (iTypeQuantity > 0)
                    {
                        JYMessageBox.Show(String.Format("该收费项目类型下面含有{0}条数据，不能删除！", iTypeQuantity), "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Removes the first row whose ID matches from the shared YwsjLbMap table, then rebuilds
        /// and expands the tree. It selects the first root node if one remains, or clears the tree.
        /// </summary>
        private void DelType(string strID)
        {
            try
            {
                // The presenter deletes the selected category, then the tree is built again
                m_presenter.DeleteLb();
                DataInit_Type();
                tvType.ExpandAll();
                if (tvType.Nodes.Count > 0)
                {
                        this.tvType.SelectedNode = tvType.Nodes[0];
                }
            }
            catch (Exception ex)
            {
                JYMessageBox.Show("信息加载过程中出现错误> " + ex.Message);
            }
        }
        #endregion


        #region private method

        /// <summary>
        /// 服务项目的类别家族
        /// </summary>
        private const string SrvItemListBLLTypeCode = "1";

        /// <summary>
        /// Standard Windows Forms disposal of the designer's component container before base
        /// disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The item grid uses FullRowSelect, single selection, programmatic
        /// editing and VirtualMode, and its columns bind by DataPropertyName to SrvItemListDTO
        /// fields. The pager starts at page 1 with 10 rows per page and raises PageTurnEvent.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SrvItemListForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pBottom = new WelteLor.Controls.JYPanel();
            this.ptPageInfo = new WelteLor.Controls.JYPageTurn();
            this.dgDatas = new WelteLor.Controls.JYDataGridView();
            this.cLB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cFJG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cDZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cJF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cDSM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cISDEL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cRowNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cFTM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cFPY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cBM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cbShowDel = new WelteLor.Controls.JYCheckBox();
            this.label1 = new WelteLor.Controls.JYLable();
            this.tsTool = new System.Windows.Forms.ToolStrip();
            this.tsbMianTypeAdd = new System.Windows.Forms.ToolStripButton();
            this.tsbSubTypeAdd = new System.Windows.Forms.ToolStripButton();
            this.tsbTypeEdit = new System.Windows.Forms.ToolStripButton();
            this.tsbTypeDel = new System.Windows.Forms.ToolStripButton();
            this.tsbAdd = new System.Windows.Forms.ToolStripButton();
            this.tsbDel = new System.Windows.Forms.ToolStripButton();
            this.tsbEdit = new System.Windows.Forms.ToolStripButton();
            this.tsbRestore = new System.Windows.Forms.ToolStripButton();
            this.tsbQry = new System.Windows.Forms.ToolStripButton();
            this.tsbDisCount = new System.Windows.Forms.ToolStripButton();
            this.tsbBatch = new System.Windows.Forms.ToolStripButton();
            this.tsbImportExcel = new System.Windows.Forms.ToolStripButton();
            this.tsbExportExcel = new System.Windows.Forms.ToolStripButton();
            this.tsbTemplate = new System.Windows.Forms.ToolStripButton();
            this.tsbExit = new System.Windows.Forms.ToolStripButton();
            this.gbQryInfo = new WelteLor.Controls.JYGroupBox();
            this.gbtnQryExit = new WelteLor.Controls.JY1Button();
            this.gbtnQry = new WelteLor.Controls.JY1Button();
            this.cmbQryType = new WelteLor.Controls.JYComboBox();
            this.label2 = new WelteLor.Controls.JYLable();
            this.tbValue = new WelteLor.Controls.JYTextBox();
            this.pdgData = new WelteLor.Controls.JYPanel();
            this.pLeft = new WelteLor.Controls.JYPanel();
            this.tvType = new WelteLor.Controls.JYTreeView();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.label3 = new WelteLor.Controls.JYLable();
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
            this.pRight = new WelteLor.Controls.JYPanel();
            this.pBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDatas)).BeginInit();
            this.tsTool.SuspendLayout();
            this.gbQryInfo.SuspendLayout();
            this.pdgData.SuspendLayout();
            this.pLeft.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pBottom
            // 
            this.pBottom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pBottom.Controls.Add(this.ptPageInfo);
            this.pBottom.Controls.Add(this.dgDatas);
            this.pBottom.Controls.Add(this.cbShowDel);
            this.pBottom.Controls.Add(this.label1);
            this.pBottom.Controls.Add(this.tsTool);
            this.pBottom.FillColor = System.Drawing.Color.White;
            this.pBottom.IsShowTopIco = false;
            this.pBottom.Location = new System.Drawing.Point(0, 0);
            this.pBottom.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(6, 26, 6, 5);
            this.pBottom.ShowTitle = true;
            this.pBottom.Size = new System.Drawing.Size(868, 508);
            this.pBottom.TabIndex = 0;
            this.pBottom.Title = "服务项目管理";
            // 
            // ptPageInfo
            // 
            this.ptPageInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ptPageInfo.AppendNavigator = true;
            this.ptPageInfo.AppendSizeCombo = true;
            this.ptPageInfo.BackColor = System.Drawing.Color.RoyalBlue;
            this.ptPageInfo.ButtonCount = 5;
            this.ptPageInfo.HideControlColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(55)))), ((int)(((byte)(106)))));
            this.ptPageInfo.Location = new System.Drawing.Point(7, 479);
            this.ptPageInfo.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ptPageInfo.Name = "ptPageInfo";
            this.ptPageInfo.PageIndex = 1;
            this.ptPageInfo.PageSize = 10;
            this.ptPageInfo.Size = new System.Drawing.Size(854, 25);
            this.ptPageInfo.SumCount = 1;
            this.ptPageInfo.TabIndex = 0;
            this.ptPageInfo.Theme = null;
            this.ptPageInfo.PageTurnEvent += new WelteLor.Controls.JYPageTurn.PageTurnButtonEventHandler(this.ptPageInfo_PageTurnButton_LinkClicked);
            // 
            // dgDatas
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgDatas.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgDatas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgDatas.AutoSizeColumnClickEnabled = true;
            this.dgDatas.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgDatas.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dgDatas.ColumnBackColor = System.Drawing.Color.WhiteSmoke;
            this.dgDatas.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.RoyalBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("黑体", 10.5F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.RoyalBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgDatas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgDatas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cLB,
            this.cFJG,
            this.cDZ,
            this.cJF,
            this.cDSM,
            this.cISDEL,
            this.cRowNumber,
            this.cFTM,
            this.cName,
            this.cFPY,
            this.cBM,
            this.cID});
            this.dgDatas.ColumnHoverHighlightEnabled = true;
            this.dgDatas.ColumnVisible = null;
            this.dgDatas.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.RoyalBlue;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgDatas.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgDatas.FixedRowNumber = 0;
            this.dgDatas.IsCellHintView = false;
            this.dgDatas.Location = new System.Drawing.Point(7, 107);
            this.dgDatas.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dgDatas.MergeColumnHeaderForeColor = System.Drawing.Color.White;
            this.dgDatas.MergeColumnHeaderHeight = 23;
            this.dgDatas.MultiSelect = false;
            this.dgDatas.Name = "dgDatas";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.RoyalBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgDatas.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgDatas.RowHeadersVisible = false;
            this.dgDatas.RowTemplate.Height = 23;
            this.dgDatas.SelectedCellAdapterColumn = null;
            this.dgDatas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgDatas.Size = new System.Drawing.Size(854, 367);
            this.dgDatas.TabIndex = 1;
            this.dgDatas.VirtualMode = true;
            this.dgDatas.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgDatas_CellDoubleClick);
            this.dgDatas.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgDatas_CellEnter);
            // 
            // cLB
            // 
            this.cLB.DataPropertyName = "FWSM";
            this.cLB.HeaderText = "项目说明";
            this.cLB.Name = "cLB";
            this.cLB.ReadOnly = true;
            this.cLB.Width = 80;
            // 
            // cFJG
            // 
            this.cFJG.DataPropertyName = "SRVLBMC";
            this.cFJG.HeaderText = "项目类别";
            this.cFJG.Name = "cFJG";
            this.cFJG.ReadOnly = true;
            this.cFJG.Width = 80;
            // 
            // cDZ
            // 
            this.cDZ.DataPropertyName = "DJ";
            this.cDZ.FillWeight = 1F;
            this.cDZ.HeaderText = "价格";
            this.cDZ.Name = "cDZ";
            this.cDZ.ReadOnly = true;
            this.cDZ.Width = 80;
            // 
            // cJF
            // 
            this.cJF.DataPropertyName = "CREATE_TIME";
            this.cJF.HeaderText = "创建时间";
            this.cJF.Name = "cJF";
            this.cJF.ReadOnly = true;
            this.cJF.ToolTipText = "价格";
            this.cJF.Width = 110;
            // 
            // cDSM
            // 
            this.cDSM.DataPropertyName = "DSM";
            this.cDSM.HeaderText = "备注";
            this.cDSM.Name = "cDSM";
            this.cDSM.ReadOnly = true;
            this.cDSM.Width = 80;
            // 
            // cISDEL
            // 
            this.cISDEL.DataPropertyName = "ISDEL";
            this.cISDEL.FillWeight = 0.5F;
            this.cISDEL.HeaderText = "是否删除";
            this.cISDEL.Name = "cISDEL";
            this.cISDEL.ReadOnly = true;
            this.cISDEL.Width = 80;
            // 
            // cRowNumber
            // 
            this.cRowNumber.DataPropertyName = "iRowNumber";
            this.cRowNumber.HeaderText = "序号";
            this.cRowNumber.Name = "cRowNumber";
            this.cRowNumber.ReadOnly = true;
            this.cRowNumber.Visible = false;
            // 
            // cFTM
            // 
            this.cFTM.DataPropertyName = "FTM";
            this.cFTM.HeaderText = "分条码";
            this.cFTM.Name = "cFTM";
            this.cFTM.ReadOnly = true;
            this.cFTM.Visible = false;
            // 
            // cName
            // 
            this.cName.DataPropertyName = "MC";
            this.cName.HeaderText = "项目名称";
            this.cName.Name = "cName";
            this.cName.ReadOnly = true;
            this.cName.Width = 120;
            // 
            // cFPY
            // 
            this.cFPY.DataPropertyName = "FPY";
            this.cFPY.HeaderText = "拼音";
            this.cFPY.Name = "cFPY";
            this.cFPY.DefaultCellStyle.Format = "f2";
            this.cFPY.Width = 70;
            // 
            // cBM
            // 
            this.cBM.DataPropertyName = "BM";
            this.cBM.HeaderText = "编码";
            this.cBM.Name = "cBM";
            this.cBM.Width = 70;
            // 
            // cID
            // 
            this.cID.DataPropertyName = "ID";
            this.cID.HeaderText = "ID";
            this.cID.Name = "cID";
            this.cID.Visible = false;
            // 
            // cbShowDel
            // 
            this.cbShowDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbShowDel.AutoSize = true;
            this.cbShowDel.Location = new System.Drawing.Point(11, 481);
            this.cbShowDel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cbShowDel.Name = "cbShowDel";
            this.cbShowDel.Size = new System.Drawing.Size(84, 21);
            this.cbShowDel.TabIndex = 0;
            this.cbShowDel.Text = "隐藏废弃记录";
            this.cbShowDel.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(152, 514);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 17);
            this.label1.TabIndex = 18;
            // 
            // tsTool
            // 
            this.tsTool.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.tsTool.ImageScalingSize = new System.Drawing.Size(16, 16);
            this.tsTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbMianTypeAdd,
            this.tsbSubTypeAdd,
            this.tsbTypeEdit,
            this.tsbTypeDel,
            this.tsbAdd,
            this.tsbDel,
            this.tsbEdit,
            this.tsbRestore,
            this.tsbQry,
            this.tsbDisCount,
            this.tsbBatch,
            this.tsbImportExcel,
            this.tsbExportExcel,
            this.tsbTemplate,
            this.tsbExit});
            this.tsTool.Location = new System.Drawing.Point(6, 28);
            this.tsTool.Name = "tsTool";
            this.tsTool.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tsTool.Size = new System.Drawing.Size(488, 72);
            this.tsTool.TabIndex = 19;
            this.tsTool.Text = "toolStrip1";
            // 
            // tsbMianTypeAdd
            // 
            this.tsbMianTypeAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.tsbMianTypeAdd.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.tsbMianTypeAdd.Image = new System.Drawing.Bitmap(16, 16);
            this.tsbMianTypeAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbMianTypeAdd.Name = "tsbMianTypeAdd";
            this.tsbMianTypeAdd.Size = new System.Drawing.Size(95, 69);
            this.tsbMianTypeAdd.Text = "新建分类(&A)";
            this.tsbMianTypeAdd.ToolTipText = "新建分类";
            this.tsbMianTypeAdd.Click += new System.EventHandler(this.tsbMianTypeAdd_Click);
            // 
            // tsbSubTypeAdd
            // 
            this.tsbSubTypeAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.tsbSubTypeAdd.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.tsbSubTypeAdd.Image = new System.Drawing.Bitmap(16, 16);
            this.tsbSubTypeAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSubTypeAdd.Name = "tsbSubTypeAdd";
            this.tsbSubTypeAdd.Size = new System.Drawing.Size(81, 69);
            this.tsbSubTypeAdd.Text = "新建子类(&S)";
            this.tsbSubTypeAdd.ToolTipText = "新建子类";
            this.tsbSubTypeAdd.Click += new System.EventHandler(this.tsbSubTypeAdd_Click);
            // 
            // tsbTypeEdit
            // 
            this.tsbTypeEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.tsbTypeEdit.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.tsbTypeEdit.Image = new System.Drawing.Bitmap(16, 16);
            this.tsbTypeEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbTypeEdit.Name = "tsbTypeEdit";
            this.tsbTypeEdit.Size = new System.Drawing.Size(82, 69);
            this.tsbTypeEdit.Text = "编辑类名(&T)";
            this.tsbTypeEdit.ToolTipText = "编辑类名";
            this.tsbTypeEdit.Click += new System.EventHandler(this.tsbTypeEdit_Click);
            // 
            // tsbTypeDel
            // 
            this.tsbTypeDel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.tsbTypeDel.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.tsbTypeDel.Image = new System.Drawing.Bitmap(16, 16);
            this.tsbTypeDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbTypeDel.Name = "tsbTypeDel";
            this.tsbTypeDel.Size = new System.Drawing.Size(82, 69);
            this.tsbTypeDel.Text = "删除类名(&C)";
            this.tsbTypeDel.ToolTipText = "删除类名";
            this.tsbTypeDel.Click += new System.EventHandler(this.tsbTypeDel_Click);
            // 
            // tsbAdd
            // 
            this.tsbAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.tsbAdd.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.tsbAdd.Image = new System.Drawing.Bitmap(16, 16);
            this.tsbAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAdd.Name = "tsbAdd";
            this.tsbAdd.Size = new System.Drawing.Size(81, 69);
            this.tsbAdd.Text = "项目新建(&A)";
            this.tsbAdd.Click += new System.EventHandler(this.tsbAdd_Click);
            // 
            // tsbDel
            // 
            this.tsbDel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.tsbDel.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.tsbDel.Image = new System.Drawing.Bitmap(16, 16);
            this.tsbDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDel.Name = "tsbDel";
            this.tsbDel.Size = new System.Drawing.Size(82, 69);
            this.tsbDel.Text = "项目删除(&D)";
            this.tsbDel.Click += new System.EventHandler(this.tsbDel_Click);
            // 
            // tsbEdit
            // 
            this.tsbEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.tsbEdit.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.tsbEdit.Image = new System.Drawing.Bitmap(16, 16);
            this.tsbEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEdit.Name = "tsbEdit";
            this.tsbEdit.Size = new System.Drawing.Size(82, 69);
            this.tsbEdit.Text = "项目编辑(&E)";
            this.tsbEdit.Click += new System.EventHandler(this.tsbEdit_Click);
            // 
            // tsbRestore
            // 
            this.tsbRestore.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.tsbRestore.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.tsbRestore.Image = new System.Drawing.Bitmap(16, 16);
            this.tsbRestore.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRestore.Name = "tsbRestore";
            this.tsbRestore.Size = new System.Drawing.Size(83, 69);
            this.tsbRestore.Text = "恢复项目(&R)";
            this.tsbRestore.Click += new System.EventHandler(this.tsbRestore_Click);
            // 
            // tsbQry
            // 
            this.tsbQry.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.tsbQry.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.tsbQry.Image = new System.Drawing.Bitmap(16, 16);
            this.tsbQry.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbQry.Name = "tsbQry";
            this.tsbQry.Size = new System.Drawing.Size(83, 69);
            this.tsbQry.Text = "项目查询(&Q)";
            this.tsbQry.ToolTipText = "加载查询";
            this.tsbQry.Click += new System.EventHandler(this.tsbQry_Click);
            // 
            // tsbDisCount
            // 
            this.tsbDisCount.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.tsbDisCount.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.tsbDisCount.Image = new System.Drawing.Bitmap(16, 16);
            this.tsbDisCount.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDisCount.Name = "tsbDisCount";
            this.tsbDisCount.Size = new System.Drawing.Size(82, 69);
            this.tsbDisCount.Text = "项目折扣(&Z)";
            this.tsbDisCount.ToolTipText = "类型折扣";
            this.tsbDisCount.Click += new System.EventHandler(this.tsbDisCount_Click);
            // 
            // tsbBatch
            // 
            this.tsbBatch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.tsbBatch.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.tsbBatch.Image = new System.Drawing.Bitmap(16, 16);
            this.tsbBatch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbBatch.Name = "tsbBatch";
            this.tsbBatch.Size = new System.Drawing.Size(81, 69);
            this.tsbBatch.Text = "批量设置(&F)";
            this.tsbBatch.ToolTipText = "批量设置";
            this.tsbBatch.Click += new System.EventHandler(this.tsbBatch_Click);
            // 
            // tsbImportExcel
            // 
            this.tsbImportExcel.Image = new System.Drawing.Bitmap(16, 16);
            this.tsbImportExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbImportExcel.Name = "tsbImportExcel";
            this.tsbImportExcel.Size = new System.Drawing.Size(91, 69);
            this.tsbImportExcel.Text = "导入EXCEL(&I)";
            this.tsbImportExcel.Click += new System.EventHandler(this.tsbImportExcel_Click);
            // 
            // tsbExportExcel
            // 
            this.tsbExportExcel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.tsbExportExcel.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.tsbExportExcel.Image = new System.Drawing.Bitmap(16, 16);
            this.tsbExportExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbExportExcel.Name = "tsbExportExcel";
            this.tsbExportExcel.Size = new System.Drawing.Size(94, 69);
            this.tsbExportExcel.Text = "导出EXCEL(&L)";
            this.tsbExportExcel.ToolTipText = "导出EXCEL";
            this.tsbExportExcel.Click += new System.EventHandler(this.tsbExportExcel_Click);
            // 
            // tsbTemplate
            // 
            this.tsbTemplate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.tsbTemplate.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.tsbTemplate.Image = new System.Drawing.Bitmap(16, 16);
            this.tsbTemplate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbTemplate.Name = "tsbTemplate";
            this.tsbTemplate.Size = new System.Drawing.Size(80, 69);
            this.tsbTemplate.Text = "导出模板(&T)";
            this.tsbTemplate.Click += new System.EventHandler(this.tsbTemplate_Click);
            // 
            // tsbExit
            // 
            this.tsbExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.tsbExit.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.tsbExit.Image = new System.Drawing.Bitmap(16, 16);
            this.tsbExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbExit.Name = "tsbExit";
            this.tsbExit.Size = new System.Drawing.Size(68, 69);
            this.tsbExit.Text = "退出(&X)";
            this.tsbExit.Click += new System.EventHandler(this.tsbExit_Click);
            // 
            // gbQryInfo
            // 
            this.gbQryInfo.Controls.Add(this.gbtnQryExit);
            this.gbQryInfo.Controls.Add(this.gbtnQry);
            this.gbQryInfo.Controls.Add(this.cmbQryType);
            this.gbQryInfo.Controls.Add(this.label2);
            this.gbQryInfo.Controls.Add(this.tbValue);
            this.gbQryInfo.GroupColor = System.Drawing.Color.RoyalBlue;
            this.gbQryInfo.Location = new System.Drawing.Point(7, 30);
            this.gbQryInfo.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gbQryInfo.Name = "gbQryInfo";
            this.gbQryInfo.Padding = new System.Windows.Forms.Padding(11, 26, 11, 10);
            this.gbQryInfo.Size = new System.Drawing.Size(498, 77);
            this.gbQryInfo.TabIndex = 3;
            this.gbQryInfo.TabStop = false;
            this.gbQryInfo.Text = "查询";
            this.gbQryInfo.VisibleChanged += new System.EventHandler(this.gbQryInfo_VisibleChanged);
            // 
            // gbtnQryExit
            // 
            this.gbtnQryExit.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            this.gbtnQryExit.Controls.Add(this.label3);
            this.gbtnQryExit.Location = new System.Drawing.Point(425, 37);
            this.gbtnQryExit.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gbtnQryExit.Name = "gbtnQryExit";
            this.gbtnQryExit.Size = new System.Drawing.Size(60, 27);
            this.gbtnQryExit.TabIndex = 4;
            this.gbtnQryExit.Click += new System.EventHandler(this.gbtnQryExit_Click);
            // 
            // gbtnQry
            // 
            this.gbtnQry.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            this.gbtnQry.Location = new System.Drawing.Point(354, 37);
            this.gbtnQry.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gbtnQry.Name = "gbtnQry";
            this.gbtnQry.Size = new System.Drawing.Size(60, 27);
            this.gbtnQry.TabIndex = 0;
            this.gbtnQry.Text = "查询";
            this.gbtnQry.Click += new System.EventHandler(this.gbtnQry_Click);
            // 
            // cmbQryType
            // 
            this.cmbQryType.DataSource = null;
            this.cmbQryType.DisplayMember = "Name";
            this.cmbQryType.Location = new System.Drawing.Point(15, 38);
            this.cmbQryType.Margin = new System.Windows.Forms.Padding(4, 7, 119, 3);
            this.cmbQryType.Name = "cmbQryType";
            this.cmbQryType.Size = new System.Drawing.Size(138, 25);
            this.cmbQryType.TabIndex = 3;
            this.cmbQryType.ValueMember = "Code";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(161, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 17);
            this.label2.TabIndex = 2;
            this.label2.Text = "查询内容：";
            // 
            // tbValue
            // 
            this.tbValue.Location = new System.Drawing.Point(234, 38);
            this.tbValue.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbValue.Name = "tbValue";
            this.tbValue.Size = new System.Drawing.Size(115, 25);
            this.tbValue.TabIndex = 1;
            this.tbValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbValue_KeyPress);
            // 
            // pdgData
            // 
            this.pdgData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pdgData.Controls.Add(this.gbQryInfo);
            this.pdgData.Controls.Add(this.pBottom);
            this.pdgData.FillColor = System.Drawing.Color.White;
            this.pdgData.IsShowTopIco = false;
            this.pdgData.Location = new System.Drawing.Point(6, 6);
            this.pdgData.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.pdgData.Name = "pdgData";
            this.pdgData.Padding = new System.Windows.Forms.Padding(6, 26, 6, 5);
            this.pdgData.ShowTitle = false;
            this.pdgData.Size = new System.Drawing.Size(1103, 513);
            this.pdgData.TabIndex = 0;
            this.pdgData.Title = "收费项目管理";
            // 
            // pLeft
            // 
            this.pLeft.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pLeft.AutoScroll = true;
            this.pLeft.Controls.Add(this.tvType);
            this.pLeft.Controls.Add(this.toolStrip1);
            this.pLeft.FillColor = System.Drawing.Color.Azure;
            this.pLeft.IsShowTopIco = false;
            this.pLeft.Location = new System.Drawing.Point(6, 119);
            this.pLeft.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.pLeft.Name = "pLeft";
            this.pLeft.Padding = new System.Windows.Forms.Padding(6, 26, 0, 0);
            this.pLeft.ShowTitle = false;
            this.pLeft.Size = new System.Drawing.Size(226, 388);
            this.pLeft.TabIndex = 5;
            // 
            // tvType
            // 
            this.tvType.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tvType.AutoScroll = true;
            this.tvType.BorderHighlightColor = System.Drawing.Color.Yellow;
            this.tvType.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawText;
            this.tvType.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.tvType.IsHighlight = false;
            this.tvType.Location = new System.Drawing.Point(6, 26);
            this.tvType.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tvType.Name = "tvType";
            this.tvType.Size = new System.Drawing.Size(220, 362);
            this.tvType.TabIndex = 0;
            this.tvType.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvType_AfterSelect);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Location = new System.Drawing.Point(6, 26);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(220, 0);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 17);
            this.label3.TabIndex = 0;
            this.label3.Text = "全查询";
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "BM";
            this.dataGridViewTextBoxColumn1.HeaderText = "人员编码";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Width = 200;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "XM";
            this.dataGridViewTextBoxColumn2.HeaderText = "人员姓名";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.Width = 200;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "ZW";
            this.dataGridViewTextBoxColumn3.HeaderText = "职务";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Width = 200;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "ZC";
            this.dataGridViewTextBoxColumn4.HeaderText = "职业";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Width = 200;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "XKLB";
            this.dataGridViewTextBoxColumn5.HeaderText = "要求申报级别";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Width = 200;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "XKZS";
            this.dataGridViewTextBoxColumn6.HeaderText = "许可证书";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.Width = 75;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.DataPropertyName = "XKCLRQ";
            dataGridViewCellStyle5.Format = "yyyy-MM-dd";
            dataGridViewCellStyle5.NullValue = null;
            this.dataGridViewTextBoxColumn7.DefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewTextBoxColumn7.HeaderText = "许可证发布日期";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            this.dataGridViewTextBoxColumn7.Width = 75;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.DataPropertyName = "XM";
            this.dataGridViewTextBoxColumn8.FillWeight = 75F;
            this.dataGridViewTextBoxColumn8.HeaderText = "姓名";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.DataPropertyName = "BM";
            this.dataGridViewTextBoxColumn9.FillWeight = 75F;
            this.dataGridViewTextBoxColumn9.HeaderText = "编码";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.FillWeight = 75F;
            this.dataGridViewTextBoxColumn10.HeaderText = "电子指纹";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.DataPropertyName = "DZZW";
            this.dataGridViewTextBoxColumn11.FillWeight = 125F;
            this.dataGridViewTextBoxColumn11.HeaderText = "电子指纹值";
            this.dataGridViewTextBoxColumn11.MinimumWidth = 200;
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.ReadOnly = true;
            this.dataGridViewTextBoxColumn11.Width = 200;
            // 
            // dataGridViewTextBoxColumn12
            // 
            this.dataGridViewTextBoxColumn12.DataPropertyName = "DZZWV";
            this.dataGridViewTextBoxColumn12.FillWeight = 125F;
            this.dataGridViewTextBoxColumn12.HeaderText = "电子指纹验证值";
            this.dataGridViewTextBoxColumn12.MinimumWidth = 200;
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            this.dataGridViewTextBoxColumn12.ReadOnly = true;
            this.dataGridViewTextBoxColumn12.ToolTipText = "价格";
            this.dataGridViewTextBoxColumn12.Width = 200;
            // 
            // pRight
            // 
            this.pRight.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            this.pRight.Controls.Add(this.pdgData);
            this.pRight.FillColor = System.Drawing.Color.White;
            this.pRight.IsShowTopIco = false;
            this.pRight.Location = new System.Drawing.Point(238, 4);
            this.pRight.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.pRight.Name = "pRight";
            this.pRight.Padding = new System.Windows.Forms.Padding(6, 26, 6, 5);
            this.pRight.ShowTitle = false;
            this.pRight.Size = new System.Drawing.Size(1116, 524);
            this.pRight.TabIndex = 6;
            this.pRight.Title = "收费项目管理";
            // 
            // SrvItemListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1360, 536);
            this.Controls.Add(this.pLeft);
            this.Controls.Add(this.pRight);
            this.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "SrvItemListForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "服务项目";
            this.Shown += new System.EventHandler(this.SrvItemListForm_Shown);
            LayoutPlain();
            this.pBottom.ResumeLayout(false);
            this.pBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDatas)).EndInit();
            this.tsTool.ResumeLayout(false);
            this.tsTool.PerformLayout();
            this.gbQryInfo.ResumeLayout(false);
            this.gbQryInfo.PerformLayout();
            this.pdgData.ResumeLayout(false);
            this.pLeft.ResumeLayout(false);
            this.pLeft.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Designer-managed container released by Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private WelteLor.Controls.JYPanel pBottom;
        /// <summary>
        /// Item grid; the handlers read each row's Tag, and in the discount case the current cell's
        /// Tag, as a SrvItemListDTO.
        /// </summary>
        private WelteLor.Controls.JYDataGridView dgDatas;
        private WelteLor.Controls.JYCheckBox cbShowDel;
        private WelteLor.Controls.JYLable label1;
        private System.Windows.Forms.ToolStrip tsTool;
        private System.Windows.Forms.ToolStripButton tsbQry;
        private WelteLor.Controls.JYGroupBox gbQryInfo;
        private WelteLor.Controls.JYPanel pdgData;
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
        /// <summary>
        /// Pager whose PageNo and PageSize feed every search call and are updated by the Srvs
        /// setter.
        /// </summary>
        private WelteLor.Controls.JYPageTurn ptPageInfo;
        private WelteLor.Controls.JYLable label3;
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
        private System.Windows.Forms.ToolStripButton tsbImportExcel;
        private System.Windows.Forms.ToolStripButton tsbTemplate;
        private System.Windows.Forms.DataGridViewTextBoxColumn cID;
        private System.Windows.Forms.DataGridViewTextBoxColumn cBM;
        private System.Windows.Forms.DataGridViewTextBoxColumn cName;
        private System.Windows.Forms.DataGridViewTextBoxColumn cFPY;
        private System.Windows.Forms.DataGridViewTextBoxColumn cLB;
        private System.Windows.Forms.DataGridViewTextBoxColumn cFJG;
        private System.Windows.Forms.DataGridViewTextBoxColumn cDZ;
        private System.Windows.Forms.DataGridViewTextBoxColumn cJF;
        private System.Windows.Forms.DataGridViewTextBoxColumn cDSM;
        private System.Windows.Forms.DataGridViewTextBoxColumn cISDEL;
        private System.Windows.Forms.DataGridViewTextBoxColumn cFTM;
        private System.Windows.Forms.DataGridViewTextBoxColumn cRowNumber;
        private WelteLor.Controls.JYPanel pRight;
        private WelteLor.Controls.JYPanel pLeft;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbMianTypeAdd;
        private System.Windows.Forms.ToolStripButton tsbTypeEdit;
        private System.Windows.Forms.ToolStripButton tsbSubTypeAdd;
        private System.Windows.Forms.ToolStripButton tsbTypeDel;
        /// <summary>
        /// Category tree: node Tag holds the type code used for loading and deleting, and Find
        /// locates nodes by their Name key.
        /// </summary>
        private WelteLor.Controls.JYTreeView tvType;
        #endregion
    }
}
