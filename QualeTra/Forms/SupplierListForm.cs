/*
 * The list of suppliers (供应商信息): a paged grid with a keyword search over code, name, contact
 * and phone, and buttons to add, edit and delete a supplier. Data comes through
 * SupplierListPresenter with this form as its view; add and edit open SupplierSetForm and reload
 * the page when it closes with OK.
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
    public partial class SupplierListForm : Form, ISupplierListView
    {
        /// <summary>
        /// The presenter reads KeyWord, PageNum and PageSize back from this view and returns
        /// results through SuppList or Dtos.
        /// </summary>
        private SupplierListPresenter m_presenter;

        #region View接口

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

        public List<SupplierListDTO> Dtos
        {
            set
            {
                // With column generation off, only the designer's columns appear, each filled from
                // the property named in its DataPropertyName.
                dgDatas.AutoGenerateColumns = false;
                dgDatas.DataSource = value;
            }
        }

        public IDataForPage<SupplierListDTO> SuppList
        {
            set
            {
                // The pager gets the total row count and the page actually returned, then
                // LabelsEnable refreshes its page links to match.
                Dtos = value.Data;
                ptPageInfo.Total = value.RowCount;
                ptPageInfo.PageNum = value.PageNum;
                ptPageInfo.LabelsEnable();
            }
        }

        #endregion

        public SupplierListForm()
        {
            InitializeComponent();
            m_presenter = new SupplierListPresenter(this);
        }

        private void SupplierListForm_Shown(object sender, EventArgs e)
        {
            // The first page loads once the form is shown, not in the constructor.
            DataInit(1);
        }

        private void DataInit(int iPageNum)
        {
            // The page number must be set before GetDtos because the presenter reads PageNum from
            // this view. The buttons are updated afterwards, once the grid holds the new rows.
            ptPageInfo.PageNum = iPageNum;
            m_presenter.GetDtos();
            ControlEnabledInit();
        }

        private string SelectedID
        {
            // Null means no row is current; the ID comes as text from the hidden cID column.
            get { return dgDatas.CurrentRow == null ? null : Convert.ToString(dgDatas.CurrentRow.Cells["cID"].Value); }
        }

        private void ControlEnabledInit()
        {
            // Edit and delete need a current row. This check runs after every reload and whenever
            // a cell is entered, so an empty page disables both buttons.
            bool hasRow = dgDatas.CurrentRow != null;
            tsbEdit.Enabled = hasRow;
            tsbDel.Enabled = hasRow;
        }

        private void tsbAdd_Click(object sender, EventArgs e)
        {
            using (SupplierSetForm f = new SupplierSetForm(EditTypeEnum.ADD, ""))
            {
                if (f.ShowDialog(this) == DialogResult.OK)
                {
                    // Reloading the current page keeps the user where they were after the add.
                    DataInit(ptPageInfo.PageNum);
                }
            }
        }

        private void tsbEdit_Click(object sender, EventArgs e)
        {
            if (SelectedID == null) return;
            using (SupplierSetForm f = new SupplierSetForm(EditTypeEnum.UPDATE, SelectedID))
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
            if (MessageBox.Show(this, "确定删除该供应商吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK) return;
            // A failed delete is reported, but the page is reloaded either way.
            if (!m_presenter.Delete(SelectedID))
            {
                MessageBox.Show(this, "删除失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            DataInit(ptPageInfo.PageNum);
        }

        private void gbtnQry_Click(object sender, EventArgs e)
        {
            // A new search starts again at page 1, since the old page number may lie beyond the
            // filtered results.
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
            // A RowIndex of -1 is the column header, so double-clicking a header does not open the
            // editor.
            if (e.RowIndex >= 0) tsbEdit_Click(sender, e);
        }

        private void ptPageInfo_PageTurnButton_LinkClicked(object sender, JYPageTurn.PageTurnButtonEventArgs e)
        {
            // The pager supplies the target page, which DataInit stores before querying.
            DataInit(e.PageNumber);
        }
    }
}
