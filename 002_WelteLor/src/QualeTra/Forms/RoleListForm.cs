/*
 * A Windows Forms window built from a toolbar of buttons and a data grid with five text columns;
 * its one active step copies the current unit from the UnitProvider singleton into the static
 * RserInfo.pUnit when the form is shown.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace QualeTra.Forms
{
    public class RoleListForm : Form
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

        public RoleListForm() { }

        private void RoleListForm_Shown(object sender, EventArgs e)
        {
            // Writes a static field, so the value outlives this form and each call replaces
            // whatever unit was stored before.
            RserInfo.pUnit = UnitProvider.Instance.GetCurrent();
        }

        private void DataInit() { }

        private void tsbAdd_Click(object sender, EventArgs e) { }

        private void tsbDel_Click(object sender, EventArgs e) { }

        private void tsbEdit_Click(object sender, EventArgs e) { }

        private void tsbPower_Click(object sender, EventArgs e) { }

        private void tsbExit_Click(object sender, EventArgs e) { }

        private void dgDatas_CellEnter(object sender, DataGridViewCellEventArgs e) { }

        private void ControlEnabledInit(int iRowIndex) { }

        private void dgDatas_CellDoubleClick(object sender, DataGridViewCellEventArgs e) { }

        protected override void Dispose(bool disposing) { }

        private void InitializeComponent() { }
    }
}
