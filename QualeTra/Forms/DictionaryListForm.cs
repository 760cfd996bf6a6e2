/*
 * The dictionary (其他信息维护): the entries of the chosen dictionary type in a paged grid, with a
 * keyword search over the name, a switch to show deleted entries, and buttons to add, edit, delete
 * and restore an entry. Data comes through DictionaryListPresenter with this form as its view; add
 * and edit open DictionarySetForm (which stays open for several saves) and the page reloads when
 * it has saved something.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WelteLor.Common;
using WelteLor.Controls;
using WelteLor.DTO;
using WelteLor.DTO.BaseInfo;
using WelteLor.Presenter.BaseInfo;

namespace QualeTra.Forms
{
    public partial class DictionaryListForm : Form, IDictionaryListView
    {
        /// <summary>
        /// The presenter reads the query from KeyWord, PageNum and PageSize and hands results back
        /// through DictTypes and DataSource. DataInit is the one path that sets the page, asks for
        /// the entries of the chosen type and refreshes the toolbar. Loading starts in the Shown
        /// handler, which binds the type list and fetches page 1. DeleteSuccess, UnDeleteSuccess
        /// and a save in DictionarySetForm reload the current page, while a search, a type change
        /// or the deleted-entries switch goes back to page 1. The toolbar follows the current row:
        /// edit and delete are offered only for live entries, restore only for deleted ones.
        /// </summary>
        private DictionaryListPresenter m_presenter;

        #region View接口

        public IList<ILookupDTO> DictTypes
        {
            set
            {
                // DisplayMember and ValueMember are set before DataSource, so TypeID gets each
                // item's Value as soon as binding selects one.
                cmbType.DisplayMember = "Text";
                cmbType.ValueMember = "Value";
                cmbType.DataSource = value;
            }
        }

        public List<DictionaryListDTO> Dicts
        {
            set
            {
                dgDatas.AutoGenerateColumns = false;
                dgDatas.DataSource = value;
            }
        }

        public IDataForPage<DictionaryListDTO> DataSource
        {
            set
            {
                // The rows and the pager come from the same result, so the pager's total and page
                // match the grid.
                Dicts = value.Data;
                ptPageInfo.Total = value.RowCount;
                ptPageInfo.PageNum = value.PageNum;
                ptPageInfo.LabelsEnable();
            }
        }

        public string KeyWord
        {
            // Trimmed, so a keyword of only spaces searches as empty.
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

        public void DeleteSuccess()
        {
            // Reloads the page being shown rather than page 1, so the user keeps their place.
            DataInit(ptPageInfo.PageNum);
        }

        public void UnDeleteSuccess()
        {
            DataInit(ptPageInfo.PageNum);
        }

        #endregion

        public DictionaryListForm()
        {
            InitializeComponent();
            m_presenter = new DictionaryListPresenter(this);
        }

        private string TypeID
        {
            get { return cmbType.SelectedValue == null ? "" : cmbType.SelectedValue.ToString(); }
        }

        private void DictionaryListForm_Shown(object sender, EventArgs e)
        {
            m_presenter.GetDictTypes();
            DataInit(1);
        }

        private void DataInit(int iPageNum)
        {
            // PageNum in the view returns the pager's value, so the page is stored there before
            // GetDicts runs; GetDicts receives only the type and the deleted switch as arguments.
            ptPageInfo.PageNum = iPageNum;
            m_presenter.GetDicts(TypeID, cbShowDel.Checked);
            // Runs after the new rows are bound, because the current row may have changed or gone.
            ControlEnabledInit();
        }

        private string SelectedID
        {
            // Null when no row is current; the toolbar handlers take that as the sign to do
            // nothing.
            get { return dgDatas.CurrentRow == null ? null : Convert.ToString(dgDatas.CurrentRow.Cells["cID"].Value); }
        }

        private bool SelectedIsDel
        {
            // "1" in the hidden cISDEL cell marks a deleted entry; having no current row counts as
            // not deleted.
            get { return dgDatas.CurrentRow != null && Convert.ToString(dgDatas.CurrentRow.Cells["cISDEL"].Value) == "1"; }
        }

        private void ControlEnabledInit()
        {
            bool hasRow = dgDatas.CurrentRow != null;
            // Example: a deleted row gives hasRow true and SelectedIsDel true, so edit and delete
            // are off and only restore is on; with no row, all three are off.
            tsbEdit.Enabled = hasRow && !SelectedIsDel;
            tsbDel.Enabled = hasRow && !SelectedIsDel;
            tsbRestore.Enabled = hasRow && SelectedIsDel;
        }

        private void ShowSetForm(EditTypeEnum eEditType, string strID)
        {
            // The dialog gets the type selected in cmbType, and its DialogResult is not looked at;
            // only the shared DictionaryDataChangeForm.No flag decides the reload.
            using (DictionarySetForm f = new DictionarySetForm(eEditType, TypeID, strID))
            {
                f.ShowDialog(this);
            }
            // The set form raises the shared flag after each save.
            if (DictionaryDataChangeForm.No == DictionaryDataChangeNO.Yes)
            {
                // The flag is reset before the reload so the next dialog starts from No; it is
                // read once, so several saves in one dialog give a single reload.
                DictionaryDataChangeForm.No = DictionaryDataChangeNO.No;
                DataInit(ptPageInfo.PageNum);
            }
        }

        private void tsbAdd_Click(object sender, EventArgs e)
        {
            ShowSetForm(EditTypeEnum.ADD, "");
        }

        private void tsbEdit_Click(object sender, EventArgs e)
        {
            if (SelectedID == null) return;
            ShowSetForm(EditTypeEnum.UPDATE, SelectedID);
        }

        private void tsbDel_Click(object sender, EventArgs e)
        {
            if (SelectedID == null) return;
            // Only an OK answer deletes, and the page reload comes back through DeleteSuccess.
            if (MessageBox.Show(this, "确定删除该项吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK) return;
            m_presenter.Delete(TypeID, SelectedID);
        }

        private void tsbRestore_Click(object sender, EventArgs e)
        {
            if (SelectedID == null) return;
            // Restore asks for no confirmation; the page reload comes back through
            // UnDeleteSuccess.
            m_presenter.UnDelete(TypeID, SelectedID);
        }

        private void gbtnQry_Click(object sender, EventArgs e)
        {
            DataInit(1);
        }

        private void cbShowDel_CheckedChanged(object sender, EventArgs e)
        {
            // The status column is only visible while deleted entries are listed, and the list
            // restarts at page 1.
            cISDEL.Visible = cbShowDel.Checked;
            DataInit(1);
        }

        private void cmbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changes raised while the form is not visible do not load anything; the first load
            // comes from the Shown handler.
            if (Visible) DataInit(1);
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
            // Only a data row opens, and only while edit is enabled, so double-clicking a deleted
            // entry does nothing.
            if (e.RowIndex >= 0 && tsbEdit.Enabled) tsbEdit_Click(sender, e);
        }

        private void dgDatas_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Shows "已删除" for "1" and blank for any other value; FormattingApplied tells the grid
            // the text is final, and null values are left as they are.
            if (e.ColumnIndex == cISDEL.Index && e.Value != null)
            {
                e.Value = Convert.ToString(e.Value) == "1" ? "已删除" : "";
                e.FormattingApplied = true;
            }
        }

        private void ptPageInfo_PageTurnButton_LinkClicked(object sender, JYPageTurn.PageTurnButtonEventArgs e)
        {
            // A page turn keeps the type, keyword and deleted switch and loads the clicked page.
            DataInit(e.PageNumber);
        }
    }
}
