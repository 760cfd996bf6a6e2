/*
 * 系统维护\登录用户: the login users of BASE_USER in a grid (login name, name, store, roles,
 * state). Add and edit open LoginUserEditForm; 禁止登录 bars the selected user from the login
 * window and 允许登录 lets the user in again. (The first commit's LoginUsersSetForm is written for
 * another program's user table and stays out of the build; the README says why.)
 */
using System;
using System.Data;
using System.Windows.Forms;
using WelteLor.Common;

namespace QualeTra.Forms
{
    /// <summary>
    /// 登录用户
    /// </summary>
    public partial class LoginUserListForm : Form
    {
        public LoginUserListForm()
        {
            InitializeComponent();
        }

        private void LoginUserListForm_Shown(object sender, EventArgs e)
        {
            DataInit();
        }

        private void DataInit()
        {
            DataTable dt = Singleton<LoginUserBL>.Instance.GetList();
            dt.Columns.Add("STATE");
            foreach (DataRow row in dt.Rows)
            {
                row["STATE"] = Convert.ToInt32(row["BINDING_TYPE"]) == 1 ? "禁止登录" : "正常";
            }
            dgDatas.AutoGenerateColumns = false;
            dgDatas.DataSource = dt;
            ControlEnabledInit();
        }

        private string SelectedID
        {
            get { return dgDatas.CurrentRow == null ? null : Convert.ToString(dgDatas.CurrentRow.Cells["cID"].Value); }
        }

        private void ControlEnabledInit()
        {
            bool hasRow = dgDatas.CurrentRow != null;
            tsbEdit.Enabled = hasRow;
            tsbBar.Enabled = hasRow;
            tsbAllow.Enabled = hasRow;
        }

        private void tsbAdd_Click(object sender, EventArgs e)
        {
            using (LoginUserEditForm f = new LoginUserEditForm(EditTypeEnum.Add, ""))
            {
                if (f.ShowDialog(this) == DialogResult.OK) DataInit();
            }
        }

        private void tsbEdit_Click(object sender, EventArgs e)
        {
            if (SelectedID == null) return;
            using (LoginUserEditForm f = new LoginUserEditForm(EditTypeEnum.Edit, SelectedID))
            {
                if (f.ShowDialog(this) == DialogResult.OK) DataInit();
            }
        }

        private void tsbBar_Click(object sender, EventArgs e)
        {
            if (SelectedID == null) return;
            Singleton<LoginUserBL>.Instance.SetBarred(SelectedID, true);
            DataInit();
        }

        private void tsbAllow_Click(object sender, EventArgs e)
        {
            if (SelectedID == null) return;
            Singleton<LoginUserBL>.Instance.SetBarred(SelectedID, false);
            DataInit();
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
            if (e.RowIndex >= 0) tsbEdit_Click(sender, e);
        }
    }
}
