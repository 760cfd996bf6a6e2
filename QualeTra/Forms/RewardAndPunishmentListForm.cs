/*
 * Rewards and penalties (员工奖惩, 奖罚登记): the rewards, penalties and advances registered for
 * the store's employees in the chosen dates, with the totals of each kind, and buttons to register,
 * edit and delete one and to keep the store rules they are registered by (门店规制). Register and
 * edit open the first commit's RewardAndPunishmentSetForm; the list and delete go through the same
 * human-resources service it uses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WelteLor.Common;
using WelteLor.DTO.EmployeeAttendance;
using WelteLor.Service.HumanResources;

namespace QualeTra.Forms
{
    public partial class RewardAndPunishmentListForm : Form
    {
        /// <summary>
        /// Loads the records for the range in the two date pickers from m_client, binds them to the
        /// grid and sums MONEY by TYPE into lbSum. DataInit is the one refresh path: it runs on
        /// Shown, on 查询, after the set dialog closes with OK, and after a delete. Edit, delete and
        /// double-click find their record through SelectedID, which reads the hidden cID cell of
        /// the current row.
        /// </summary>
        private readonly RewardAndPunishmentClientService m_client = new RewardAndPunishmentClientService();

        public RewardAndPunishmentListForm()
        {
            InitializeComponent();
            // The default range runs from the first of the current month to today; on 15 March it
            // is 1 March to 15 March.
            dtpBegin.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            dtpEnd.Value = DateTime.Today;
        }

        private void RewardAndPunishmentListForm_Shown(object sender, EventArgs e)
        {
            DataInit();
        }

        private void DataInit()
        {
            string strError = "";
            List<RewardPunishDTO> rows = m_client.GetList(dtpBegin.Value, dtpEnd.Value, ref strError);
            dgDatas.AutoGenerateColumns = false;
            dgDatas.DataSource = rows;
            // TYPE 0, 1 and 2 are summed separately, and an empty list shows 0 for each. Rows with
            // any other TYPE appear in the grid but in no total. "0.##" drops trailing zeros, so
            // 12.50 prints as 12.5 and 12.00 as 12.
            lbSum.Text = "奖励 " + rows.Where(r => r.TYPE == 0).Sum(r => r.MONEY).ToString("0.##")
                + "    惩罚 " + rows.Where(r => r.TYPE == 1).Sum(r => r.MONEY).ToString("0.##")
                + "    借支 " + rows.Where(r => r.TYPE == 2).Sum(r => r.MONEY).ToString("0.##");
            // Edit and delete are enabled only if binding left a current row, so a range with no
            // records disables both.
            tsbEdit.Enabled = tsbDel.Enabled = dgDatas.CurrentRow != null;
        }

        private string SelectedID
        {
            // This returns null when no row is current, and the edit and delete handlers return
            // early on null.
            get { return dgDatas.CurrentRow == null ? null : Convert.ToString(dgDatas.CurrentRow.Cells["cID"].Value); }
        }

        private void tsbAdd_Click(object sender, EventArgs e)
        {
            using (RewardAndPunishmentSetForm f = new RewardAndPunishmentSetForm(EditTypeEnum.ADD, ""))
            {
                if (f.ShowDialog(this) == DialogResult.OK) DataInit();
            }
        }

        private void tsbEdit_Click(object sender, EventArgs e)
        {
            if (SelectedID == null) return;
            using (RewardAndPunishmentSetForm f = new RewardAndPunishmentSetForm(EditTypeEnum.UPDATE, SelectedID))
            {
                if (f.ShowDialog(this) == DialogResult.OK) DataInit();
            }
        }

        private void tsbDel_Click(object sender, EventArgs e)
        {
            if (SelectedID == null) return;
            // Only OK deletes. After the call the list is reloaded whatever the service reported.
            if (MessageBox.Show(this, "确定删除该奖惩记录吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK) return;
            string strError = "";
            m_client.Delete(SelectedID, ref strError);
            DataInit();
        }

        private void tsbRules_Click(object sender, EventArgs e)
        {
            // The list is not reloaded after the rules dialog closes.
            using (StoreRluesListForm f = new StoreRluesListForm())
            {
                f.ShowDialog(this);
            }
        }

        private void gbtnQry_Click(object sender, EventArgs e)
        {
            DataInit();
        }

        private void tsbExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dgDatas_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the header row, so double-clicking a column header opens no
            // editor.
            if (e.RowIndex >= 0) tsbEdit_Click(sender, e);
        }
    }
}
