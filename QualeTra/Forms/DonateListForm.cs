/*
 * Lists the top-up gifts (充值赠送) of one card type, smallest top-up first, and adds, edits and
 * deletes them through DonateListPresenter and DonateSetForm. The form is the presenter's view: it
 * gives the card type it was opened for and takes the rows through Donates.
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
    /// 会员卡类型的充值赠送列表
    /// </summary>
    public partial class DonateListForm : Form, IDonateListView
    {
        private string m_strCardID;
        private string m_strCardName;
        private DonateListPresenter presenter;

        public DonateListForm(string strCardID, string strCardName)
        {
            m_strCardID = strCardID;
            m_strCardName = strCardName;
            // Runs before the presenter is built, because GetDonates sets Donates, which writes to
            // dgDatas.
            InitializeComponent();
            this.Text = "充值赠送 - " + strCardName;
            presenter = new DonateListPresenter(this);
            presenter.GetDonates();
        }

        public string CardID
        {
            get { return m_strCardID; }
        }

        /// <summary>
        /// Write-only; each call rebinds the whole list, and a null value clears the grid.
        /// </summary>
        public IList<DonateListDTO> Donates
        {
            set
            {
                // Repeated here so only the four designer columns show, matched by
                // DataPropertyName, whatever other fields the DTO has.
                dgDatas.AutoGenerateColumns = false;
                dgDatas.DataSource = value;
            }
        }

        /// <summary>
        /// 选中行的ID，无选中行时为空
        /// </summary>
        private string SelectedID
        {
            // Convert.ToString turns a null cell into "", so an empty grid and a row with no ID
            // both count as no selection.
            get { return dgDatas.CurrentRow == null ? "" : Convert.ToString(dgDatas.CurrentRow.Cells[cID.Index].Value); }
        }

        private void tsbAdd_Click(object sender, EventArgs e)
        {
            // The empty string is the ID for a new record; using disposes the dialog, which
            // ShowDialog leaves undisposed after it closes.
            using (DonateSetForm form = new DonateSetForm(EditTypeEnum.ADD, "", m_strCardID, m_strCardName))
            {
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    presenter.GetDonates();
                }
            }
        }

        private void tsbEdit_Click(object sender, EventArgs e)
        {
            // SelectedID is read again on each use, so the ID passed below is the current row's at
            // the moment of the call.
            if (SelectedID == "")
            {
                MessageBox.Show(this, "请选择需要修改的记录！", "提示");
                return;
            }
            using (DonateSetForm form = new DonateSetForm(EditTypeEnum.UPDATE, SelectedID, m_strCardID, m_strCardName))
            {
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    presenter.GetDonates();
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
                // The grid allows one selected row at a time, so the list holds one ID; the grid
                // reloads only when the delete succeeds.
                if (presenter.Delete(new List<string> { SelectedID }))
                {
                    presenter.GetDonates();
                }
                else
                {
                    MessageBox.Show(this, "删除失败", "提示");
                }
            }
        }

        private void dgDatas_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the column header, which must not open the editor.
            if (e.RowIndex >= 0)
            {
                // The edit handler ignores sender and e, so passing the cell event through does
                // not matter.
                tsbEdit_Click(sender, e);
            }
        }

        private void tsbExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
