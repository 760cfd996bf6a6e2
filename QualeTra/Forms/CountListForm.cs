/*
 * Lists the counted service items (计次项目) of one card type and adds, edits and deletes them
 * through CountListPresenter and CountSetForm. The form is the presenter's view: it gives the card
 * type it was opened for and takes the rows through Counts.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WelteLor.Common;
using WelteLor.DTO.BaseInfo;
using WelteLor.Presenter.BaseInfo;

namespace QualeTra.Forms
{
    /// <summary>
    /// 会员卡类型的计次项目列表
    /// </summary>
    public partial class CountListForm : Form, ICountListView
    {
        /// <summary>
        /// Keeps the card type chosen by the caller so the presenter can read it through CardTypeID
        /// and hand rows back through Counts. The constructor loads the list once. Add and edit
        /// open CountSetForm as a modal dialog and reload the list only when it returns OK, so a
        /// cancelled dialog leaves the grid as it was. Edit, delete and double-click all act on
        /// SelectedID, which reads the hidden cID cell of the current row.
        /// </summary>
        private string m_strCardTypeID;
        private string m_strCardName;
        private CountListPresenter presenter;

        public CountListForm(string strCardTypeID, string strCardName)
        {
            m_strCardTypeID = strCardTypeID;
            // The card name is kept only to pass on to CountSetForm, which puts it in its own
            // title.
            m_strCardName = strCardName;
            // The grid that Counts fills is created here, so this call has to come before the
            // presenter loads the list.
            InitializeComponent();
            this.Text = "次数卡项目 - " + strCardName;
            presenter = new CountListPresenter(this);
            presenter.GetCountList();
        }

        public string CardTypeID
        {
            get { return m_strCardTypeID; }
        }

        public List<CountListDTO> Counts
        {
            set
            {
                // Columns are not generated, so only the designer's columns show, including the
                // hidden cID column that SelectedID reads; a null list empties the grid.
                dgDatas.AutoGenerateColumns = false;
                dgDatas.DataSource = value;
            }
        }

        /// <summary>
        /// 选中行的ID，无选中行时为空
        /// </summary>
        private string SelectedID
        {
            // An empty string, not null, means nothing to act on; a row whose ID cell is null also
            // gives "" through Convert.ToString, so both cases reach the prompts in edit and
            // delete.
            get { return dgDatas.CurrentRow == null ? "" : Convert.ToString(dgDatas.CurrentRow.Cells[cID.Index].Value); }
        }

        private void tsbAdd_Click(object sender, EventArgs e)
        {
            // Add passes an empty count ID; only DialogResult.OK from the dialog triggers a
            // reload.
            using (CountSetForm form = new CountSetForm(EditTypeEnum.ADD, "", m_strCardTypeID, m_strCardName))
            {
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    presenter.GetCountList();
                }
            }
        }

        private void tsbEdit_Click(object sender, EventArgs e)
        {
            if (SelectedID == "")
            {
                MessageBox.Show(this, "请选择需要修改的记录！", "提示");
                return;
            }
            // The selected row's ID tells the dialog which item to load for editing.
            using (CountSetForm form = new CountSetForm(EditTypeEnum.UPDATE, SelectedID, m_strCardTypeID, m_strCardName))
            {
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    presenter.GetCountList();
                }
            }
        }

        private void tsbDel_Click(object sender, EventArgs e)
        {
            if (SelectedID == "")
            {
                MessageBox.Show(this, "请选择需要删除的记录！", "提示");
                return;
            }
            if (MessageBox.Show(this, "删除此记录吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // The presenter takes a list of IDs, and this form wraps the single current row's
                // ID in it.
                presenter.Delete(new List<string> { SelectedID });
            }
        }

        private void dgDatas_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the header row, so double-clicking a column header does not open
            // the editor.
            if (e.RowIndex >= 0)
            {
                tsbEdit_Click(sender, e);
            }
        }

        private void tsbExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
