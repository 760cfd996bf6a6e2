/*
 * The rights of one role (角色管理's 权限 button): every UI resource the main windows ask for
 * (SYS_UI_RESOURCE) in a checked list, ticked where the role grants it. 确定 saves the ticked
 * ones as the role's rights.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using WelteLor.Common;

namespace QualeTra.Forms
{
    /// <summary>
    /// 角色权限设定
    /// </summary>
    public partial class RoleRightSetForm : Form
    {
        private readonly string m_strRoleID;
        private readonly List<string> m_keys = new List<string>();

        public RoleRightSetForm(string strRoleID)
        {
            InitializeComponent();
            m_strRoleID = strRoleID;
            DataInit();
        }

        private void DataInit()
        {
            RoleInfo role = Singleton<RoleBL>.Instance.GetStructByID(m_strRoleID);
            this.Text = "角色权限：" + role.RoleName;
            IList<string> rights = Singleton<RoleBL>.Instance.GetRights(m_strRoleID);
            foreach (DataRow row in Singleton<RoleBL>.Instance.GetResources().Rows)
            {
                string key = row["RESOURCE_KEY"].ToString();
                string grid = row["GRID_NAME"].ToString();
                m_keys.Add(key);
                clbRights.Items.Add((grid.Length > 0 ? grid + " / " : "") + row["CAPTION"], rights.Contains(key));
            }
        }

        private void gbtnOK_Click(object sender, EventArgs e)
        {
            List<string> keys = new List<string>();
            foreach (int i in clbRights.CheckedIndices)
            {
                keys.Add(m_keys[i]);
            }
            Singleton<RoleBL>.Instance.SetRights(m_strRoleID, keys);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void gbExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
