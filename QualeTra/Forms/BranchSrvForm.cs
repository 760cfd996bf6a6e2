/*
 * Shows the service items of one branch store in a paged grid, filtered by the store and category
 * combo boxes (every item for 总部), through BranchSrvPresenter, which gets this form as its view
 * when the form is first shown. Changing either filter, or deleting a row, reloads page 1; paging
 * links reload the page the pager now shows. A row's 设置 opens the store's price of the item
 * (BranchSrvSetForm); the ticked items, or all of them, are given to the stores picked in
 * BranchSelectForm.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WelteLor.Presenter.Branch;
using WelteLor.DTO.Branch;
using WelteLor.DTO;
using WelteLor.Common;

namespace QualeTra.Forms
{
    public partial class BranchSrvForm : Form,IBranchSrvView
    {

        /// <summary>
        /// Null until the first Shown event, so DataInit ignores any filter change raised while
        /// InitializeComponent builds the form.
        /// </summary>
        private BranchSrvPresenter presenter;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private FlowLayoutPanel flowLayoutPanel1;
        private WelteLor.Controls.JYDataGridView dgDatas;
        private WelteLor.Controls.JYComboBox cmbStores;
        private WelteLor.Controls.JYCheckBox cbCheckAll;
        private WelteLor.Controls.JYLable label1;
        private WelteLor.Controls.JYPageTurn ptPageInfo;
        private WelteLor.Controls.JY1Button btnOK;
        private FlowLayoutPanel flowLayoutPanel2;
        private WelteLor.Controls.JY1Button btnAll;
        private WelteLor.Controls.JYComboBox cmbType;
        private WelteLor.Controls.JYLable label2;
        private WelteLor.Controls.JYLable label3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        /// <summary>
        /// cID through cISDEL make up one grid layout: an ID text column, a check-box column, five
        /// text columns, edit and delete link columns, and a closing text column, in the order
        /// declared.
        /// </summary>
        private DataGridViewTextBoxColumn cID;
        private DataGridViewCheckBoxColumn cChecked;
        private DataGridViewTextBoxColumn cBM;
        private DataGridViewTextBoxColumn cNAME;
        private DataGridViewTextBoxColumn cLB;
        private DataGridViewTextBoxColumn cFJG;
        private DataGridViewTextBoxColumn cDZ;
        private DataGridViewTextBoxColumn cJF;
        private DataGridViewLinkColumn cEDIT;
        private DataGridViewLinkColumn cDEL;
        private DataGridViewTextBoxColumn cISDEL;

        /// <summary>
        /// DisplayMember and ValueMember are set before DataSource so that binding uses them; the
        /// selected item's ID then comes back through SelectedUFD.
        /// </summary>
        public IList<ILookupDTO> Branchs
        {
            set
            {
                cmbStores.DisplayMember = "Text";
                cmbStores.ValueMember = "ID";
                cmbStores.DataSource = value;
            }
        }

        public IList<ILookupDTO> LBTypes
        {
            set
            {
                cmbType.DisplayMember = "Text";
                cmbType.ValueMember = "ID";
                cmbType.DataSource = value;
            }
        }

        /// <summary>
        /// Empty when no category is selected.
        /// </summary>
        public string SelectedTypeID
        {
            get { return cmbType.SelectedValue == null ? "" : cmbType.SelectedValue.ToString(); }
        }

        public string SelectedUFD
        {
            // Returns an empty string when no store is selected. The Srvs setter, the 设置 link and
            // SrvDel all treat an empty value as the head-office list, which gets no per-store
            // actions.
            get { return cmbStores.SelectedValue == null ? "" : cmbStores.SelectedValue.ToString(); }
        }

        public int PageSize
        {
            // Fixed at 20 and copied into the pager each time the Srvs setter runs.
            get { return 20; }
        }

        public int PageNum
        {
            get
            {
                // Keeps no page number of its own; both get and set go straight to the pager.
                return ptPageInfo.PageNum;
            }
            set
            {
                ptPageInfo.PageNum = value;
            }
        }

        /// <summary>
        /// Lists the page's items; each row keeps its BranchSrvDTO in Tag.
        /// </summary>
        public WelteLor.Common.IDataForPage<WelteLor.DTO.Branch.BranchSrvDTO> Srvs
        {
            set
            {
                // The pager gets the page size and the total row count before the rows are
                // replaced.
                ptPageInfo.PageSize = this.PageSize;
                ptPageInfo.blackdata_count = value.RowCount;
                dgDatas.Rows.Clear();
                // 设置 and 删除 are a store's: the head office's rows have none.
                bool store = !string.IsNullOrEmpty(SelectedUFD);
                foreach (BranchSrvDTO dto in value.Data)
                {
                    // The values must follow the column order in Columns.AddRange: cID, cChecked
                    // (unticked), cBM through cJF, the two link texts, then cISDEL left empty. The
                    // link texts are blank when no store is selected.
                    int index = dgDatas.Rows.Add(dto.ID, false, dto.BM, dto.NAME, dto.LB, dto.FJG, dto.DZ, dto.JF, store ? cEDIT.Text : "", store ? cDEL.Text : "", "");
                    // The DTO is kept on the row. The 设置 link reads its ID, NAME and FJG, and
                    // btnOK_Click reads its SrvID.
                    dgDatas.Rows[index].Tag = dto;
                }
            }
        }

        public BranchSrvForm()
        {
            InitializeComponent();
        }

        private void BranchSrvForm_Shown(object sender, EventArgs e)
        {
            // This guard makes sure only one presenter and one set of key bindings are created for
            // the form.
            if (presenter == null)
            {
                presenter = new BranchSrvPresenter(this);
                // Binding the store list and then the type list can raise SelectedIndexChanged.
                // Because the presenter already exists at this point, that change reloads page 1
                // through DataInit.
                presenter.GetBranchs();
                presenter.GetTypes();
                ControlManager();
            }
        }

        private void DataInit(int iPageNum)
        {
            // Does nothing until the presenter exists.
            if (presenter != null)
                presenter.GetSrvs(iPageNum);
        }

        private void cbCheckAll_CheckedChanged(object sender, EventArgs e)
        {
            // Ticks or unticks only the rows on the current page, because other pages are not in
            // the grid.
            foreach (DataGridViewRow dgr in dgDatas.Rows)
                dgr.Cells[cChecked.Name].Value = cbCheckAll.Checked;
        }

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
            // Links the store combo to F1, the category combo to F2 and the grid to F3, with the
            // captions shown. FormOperateManager then attaches these bindings to the form.
            cp.Controls.Add(new FormControlButtonOperate(cmbStores, "选择门店", Keys.F1));
            cp.Controls.Add(new FormControlButtonOperate(cmbType, "选择类别", Keys.F2));
            cp.Controls.Add(new FormControlButtonOperate(this.dgDatas, "表格列表", Keys.F3));

            FormOperateManager fm = new FormOperateManager(this, 1);
            fm.AddControlPerformer(cp);
        }

        private void dgDatas_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the header row come in with RowIndex -1 and are ignored.
            if (e.RowIndex < 0)
                return;
            if (e.ColumnIndex == cDEL.Index)
            {
                // Routed for every row; SrvDel itself refuses when no store is selected.
                SrvDel(e.RowIndex);
            }
            else if (e.ColumnIndex == cEDIT.Index && !string.IsNullOrEmpty(SelectedUFD))
            {
                // Reached only when a store is selected.
                BranchSrvDTO dto = (BranchSrvDTO)dgDatas.Rows[e.RowIndex].Tag;
                using (BranchSrvSetForm form = new BranchSrvSetForm(dto.ID, dto.NAME, dto.FJG))
                {
                    // The same page is reloaded only when the price dialog returns OK, so a
                    // cancelled dialog leaves the grid as it is.
                    if (form.ShowDialog(this) == DialogResult.OK)
                        DataInit(PageNum);
                }
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            List<string> srvIDs = new List<string>();
            // Commits a check box that is still being edited, so the last tick the user made is in
            // Value before the rows are read.
            dgDatas.EndEdit();
            foreach (DataGridViewRow dgr in dgDatas.Rows)
                if (Convert.ToBoolean(dgr.Cells[cChecked.Name].Value))
                    srvIDs.Add(((BranchSrvDTO)dgr.Tag).SrvID);
            if (srvIDs.Count == 0)
            {
                MessageBox.Show(this, "请勾选要分配的服务项目。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // A null result means the store picker was cancelled, and nothing is assigned.
            List<string> ufds = SelectBranchs();
            if (ufds != null)
            {
                // Gives the ticked items to every store picked, then reloads from page 1.
                presenter.AddSomeToUFDs(srvIDs, ufds);
                DataInit(1);
            }
        }

        private void btnAll_Click(object sender, EventArgs e)
        {
            List<string> ufds = SelectBranchs();
            if (ufds != null)
            {
                // Ignores the ticks and hands every item to the picked stores.
                presenter.AddAllToUFDs(ufds);
                DataInit(1);
            }
        }

        /// <summary>
        /// 选择门店，取消时为 null
        /// </summary>
        private List<string> SelectBranchs()
        {
            using (BranchSelectForm form = new BranchSelectForm())
            {
                // StrBranchList is read before the using block disposes the dialog.
                return form.ShowDialog(this) == DialogResult.OK ? form.StrBranchList : null;
            }
        }

        private void SrvDel(int iRowIndex)
        {
            // Head-office rows cannot be deleted from a store, so nothing happens when no store is
            // selected.
            if (string.IsNullOrEmpty(SelectedUFD))
                return;
            if (MessageBox.Show(this, "确定要从门店删除该服务项目吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                // The ID comes from the hidden cID cell, which holds the same value as the row's
                // BranchSrvDTO.ID.
                bool ok = presenter.Delete(dgDatas.Rows[iRowIndex].Cells[cID.Name].Value.ToString());
                MessageBox.Show(this, ok ? "删除成功" : "删除失败");
                // Reloads page 1 whether or not the delete succeeded.
                DataInit(1);
            }
        }

        private void ptPageInfo_PageTurnButton_LinkClicked(object sender, WelteLor.Controls.JYPageTurn.PageTurnButtonEventArgs e)
        {
            // The pager control already holds the page that was chosen.
            DataInit(ptPageInfo.PageNum);
        }
    }
}
