/*
 * Cosmetology records (美容档案): the records of the chosen dates by the member's card number or
 * name, or all of one member, newest first, with buttons to add, change and delete a record. Data
 * comes through CosmetologyListPresenter with this form as its view; adding and changing open
 * CosmetologySetForm and reload the list when it closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WelteLor.DTO.CustomerSrv;
using WelteLor.Presenter.CustomerSrv;

namespace QualeTra.Forms
{
    public partial class CosmetologyListForm : Form, ICosmetologyListView
    {
        /// <summary>
        /// Member ID given to the constructor; when it is empty the list is queried by date range
        /// and key, and otherwise the query panel is hidden and only this member's records are
        /// asked for through KhID.
        /// </summary>
        private readonly string m_strKhID;
        private CosmetologyListPresenter m_presenter;

        /// <summary>
        /// Only the day part is used, so a record later on the end day is still in range; the
        /// constructor starts the range 30 days before today.
        /// </summary>
        public DateTime BeginDate
        {
            get { return dtpBegin.Value.Date; }
        }

        public DateTime EndDate
        {
            get { return dtpEnd.Value.Date; }
        }

        public string Key
        {
            // Surrounding blanks are cut, so a key of only spaces counts as empty.
            get { return tbKey.Text.Trim(); }
        }

        public string KhID
        {
            get { return m_strKhID; }
        }

        public List<CosmetologyDTO> Records
        {
            set
            {
                // Columns are not generated, so only the designer's columns show, each filled from
                // its DataPropertyName.
                dgDatas.AutoGenerateColumns = false;
                dgDatas.DataSource = value;
                // Edit and delete are only enabled while the list has at least one record.
                tsbEdit.Enabled = tsbDel.Enabled = value.Count > 0;
            }
        }

        /// <param name="strKhID">只看该会员的档案,空为按时间段查</param>
        public CosmetologyListForm(string strKhID = "")
        {
            InitializeComponent();
            m_strKhID = strKhID;
            dtpBegin.Value = DateTime.Today.AddDays(-30);
            dtpEnd.Value = DateTime.Today;
            pnlQry.Visible = string.IsNullOrEmpty(strKhID);
            m_presenter = new CosmetologyListPresenter(this);
        }

        private void CosmetologyListForm_Shown(object sender, EventArgs e)
        {
            // The first load runs in Shown, after the form is on screen, rather than in the
            // constructor.
            m_presenter.GetRecords();
        }

        private int SelectedID
        {
            // Reads the record ID from the hidden cID cell of the current row; 0 means no row is
            // current, and edit and delete then do nothing.
            get { return dgDatas.CurrentRow == null ? 0 : Convert.ToInt32(dgDatas.CurrentRow.Cells["cID"].Value); }
        }

        private void tsbAdd_Click(object sender, EventArgs e)
        {
            // Record ID 0 opens CosmetologySetForm as a new record.
            using (CosmetologySetForm f = new CosmetologySetForm(0))
            {
                // The list is reloaded only when the dialog closes with OK; on cancel the grid
                // stays as it is.
                if (f.ShowDialog(this) == DialogResult.OK) m_presenter.GetRecords();
            }
        }

        private void tsbEdit_Click(object sender, EventArgs e)
        {
            if (SelectedID == 0) return;
            using (CosmetologySetForm f = new CosmetologySetForm(SelectedID))
            {
                if (f.ShowDialog(this) == DialogResult.OK) m_presenter.GetRecords();
            }
        }

        private void tsbDel_Click(object sender, EventArgs e)
        {
            if (SelectedID == 0) return;
            // Any answer but OK stops the delete.
            if (MessageBox.Show(this, "确定删除该档案吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK) return;
            m_presenter.Delete(SelectedID);
            // Reloading drops the deleted row and resets the edit and delete buttons through
            // Records.
            m_presenter.GetRecords();
        }

        private void gbtnQry_Click(object sender, EventArgs e)
        {
            m_presenter.GetRecords();
        }

        private void tbKey_KeyPress(object sender, KeyPressEventArgs e)
        {
            // '\r' is the Enter key, so pressing Enter in the key box runs the same query as the
            // query button.
            if (e.KeyChar == '\r') m_presenter.GetRecords();
        }

        private void tsbExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dgDatas_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 on the header row, so double-clicking a header does not open the edit
            // dialog.
            if (e.RowIndex >= 0) tsbEdit_Click(sender, e);
        }
    }
}
