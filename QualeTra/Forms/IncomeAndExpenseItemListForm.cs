/*
 * The list of income and expense items (支出收入项目): a paged grid with a keyword search over
 * name and type, and buttons to add, edit, stop (logical delete) and restore an item. Data comes
 * through IncomeAndExpenseItemListPresenter with this form as its view; add and edit open
 * IncomeAndExpenseItemSetForm and reload the page when it closes with OK.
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
    public partial class IncomeAndExpenseItemListForm : Form, IIncomeAndExpenseItemListView
    {
        /// <summary>
        /// Created in the constructor right after InitializeComponent, with this form passed in, so
        /// the presenter can read the query properties below and write results back through Items
        /// and DataSource.
        /// </summary>
        private IncomeAndExpenseItemListPresenter m_presenter;

        #region View接口

        public string UnitName
        {
            get { return "支出收入项目"; }
        }

        public bool IsShowDel
        {
            get { return cbShowDel.Checked; }
        }

        public string KeyWord
        {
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

        /// <summary>
        /// Turning off AutoGenerateColumns means only the four designer columns show, bound by
        /// DataPropertyName to ID, NAME, LB and ISDEL; any other DTO property stays hidden.
        /// </summary>
        public List<IncomeAndExpenseItemListDTO> Items
        {
            set
            {
                dgDatas.AutoGenerateColumns = false;
                dgDatas.DataSource = value;
            }
        }

        /// <summary>
        /// Fills the grid, then copies the total row count and page number from the returned page
        /// into the pager. LabelsEnable is called last so the pager's labels use the updated
        /// values.
        /// </summary>
        public IDataForPage<IncomeAndExpenseItemListDTO> DataSource
        {
            set
            {
                Items = value.Data;
                ptPageInfo.Total = value.RowCount;
                ptPageInfo.PageNum = value.PageNum;
                ptPageInfo.LabelsEnable();
            }
        }

        #endregion

        public IncomeAndExpenseItemListForm()
        {
            InitializeComponent();
            m_presenter = new IncomeAndExpenseItemListPresenter(this);
        }

        private void IncomeAndExpenseItemListForm_Shown(object sender, EventArgs e)
        {
            DataInit(1);
        }

        /// <summary>
        /// 加载第 iPageNum 页并按选中行设置按钮
        /// </summary>
        private void DataInit(int iPageNum)
        {
            // The page number is written into the pager first because the PageNum property reads
            // it back from there. The buttons are refreshed after the reload because the current
            // row may have changed or vanished.
            ptPageInfo.PageNum = iPageNum;
            m_presenter.GetList();
            ControlEnabledInit();
        }

        private string SelectedID
        {
            // Reads the hidden cID cell of the current row. It returns null when the grid has no
            // current row, and the edit and stop/restore paths stop on that.
            get { return dgDatas.CurrentRow == null ? null : Convert.ToString(dgDatas.CurrentRow.Cells["cID"].Value); }
        }

        private bool SelectedIsDel
        {
            // Compares the underlying cell value with "1". CellFormatting only changes the
            // displayed text, so this test still sees the raw ISDEL value.
            get { return dgDatas.CurrentRow != null && Convert.ToString(dgDatas.CurrentRow.Cells["cISDEL"].Value) == "1"; }
        }

        private void ControlEnabledInit()
        {
            // Edit and stop are enabled only on an active row, and restore only on a stopped row.
            // With no row, all three are disabled; add is never touched here.
            bool hasRow = dgDatas.CurrentRow != null;
            tsbEdit.Enabled = hasRow && !SelectedIsDel;
            tsbDel.Enabled = hasRow && !SelectedIsDel;
            tsbRestore.Enabled = hasRow && SelectedIsDel;
        }

        private void tsbAdd_Click(object sender, EventArgs e)
        {
            // Add passes an empty id. The current page is reloaded only when the dialog returns
            // OK, so a cancel leaves the grid as it was.
            using (IncomeAndExpenseItemSetForm f = new IncomeAndExpenseItemSetForm(EditTypeEnum.ADD, ""))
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
            using (IncomeAndExpenseItemSetForm f = new IncomeAndExpenseItemSetForm(EditTypeEnum.UPDATE, SelectedID))
            {
                if (f.ShowDialog(this) == DialogResult.OK)
                {
                    DataInit(ptPageInfo.PageNum);
                }
            }
        }

        private void tsbDel_Click(object sender, EventArgs e)
        {
            IsDel(true, "确定停用该项目吗？");
        }

        private void tsbRestore_Click(object sender, EventArgs e)
        {
            IsDel(false, "确定恢复该项目吗？");
        }

        /// <summary>
        /// Asks for confirmation, then sends the single selected id with the flag (true stops,
        /// false restores). On failure it shows an error but still reloads the same page.
        /// </summary>
        private void IsDel(bool isDel, string strAsk)
        {
            if (SelectedID == null) return;
            if (MessageBox.Show(this, strAsk, "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK) return;
            if (!m_presenter.IsDel(new List<string> { SelectedID }, isDel))
            {
                MessageBox.Show(this, "操作失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            DataInit(ptPageInfo.PageNum);
        }

        private void gbtnQry_Click(object sender, EventArgs e)
        {
            // A new search goes back to page 1, since the filtered result may have fewer pages
            // than the current page number.
            DataInit(1);
        }

        private void cbShowDel_CheckedChanged(object sender, EventArgs e)
        {
            // The status column is visible only while stopped items are asked for, and the list
            // restarts at page 1.
            cISDEL.Visible = cbShowDel.Checked;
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
            // RowIndex >= 0 skips double-clicks on the header. Checking tsbEdit.Enabled keeps
            // stopped rows from opening in the editor.
            if (e.RowIndex >= 0 && tsbEdit.Enabled) tsbEdit_Click(sender, e);
        }

        private void dgDatas_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // A raw value of "1" is displayed as 已停用 and any other value as blank. Setting
            // FormattingApplied keeps the grid from formatting the value again.
            if (e.ColumnIndex == cISDEL.Index && e.Value != null)
            {
                e.Value = Convert.ToString(e.Value) == "1" ? "已停用" : "";
                e.FormattingApplied = true;
            }
        }

        private void ptPageInfo_PageTurnButton_LinkClicked(object sender, JYPageTurn.PageTurnButtonEventArgs e)
        {
            DataInit(e.PageNumber);
        }
    }
}
