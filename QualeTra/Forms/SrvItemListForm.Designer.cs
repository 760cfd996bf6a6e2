/*
 * Plain docked layout of the service item list: the toolbar across the top (with a 项目包 button
 * that opens the service packages), the category tree on the left, and on the right the search
 * box over the grid with the pager under it. The designer code in
 * QualeTra.Forms.SrvItemListForm.cs creates and wires the controls; this only places them.
 */
using System.Drawing;
using System.Windows.Forms;

namespace QualeTra.Forms
{
    public partial class SrvItemListForm
    {
        private ToolStripButton tsbPackage;

        private void LayoutPlain()
        {
            this.SuspendLayout();
            this.Controls.Clear();
            pBottom.Controls.Remove(tsTool);
            // The service packages (项目包) open from the service items' toolbar
            // (first, so that it never goes into the toolbar's overflow)
            tsbPackage = new ToolStripButton("项目包") { Name = "tsbPackage", Font = tsbExit.Font };
            tsbPackage.Click += (sender, e) => { using (MembershipListForm form = new MembershipListForm()) form.ShowDialog(this); };
            tsTool.Items.Insert(0, tsbPackage);
            foreach (ToolStripItem item in tsTool.Items)
                item.DisplayStyle = ToolStripItemDisplayStyle.Text;
            tsTool.Dock = DockStyle.Top;
            tsTool.GripStyle = ToolStripGripStyle.Hidden;

            pLeft.Dock = DockStyle.Left;
            pLeft.Width = 220;
            toolStrip1.Visible = false;
            tvType.Dock = DockStyle.Fill;
            tvType.HideSelection = false;
            // nothing draws the nodes' text for OwnerDrawText
            tvType.DrawMode = TreeViewDrawMode.Normal;

            gbQryInfo.Dock = DockStyle.Top;
            gbQryInfo.Height = 64;
            gbQryInfo.Visible = true;
            cmbQryType.Location = new Point(12, 26);
            label2.Location = new Point(180, 29);
            tbValue.Location = new Point(260, 26);
            tbValue.Width = 200;
            gbtnQry.Location = new Point(480, 22);
            gbtnQry.Size = new Size(80, 30);
            gbtnQry.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            gbtnQryExit.Visible = false;

            pBottom.Dock = DockStyle.Fill;
            pBottom.Padding = new Padding(4);
            label1.Visible = false;
            cbShowDel.Visible = false;
            ptPageInfo.Dock = DockStyle.Bottom;
            // no items are listed until a category is chosen
            ptPageInfo.SumCount = 0;
            dgDatas.Dock = DockStyle.Fill;
            dgDatas.AllowUserToAddRows = false;
            dgDatas.BringToFront();
            cDZ.Visible = true;
            cDSM.Visible = false;

            pdgData.Dock = DockStyle.Fill;
            pdgData.Controls.Clear();
            pdgData.Controls.Add(pBottom);
            pdgData.Controls.Add(gbQryInfo);
            pRight.Dock = DockStyle.Fill;

            this.Controls.Add(pRight);
            this.Controls.Add(pLeft);
            this.Controls.Add(tsTool);
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.MinimizeBox = false;
            this.ClientSize = new Size(1180, 640);
            this.ResumeLayout(true);
        }
    }
}
