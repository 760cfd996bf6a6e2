/*
 * 系统维护\角色管理: a toolbar of buttons over a grid of the roles (ID, name, the rights each
 * grants, the login users who hold it, description). Add and edit open RoleSetForm, 权限 opens
 * RoleRightSetForm for the selected role, delete removes the role with its rights. When shown it
 * copies the current unit from the UnitProvider singleton into the static RserInfo.pUnit.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using WelteLor.Common;

namespace QualeTra.Forms
{
    public partial class RoleListForm : Form
    {
        /// <summary>
        /// Holds designer-created components and starts as null, so any code that reads it has to
        /// handle the null case.
        /// </summary>
        private IContainer components = null;
        private Panel panel2;
        private DataGridView dgDatas;
        private ToolStrip tsTool;
        private Panel panel1;
        private ToolStripButton tsbPower;
        private ToolStripButton tsbEdit;
        private ToolStripButton tsbAdd;
        private ToolStripButton tsbExit;
        private ToolStripButton tsbDel;
        private Label label1;
        private DataGridViewTextBoxColumn cID;
        private DataGridViewTextBoxColumn cName;
        private DataGridViewTextBoxColumn cQX;
        private DataGridViewTextBoxColumn cUQX;
        private DataGridViewTextBoxColumn cSM;

        public RoleListForm()
        {
            InitializeComponent();
        }

        private void RoleListForm_Shown(object sender, EventArgs e)
        {
            // Writes a static field, so the value outlives this form and each call replaces
            // whatever unit was stored before.
            RserInfo.pUnit = UnitProvider.Instance.GetCurrent();
            DataInit();
        }

        private void DataInit()
        {
            dgDatas.AutoGenerateColumns = false;
            dgDatas.DataSource = Singleton<RoleBL>.Instance.GetList();
            ControlEnabledInit(dgDatas.CurrentRow == null ? -1 : dgDatas.CurrentRow.Index);
        }

        private string SelectedID
        {
            get { return dgDatas.CurrentRow == null ? null : Convert.ToString(dgDatas.CurrentRow.Cells["cID"].Value); }
        }

        private void tsbAdd_Click(object sender, EventArgs e)
        {
            using (RoleSetForm f = new RoleSetForm(EditTypeEnum.Add, Guid.NewGuid().ToString("N").Substring(0, 12)))
            {
                if (f.ShowDialog(this) == DialogResult.OK) DataInit();
            }
        }

        private void tsbDel_Click(object sender, EventArgs e)
        {
            if (SelectedID == null) return;
            if (MessageBox.Show(this, "确定删除该角色吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK) return;
            Singleton<RoleBL>.Instance.Delete(SelectedID);
            DataInit();
        }

        private void tsbEdit_Click(object sender, EventArgs e)
        {
            if (SelectedID == null) return;
            using (RoleSetForm f = new RoleSetForm(EditTypeEnum.Edit, SelectedID))
            {
                if (f.ShowDialog(this) == DialogResult.OK) DataInit();
            }
        }

        private void tsbPower_Click(object sender, EventArgs e)
        {
            if (SelectedID == null) return;
            using (RoleRightSetForm f = new RoleRightSetForm(SelectedID))
            {
                if (f.ShowDialog(this) == DialogResult.OK) DataInit();
            }
        }

        private void tsbExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dgDatas_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            ControlEnabledInit(e.RowIndex);
        }

        private void ControlEnabledInit(int iRowIndex)
        {
            bool hasRow = iRowIndex >= 0 && iRowIndex < dgDatas.Rows.Count;
            tsbEdit.Enabled = hasRow;
            tsbDel.Enabled = hasRow;
            tsbPower.Enabled = hasRow;
        }

        private void dgDatas_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0) tsbEdit_Click(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
