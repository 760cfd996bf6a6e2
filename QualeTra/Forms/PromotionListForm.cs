/*
 * The list of promotions (促销活动): a paged grid (name, period, promoted target, branches, the
 * service/product discounts) with a keyword search over the name, and buttons to add, edit and
 * delete a promotion. Data comes through PromotionListPresenter with this form as its view; add
 * and edit open PromotionSetForm and reload the page when it closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WelteLor.Common;
using WelteLor.Controls;
using WelteLor.DTO.BaseInfo;
using WelteLor.Presenter.BaseInfo;

namespace QualeTra.Forms
{
    public partial class PromotionListForm : Form, IPromotionListView
    {
        /// <summary>
        /// 优惠对象，与 PromotionSetForm 的下拉项同序
        /// </summary>
        private static readonly string[] s_objects = { "会员", "区域", "所有", "服务" };

        /// <summary>
        /// Created in the constructor with this form as its view. DataInit sets the pager's page
        /// before each GetDots call, so PageNum already returns the requested page while GetDots
        /// runs.
        /// </summary>
        private PromotionListPresenter m_presenter;

        #region View接口

        public IList<PromotionListDTO> Promotions
        {
            set
            {
                // Turning off auto-generation before binding keeps the grid from adding a column
                // for every DTO property, so only its own columns appear.
                dgDatas.AutoGenerateColumns = false;
                dgDatas.DataSource = value;
            }
        }

        public IDataForPage<PromotionListDTO> DataSource
        {
            set
            {
                // The page's rows fill the grid, then the total row count and the current page
                // number go to the pager.
                Promotions = value.Data;
                ptPageInfo.Total = value.RowCount;
                ptPageInfo.PageNum = value.PageNum;
                ptPageInfo.LabelsEnable();
            }
        }

        public string KeyWord
        {
            // Trimmed, so a keyword of only spaces comes back as an empty string.
            get { return tbKeyWord.Text.Trim(); }
        }

        public int PageNum
        {
            get { return ptPageInfo.PageNum; }
        }

        public int PageSize
        {
            get { return ptPageInfo.PageSize; }
        }

        #endregion

        public PromotionListForm()
        {
            InitializeComponent();
            m_presenter = new PromotionListPresenter(this);
        }

        private void PromotionListForm_Shown(object sender, EventArgs e)
        {
            DataInit(1);
        }

        /// <summary>
        /// Refreshes the current page and then re-checks the buttons, because the current row can
        /// change or vanish after rebinding, for example on an empty page.
        /// </summary>
        private void DataInit(int iPageNum)
        {
            ptPageInfo.PageNum = iPageNum;
            m_presenter.GetDots();
            ControlEnabledInit();
        }

        private string SelectedID
        {
            // A null or DBNull cell value becomes an empty string through Convert.ToString, not
            // null. The null checks in edit and delete therefore only catch the case where there
            // is no current row.
            get { return dgDatas.CurrentRow == null ? null : Convert.ToString(dgDatas.CurrentRow.Cells["cID"].Value); }
        }

        private void ControlEnabledInit()
        {
            bool hasRow = dgDatas.CurrentRow != null;
            tsbEdit.Enabled = hasRow;
            tsbDel.Enabled = hasRow;
        }

        private void tsbAdd_Click(object sender, EventArgs e)
        {
            // Add mode passes an empty ID. After OK the grid reloads the page the user was on
            // rather than page 1.
            using (PromotionSetForm f = new PromotionSetForm(EditTypeEnum.ADD, ""))
            {
                if (f.ShowDialog(this) == DialogResult.OK)
                {
                    DataInit(ptPageInfo.PageNum);
                }
            }
        }

        private void tsbEdit_Click(object sender, EventArgs e)
        {
            if (SelectedID == null) return;
            using (PromotionSetForm f = new PromotionSetForm(EditTypeEnum.UPDATE, SelectedID))
            {
                if (f.ShowDialog(this) == DialogResult.OK)
                {
                    DataInit(ptPageInfo.PageNum);
                }
            }
        }

        private void tsbDel_Click(object sender, EventArgs e)
        {
            if (SelectedID == null) return;
            if (MessageBox.Show(this, "确定删除该促销方案吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK) return;
            if (!m_presenter.Delete(SelectedID))
            {
                MessageBox.Show(this, "删除失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Reloads whether or not the delete succeeded, so the grid shows the stored state in
            // both cases.
            DataInit(ptPageInfo.PageNum);
        }

        private void gbtnQry_Click(object sender, EventArgs e)
        {
            // A new search restarts at page 1, since the old page number may be past the end of
            // the new result.
            DataInit(1);
        }

        private void tsbExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dgDatas_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            ControlEnabledInit();
        }

        private void dgDatas_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the header row, so double-clicking a header does not open the
            // editor.
            if (e.RowIndex >= 0) tsbEdit_Click(sender, e);
        }

        private void dgDatas_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            int i;
            // Maps a numeric code in the cCXDX column to its text in s_objects: "2" shows as 所有.
            // Non-numeric or out-of-range values are left as they are. FormattingApplied tells the
            // grid the value needs no further formatting.
            if (e.ColumnIndex == cCXDX.Index && e.Value != null && int.TryParse(Convert.ToString(e.Value), out i)
                && i >= 0 && i < s_objects.Length)
            {
                e.Value = s_objects[i];
                e.FormattingApplied = true;
            }
        }

        private void ptPageInfo_PageTurnButton_LinkClicked(object sender, JYPageTurn.PageTurnButtonEventArgs e)
        {
            // Loads the page number the pager reports as clicked.
            DataInit(e.PageNumber);
        }
    }
}
