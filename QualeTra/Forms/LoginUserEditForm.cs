/*
 * Adds or edits one login user (登录用户's 新增 / 编辑): login name, name, password typed twice,
 * store, the roles held (ticked in a list of SYS_ROLE) and whether the user is barred from the
 * login. 确定 saves through LoginUserBL and closes with OK; a refusal is shown and the dialog stays.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using WelteLor.Common;

namespace QualeTra.Forms
{
    /// <summary>
    /// 登录用户设定
    /// </summary>
    public partial class LoginUserEditForm : Form
    {
        private readonly EditTypeEnum m_eEditType;
        private readonly string m_strID;
        private readonly List<string> m_roleIds = new List<string>();

        public LoginUserEditForm(EditTypeEnum eEditType, string strID)
        {
            InitializeComponent();
            m_eEditType = eEditType;
            m_strID = strID;
            DataInit();
        }

        private void DataInit()
        {
            cmbStores.DisplayMember = "DepName";
            cmbStores.ValueMember = "ufd";
            cmbStores.DataSource = Singleton<LoginUserBL>.Instance.GetStores();
            LoginUserItem item = m_eEditType == EditTypeEnum.Edit ? Singleton<LoginUserBL>.Instance.Get(m_strID) : new LoginUserItem { Ufd = WelteLor.DAL.LoginUserInfo.Ufd };
            this.Text = m_eEditType == EditTypeEnum.Edit ? "编辑登录用户" : "新增登录用户";
            tbUserID.Text = item.UserID;
            tbName.Text = item.UserName;
            tbPwd1.Text = tbPwd2.Text = item.Password;
            if (!string.IsNullOrEmpty(item.Ufd)) cmbStores.SelectedValue = item.Ufd;
            cbBarred.Checked = item.Barred;
            foreach (DataRow row in Singleton<RoleBL>.Instance.GetList().Rows)
            {
                string id = row["ROLE_ID"].ToString();
                m_roleIds.Add(id);
                clbRoles.Items.Add(row["ROLE_NAME"].ToString(), item.Roles.Exists(r => string.Equals(r, id, StringComparison.OrdinalIgnoreCase)));
            }
        }

        private void gbtnOK_Click(object sender, EventArgs e)
        {
            if (tbPwd1.Text != tbPwd2.Text)
            {
                MessageBox.Show(this, "两次输入的密码不一致！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            LoginUserItem item = new LoginUserItem
            {
                UGUID = m_eEditType == EditTypeEnum.Edit ? m_strID : "",
                UserID = tbUserID.Text,
                UserName = tbName.Text,
                Password = tbPwd1.Text,
                Ufd = Convert.ToString(cmbStores.SelectedValue),
                Barred = cbBarred.Checked
            };
            foreach (int i in clbRoles.CheckedIndices)
            {
                item.Roles.Add(m_roleIds[i]);
            }
            string strErr = Singleton<LoginUserBL>.Instance.Save(item);
            if (strErr.Length > 0)
            {
                MessageBox.Show(this, strErr, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void gbExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
