/*
 * The packages (项目包) of the stores: the chosen store's packages a page at a time, or for 总部
 * every package, through BranchMembershipPresenter. A store's package is taken away by its 移除
 * link; the ticked packages, or all of them, are given to the stores picked in BranchSelectForm.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WelteLor.Common;
using WelteLor.DTO;
using WelteLor.DTO.Branch;
using WelteLor.Presenter.Branch;

namespace QualeTra.Forms
{
    public partial class BranchMembershipForm : Form, IBranchMembershipView
    {
        private BranchMembershipPresenter m_presenter;

        public BranchMembershipForm()
        {
            InitializeComponent();
            m_presenter = new BranchMembershipPresenter(this);
            // Filling the store list can fire SelectedIndexChanged, which loads page 1 of the
            // first store's packages.
            m_presenter.GetBranchs();
        }

        public IList<ILookupDTO> Branchs
        {
            set
            {
                // Display and value members are set before the data source, so the first selected
                // item already returns its ID.
                cmbStores.DisplayMember = "Text";
                cmbStores.ValueMember = "ID";
                cmbStores.DataSource = value;
            }
        }

        public IDataForPage<BranchMembershipDTO> Memberships
        {
            set
            {
                // The pager gets the page size and the total row count, so it can work out the
                // page count.
                ptPageInfo.PageSize = this.PageSize;
                ptPageInfo.blackdata_count = value.RowCount;
                dgDatas.Rows.Clear();
                foreach (BranchMembershipDTO dto in value.Data)
                {
                    // The 移除 text appears only when a store is selected; each row's Tag keeps its
                    // DTO for remove and assign.
                    int index = dgDatas.Rows.Add(false, dto.TBM, dto.NAME, dto.TJG, string.IsNullOrEmpty(SelectedUFD) ? "" : "移除");
                    dgDatas.Rows[index].Tag = dto;
                }
            }
        }

        public string SelectedUFD
        {
            get { return cmbStores.SelectedValue == null ? "" : cmbStores.SelectedValue.ToString(); }
        }

        public int PageSize
        {
            get { return 20; }
        }

        private void DataInit(int iPageNum)
        {
            // Guards against events raised before the presenter is assigned, such as during
            // InitializeComponent.
            if (m_presenter == null) return;
            // The page number is set before the request, so the pager shows the page being loaded.
            ptPageInfo.PageNum = iPageNum;
            m_presenter.GetMemberships(iPageNum);
        }

        private void cmbStores_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataInit(1);
        }

        private void ptPageInfo_PageTurnButton_LinkClicked(object sender, WelteLor.Controls.JYPageTurn.PageTurnButtonEventArgs e)
        {
            DataInit(ptPageInfo.PageNum);
        }

        private void cbCheckAll_CheckedChanged(object sender, EventArgs e)
        {
            // Only rows on the current page are ticked or cleared.
            foreach (DataGridViewRow dgr in dgDatas.Rows)
                dgr.Cells[cChecked.Name].Value = cbCheckAll.Checked;
        }

        private void dgDatas_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks, other columns and the no-store case are ignored, so an empty link
            // cell does nothing.
            if (e.RowIndex < 0 || e.ColumnIndex != cDEL.Index || string.IsNullOrEmpty(SelectedUFD))
                return;
            BranchMembershipDTO dto = (BranchMembershipDTO)dgDatas.Rows[e.RowIndex].Tag;
            if (MessageBox.Show(this, "确定要从门店移除项目包“" + dto.NAME + "”吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (!m_presenter.Delete(dto.ID))
                    MessageBox.Show(this, "移除失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // After a remove, or a failed one, the list goes back to page 1.
                DataInit(1);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            List<string> thIDs = new List<string>();
            // EndEdit commits a tick still being edited; without it the last clicked box could be
            // missed. An unset cell converts to false.
            dgDatas.EndEdit();
            foreach (DataGridViewRow dgr in dgDatas.Rows)
                if (Convert.ToBoolean(dgr.Cells[cChecked.Name].Value))
                    thIDs.Add(((BranchMembershipDTO)dgr.Tag).ThID);
            // With nothing ticked, the store picker is not opened.
            if (thIDs.Count == 0)
            {
                MessageBox.Show(this, "请勾选要分配的项目包。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            List<string> ufds = SelectBranchs();
            if (ufds != null)
            {
                m_presenter.AddSomeToUFDs(ufds, thIDs);
                DataInit(1);
            }
        }

        private void btnAll_Click(object sender, EventArgs e)
        {
            List<string> ufds = SelectBranchs();
            if (ufds != null)
            {
                m_presenter.AddAllToUFDs(ufds);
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
                // StrBranchList is read before the using block disposes the form; cancel returns
                // null, and callers then do nothing.
                return form.ShowDialog(this) == DialogResult.OK ? form.StrBranchList : null;
            }
        }
    }
}
