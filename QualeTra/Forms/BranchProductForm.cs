/*
 * Shows the products of one branch store in a paged grid, filtered by the store and category combo
 * boxes (the head office's whole range for 总部). A presenter is created the first time the form is
 * shown, with this form as its view, and fills both combo boxes. Changing either filter, or
 * deleting a row, reloads page 1. Paging links reload whatever page the pager control now shows.
 * A row's 设置 opens the store product's price and stock (BranchProductSetForm); the ticked
 * products, or all of them, are given to the stores picked in BranchSelectForm.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WelteLor.Presenter.Branch;
using WelteLor.DTO;
using WelteLor;
using WelteLor.DTO.Branch;
using WelteLor.Common;

namespace QualeTra.Forms
{
    public partial class BranchProductForm : Form, IBranchProductView
    {
        /// <summary>
        /// Stays null until the form is first shown, so every call that reaches the presenter needs
        /// the Shown event to have run first.
        /// </summary>
        private BranchProductPresenter presenter = null;
        public BranchProductForm()
        {
            InitializeComponent();
        }

        private void BranchProductForm_Shown(object sender, EventArgs e)
        {
            // The null check makes sure the presenter and its view setup are created only once,
            // even if Shown is raised again.
            if (presenter == null)
            {
                presenter = new BranchProductPresenter(this);
                presenter.GetBranchs();
                presenter.GetTypes();
                ControlManager();
            }
        }
        #region 私有方法
        private void DataInit(int iPageNum)
        {
            if (presenter != null)
                presenter.GetCPs(iPageNum);
        }
        #endregion
        #region 事件
        /// <summary>
        /// Sets the check column of every loaded row to match the check-all box. Rows loaded later
        /// are not touched.
        /// </summary>
        private void cbCheckAll_CheckedChanged(object sender, EventArgs e)
        {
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
            cp.Controls.Add(new FormControlButtonOperate(cmbStores, "选择门店", Keys.F1));
            cp.Controls.Add(new FormControlButtonOperate(cmbType, "选择类别", Keys.F2));
            cp.Controls.Add(new FormControlButtonOperate(this.dgDatas, "表格列表", Keys.F3));

            FormOperateManager fm = new FormOperateManager(this, 1);
            fm.AddControlPerformer(cp);
        }

        private void dgDatas_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the header row arrives with RowIndex -1, so it is ignored here.
            if (e.RowIndex < 0)
                return;
            // Only a click whose current cell is the delete link column of that row starts a
            // delete.
            if (dgDatas.CurrentCell != null && dgDatas.Rows[e.RowIndex].Cells[cDEL.Name] == dgDatas.CurrentCell)
            {
                ProDel(e.RowIndex);
            }
            else if (e.ColumnIndex == cEDIT.Index && !string.IsNullOrEmpty(SelectedUFD))
            {
                DataGridViewRow dgr = dgDatas.Rows[e.RowIndex];
                using (BranchProductSetForm form = new BranchProductSetForm(dgr.Cells[cID.Name].Value.ToString(), dgr.Cells[cNAME.Name].Value + ""))
                {
                    if (form.ShowDialog(this) == DialogResult.OK)
                        DataInit(PageNum);
                }
            }
            return;
        }
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("确定要批量设置吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                List<string> cpIDs = new List<string>();
                dgDatas.EndEdit();
                foreach (DataGridViewRow dgr in dgDatas.Rows)
                    if (Convert.ToBoolean(dgr.Cells[cChecked.Name].Value))
                        cpIDs.Add(((BranchCenterProductDTO)dgr.Tag).CENTERPRODUCTID);
                List<string> ufds = SelectBranchs();
                if (cpIDs.Count > 0 && ufds != null)
                {
                    presenter.AddSomeCpsToUFDs(cpIDs, ufds);
                    DataInit(1);
                }
            }
            return;
        }
        private void btnAll_Click(object sender, EventArgs e)
        {
            List<string> ufds = SelectBranchs();
            if (ufds != null)
            {
                presenter.AddAllCpsToUFDs(ufds);
                DataInit(1);
            }
            return;
        }

        /// <summary>
        /// 选择门店，取消时为 null
        /// </summary>
        private List<string> SelectBranchs()
        {
            using (BranchSelectForm form = new BranchSelectForm())
            {
                return form.ShowDialog(this) == DialogResult.OK ? form.StrBranchList : null;
            }
        }

        private void ProDel(int iRowIndex)
        {
            if (MessageBox.Show("确定要删除该条数据吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                DataGridViewRow dgr = dgDatas.Rows[iRowIndex];
                // The product ID comes from the hidden cID column.
                string strResult = presenter.Delete(dgr.Cells[cID.Name].Value.ToString()) ? "删除成功" : "删除失败";

                // Success is recognised only by an exact match with the presenter's success text.
                // Either way, the returned message is shown.
                if (strResult != "删除成功")
                {
                    MessageBox.Show(strResult);
                }
                else
                {
                    MessageBox.Show(strResult);
                    DataInit(1);
                }
            }
        }

        private void ptPageInfo_PageTurnButton_LinkClicked(object sender, WelteLor.Controls.JYPageTurn.PageTurnButtonEventArgs e)
        {
            // The pager control already holds the page that was chosen.
            DataInit(ptPageInfo.PageNum);
        }
        #endregion

        #region IBranchProductView ms
        /// <summary>
        /// The presenter sets these lookup and product lists through the view, which shows them in
        /// the combo boxes and the grid.
        /// </summary>
        public IList<WelteLor.DTO.ILookupDTO> Branchs
        {
            set
            {
                cmbStores.DisplayMember = "Text";
                cmbStores.ValueMember = "ID";
                cmbStores.DataSource = value;
            }
        }

        public IList<WelteLor.DTO.ILookupDTO> LBTypes
        {
            set
            {
                cmbType.DisplayMember = "Text";
                cmbType.ValueMember = "ID";
                cmbType.DataSource = value;
            }
        }

        public IDataForPage<WelteLor.DTO.Branch.BranchCenterProductDTO> Products
        {
            set
            {
                ptPageInfo.PageSize = this.PageSize;
                ptPageInfo.blackdata_count = value.RowCount;
                dgDatas.Rows.Clear();
                // 设置 and 删除 are a store's: the head office's rows have none.
                bool store = !string.IsNullOrEmpty(SelectedUFD);
                foreach (BranchCenterProductDTO dto in value.Data)
                {
                    int index = dgDatas.Rows.Add(dto.ID, false, dto.BM, dto.NAME, dto.LBName, dto.FJG, dto.DZ, dto.JF,
                        dto.FKC, dto.FKCSX, dto.FKCXX, dto.REMIND, store ? cEDIT.Text : "", store ? cDEL.Text : "", dto.ISDEL);
                    dgDatas.Rows[index].Tag = dto;
                }
            }
        }

        public string SelectedTypeID
        {
            // Returns null when no category is selected.
            get { return cmbType.SelectedValue == null ? null : cmbType.SelectedValue.ToString(); }
        }

        public string SelectedUFD
        {
            get { return cmbStores.SelectedValue == null ? null : cmbStores.SelectedValue.ToString(); }
        }
        #endregion


        public int PageSize
        {
            // Each page always holds 12 rows.
            get { return 12; }
        }

        public int PageNum
        {
            get { return ptPageInfo.PageNum; }
            set { ptPageInfo.PageNum = value; }
        }
    }
}
