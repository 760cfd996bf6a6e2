/*
 * The gift catalogue (积分管理\积分礼品): a paged grid of the gifts with the points each costs, a
 * search over code and name, and buttons to add, edit, stop and restore a gift. Data comes through
 * GiftListPresenter with this form as its view; add and edit open GiftSetForm and reload the page
 * when it closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WelteLor.Common;
using WelteLor.Controls;
using WelteLor.DTO.PointManagement;
using WelteLor.Presenter.PointManagement;

namespace QualeTra.Forms
{
    /// <summary>
    /// 积分礼品
    /// </summary>
    public partial class GiftListForm : Form, IGiftListView
    {
        /// <summary>
        /// Presenter built with this form as its view; it reads the query properties below and
        /// hands results back through the DataSource setter.
        /// </summary>
        private GiftListPresenter m_presenter;

        #region View接口

        /// <summary>
        /// When checked, stopped gifts are asked for as well; the checkbox handler also shows the
        /// status column that marks them.
        /// </summary>
        public bool IsShowDel
        {
            get { return cbShowDel.Checked; }
        }

        public string KeyWord
        {
            get { return tbKeyWord.Text.Trim(); }
        }

        /// <summary>
        /// Page number and size are read from the pager, so DataInit must set the pager's page
        /// before asking the presenter for the list.
        /// </summary>
        public int PageNum
        {
            get { return ptPageInfo.PageNum; }
        }

        public int PageSize
        {
            get { return ptPageInfo.PageSize; }
        }

        public IDataForPage<GiftDTO> DataSource
        {
            set
            {
                // Turning off column generation keeps the grid to the designer's columns, bound by
                // DataPropertyName.
                dgDatas.AutoGenerateColumns = false;
                dgDatas.DataSource = value.Data;
                ptPageInfo.Total = value.RowCount;
                // The pager takes the page number that came back with the data, not the one asked
                // for, so the two stay in step.
                ptPageInfo.PageNum = value.PageNum;
                ptPageInfo.LabelsEnable();
            }
        }

        #endregion

        public GiftListForm()
        {
            InitializeComponent();
            // Created after InitializeComponent because its view properties read the controls;
            // nothing is loaded until the form is shown.
            m_presenter = new GiftListPresenter(this);
        }

        private void GiftListForm_Shown(object sender, EventArgs e)
        {
            DataInit(1);
        }

        /// <summary>
        /// 加载第 iPageNum 页并按选中行设置按钮
        /// </summary>
        private void DataInit(int iPageNum)
        {
            // Setting the page first is what makes GetList fetch that page, since the presenter
            // reads PageNum back from the view.
            ptPageInfo.PageNum = iPageNum;
            m_presenter.GetList();
            // Buttons are reset after loading because the bound rows, and with them the current
            // row, have changed.
            ControlEnabledInit();
        }

        private GiftDTO Selected
        {
            // Null when the grid has no current row, as on an empty page.
            get { return dgDatas.CurrentRow == null ? null : dgDatas.CurrentRow.DataBoundItem as GiftDTO; }
        }

        private void ControlEnabledInit()
        {
            GiftDTO gift = Selected;
            // ISDEL of "1" marks a stopped gift: such a row allows only restore, any other row
            // allows edit and stop, and no row disables all three.
            bool isDel = gift != null && gift.ISDEL == "1";
            tsbEdit.Enabled = gift != null && !isDel;
            tsbDel.Enabled = gift != null && !isDel;
            tsbRestore.Enabled = gift != null && isDel;
        }

        private void tsbAdd_Click(object sender, EventArgs e)
        {
            using (GiftSetForm f = new GiftSetForm(EditTypeEnum.ADD, ""))
            {
                if (f.ShowDialog(this) == DialogResult.OK)
                {
                    // The current page is reloaded only when the dialog closed with OK; cancelling
                    // leaves the grid as it was.
                    DataInit(ptPageInfo.PageNum);
                }
            }
        }

        private void tsbEdit_Click(object sender, EventArgs e)
        {
            if (Selected == null) return;
            using (GiftSetForm f = new GiftSetForm(EditTypeEnum.UPDATE, Selected.ID))
            {
                if (f.ShowDialog(this) == DialogResult.OK)
                {
                    DataInit(ptPageInfo.PageNum);
                }
            }
        }

        private void tsbDel_Click(object sender, EventArgs e)
        {
            IsDel(true, "确定停用该礼品吗？");
        }

        private void tsbRestore_Click(object sender, EventArgs e)
        {
            IsDel(false, "确定恢复该礼品吗？");
        }

        private void IsDel(bool isDel, string strAsk)
        {
            if (Selected == null) return;
            if (MessageBox.Show(this, strAsk, "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK) return;
            // The presenter takes a list of IDs; here it holds just the selected gift, with true
            // to stop it and false to restore it.
            if (!m_presenter.IsDel(new List<string> { Selected.ID }, isDel))
            {
                MessageBox.Show(this, "操作失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // The page is reloaded whether or not the call succeeded, so rows and buttons show the
            // stored state.
            DataInit(ptPageInfo.PageNum);
        }

        private void gbtnQry_Click(object sender, EventArgs e)
        {
            // A new search starts at page 1, as the old page number may lie beyond the new result.
            DataInit(1);
        }

        private void cbShowDel_CheckedChanged(object sender, EventArgs e)
        {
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
            // RowIndex -1 is the header row; checking tsbEdit.Enabled keeps a double-click on a
            // stopped gift from opening the editor.
            if (e.RowIndex >= 0 && tsbEdit.Enabled) tsbEdit_Click(sender, e);
        }

        private void dgDatas_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == cISDEL.Index && e.Value != null)
            {
                e.Value = Convert.ToString(e.Value) == "1" ? "已停用" : "";
                // Shows "已停用" for "1" and blank otherwise; FormattingApplied stops the grid from
                // formatting the raw value again.
                e.FormattingApplied = true;
            }
        }

        private void ptPageInfo_PageTurnButton_LinkClicked(object sender, JYPageTurn.PageTurnButtonEventArgs e)
        {
            DataInit(e.PageNumber);
        }
    }
}
