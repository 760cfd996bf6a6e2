/*
 * The head office's stores (门店列表): the stores in use, or with 显示已删除 the deleted ones, each
 * with its code, name, contact, phone and address, through BranchListPresenter. 新增 opens the store
 * form (BranchSetForm) for the next free store code, 修改 for the chosen store; 删除 marks the chosen
 * store deleted and 恢复 puts a deleted one back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using WelteLor.DTO.Branch;
using WelteLor.Presenter.Branch;

namespace QualeTra.Forms
{
    public partial class BranchListForm : Form, IBranchListView
    {
        private BranchListPresenter m_presenter;

        public BranchListForm()
        {
            InitializeComponent();
            m_presenter = new BranchListPresenter(this);
            DataInit();
        }

        /// <summary>
        /// The presenter pushes the list here; cells are added in the grid's column order: code,
        /// name, contact, phone, address.
        /// </summary>
        public List<BranchListDTO> Branchs
        {
            set
            {
                dgDatas.Rows.Clear();
                foreach (BranchListDTO b in value)
                {
                    dgDatas.Rows.Add(b.UFD, b.NAME, b.DLXR, b.DTEL, b.DADDR);
                }
            }
        }

        private void DataInit()
        {
            // The deleted view allows only 恢复, and the in-use view allows only add, edit and
            // delete.
            m_presenter.GetBranchs(cbShowDel.Checked);
            btnAdd.Enabled = btnEdit.Enabled = btnDelete.Enabled = !cbShowDel.Checked;
            btnUnDelete.Enabled = cbShowDel.Checked;
        }

        /// <summary>
        /// 选中的门店编号，没有时为 null
        /// </summary>
        private string SelectedUFD
        {
            // Value + "" turns a null cell into "", so a row without a code still counts as
            // selected.
            get { return dgDatas.CurrentRow == null ? null : dgDatas.CurrentRow.Cells[cUFD.Name].Value + ""; }
        }

        /// <summary>
        /// 下一个门店编号：已有(含已删除)的最大数字编号加一，补足三位
        /// </summary>
        private static string NextCode()
        {
            // Deleted stores are included, so a deleted store's code is never given out again.
            IEnumerable<string> codes = JYData.Data.GetBranch(false).Rows.Cast<DataRow>()
                .Concat(JYData.Data.GetBranch(true).Rows.Cast<DataRow>()).Select(r => r["code"] + "");
            int n;
            // Non-numeric codes count as 0, and no codes at all gives 0; for example, "001", "007"
            // and "A1" give 7, then "008". A code past 999 is not cut, so 999 leads to "1000".
            int max = codes.Select(c => int.TryParse(c, out n) ? n : 0).DefaultIfEmpty(0).Max();
            return (max + 1).ToString().PadLeft(3, '0');
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            using (BranchSetForm form = new BranchSetForm(NextCode()))
            {
                form.ShowDialog(this);
            }
            // The list reloads whatever the dialog returned.
            DataInit();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (SelectedUFD == null) return;
            using (BranchSetForm form = new BranchSetForm(SelectedUFD))
            {
                form.ShowDialog(this);
            }
            DataInit();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (SelectedUFD == null) return;
            if (MessageBox.Show(this, "确定要删除门店 " + SelectedUFD + " 吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The list reloads even after a failed delete.
                if (!m_presenter.Delete(SelectedUFD))
                    MessageBox.Show(this, "删除失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                DataInit();
            }
        }

        private void btnUnDelete_Click(object sender, EventArgs e)
        {
            if (SelectedUFD == null) return;
            // Restoring asks for no confirmation, unlike delete.
            if (!m_presenter.UnDelete(SelectedUFD))
                MessageBox.Show(this, "恢复失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            DataInit();
        }

        private void cbShowDel_CheckedChanged(object sender, EventArgs e)
        {
            DataInit();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
