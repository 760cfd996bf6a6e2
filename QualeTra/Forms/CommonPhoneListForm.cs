/*
 * 系统维护\单店通用短信号码 in the single-store window: the store's common SMS numbers (its
 * employees' phones, as the front desk's phone panel shows them) in a grid. 修改电话 (or a double
 * click) opens CommonPhoneSetForm for the selected employee; 复制 puts the number on the clipboard.
 */
using System;
using System.Data;
using System.Windows.Forms;
using WelteLor.BLL.SystemSet;
using WelteLor.DAL.Factory;
using WelteLor.Presenter.SystemSet;

namespace QualeTra.Forms
{
    /// <summary>
    /// 单店通用短信号码
    /// </summary>
    public partial class CommonPhoneListForm : Form, ICommonPhoneListView
    {
        private readonly CommonPhoneListPresenter m_presenter;

        public CommonPhoneListForm()
        {
            InitializeComponent();
            m_presenter = new CommonPhoneListPresenter(this, BLLCreator.Create<ICommonPhoneListBLL>());
        }

        public DataTable PhoneList
        {
            set
            {
                dgDatas.AutoGenerateColumns = false;
                dgDatas.DataSource = value;
                tsbEdit.Enabled = tsbCopy.Enabled = dgDatas.CurrentRow != null;
            }
        }

        private string SelectedID
        {
            get { return dgDatas.CurrentRow == null ? null : Convert.ToString(dgDatas.CurrentRow.Cells["cID"].Value); }
        }

        private void CommonPhoneListForm_Shown(object sender, EventArgs e)
        {
            m_presenter.GetPhoneList();
        }

        private void tsbEdit_Click(object sender, EventArgs e)
        {
            if (SelectedID == null) return;
            using (CommonPhoneSetForm f = new CommonPhoneSetForm(SelectedID))
            {
                if (f.ShowDialog(this) == DialogResult.OK) m_presenter.GetPhoneList();
            }
        }

        private void tsbCopy_Click(object sender, EventArgs e)
        {
            if (dgDatas.CurrentRow == null) return;
            string text = Convert.ToString(dgDatas.CurrentRow.Cells["cTEL"].Value);
            if (text.Length > 0) Clipboard.SetText(text);
        }

        private void tsbExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dgDatas_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0) tsbEdit_Click(sender, e);
        }
    }
}
