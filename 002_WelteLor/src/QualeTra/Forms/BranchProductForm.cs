/*
 * Shows the products of one branch store in a paged grid, filtered by the store and category combo
 * boxes. A presenter is created the first time the form is shown; it gets both combo boxes and
 * this form as its view. Changing either filter, or deleting a row, reloads page 1. Paging links
 * reload whatever page the pager control now shows.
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
                presenter = new BranchProductPresenter(cmbStores, cmbType);
                presenter.SetupView(this);
            }
        }
        #region 私有方法
        private void DataInit(int iPageNum)
        {
            presenter.GetProducts(iPageNum);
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
            return;
        }
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("确定要批量设置吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.OK)
            {
            }
            return;
        }
        private void btnAll_Click(object sender, EventArgs e)
        {
            return;
        }

        private void ProDel(int iRowIndex)
        {
            if (MessageBox.Show("确定要删除该条数据吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                DataGridViewRow dgr = dgDatas.Rows[iRowIndex];
                // The product ID comes from the hidden cID column.
                string strResult = presenter.DeleteProdct(dgr.Cells[cID.Name].Value.ToString());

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
        /// The presenter sets these lookup and product lists through the view. Outside code can
        /// only write them.
        /// </summary>
        public IList<WelteLor.DTO.ILookupDTO> Branchs { set; private get; }

        public IList<WelteLor.DTO.ILookupDTO> LBTypes { set; private get; }

        public IDataForPage<WelteLor.DTO.Branch.BranchCenterProductDTO> Products { set; private get; }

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
