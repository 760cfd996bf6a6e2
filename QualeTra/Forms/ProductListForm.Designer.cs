/*
 * Plain docked layout of the product list: the toolbar across the top, the category tree with
 * its category buttons on the left, and on the right the search row over the grid with the pager
 * under it; the grid's columns bound to the product list's fields with Chinese captions. The
 * designer code in ProductListForm.cs creates and wires the controls; this sizes, captions and
 * places them.
 */
using System.Drawing;
using System.Windows.Forms;

namespace QualeTra.Forms
{
    public partial class ProductListForm
    {
        private void LayoutPlain()
        {
            this.SuspendLayout();
            foreach (ToolStripItem item in tsTool.Items)
                item.DisplayStyle = ToolStripItemDisplayStyle.Text;
            tsTool.GripStyle = ToolStripGripStyle.Hidden;
            tsbImportExcel.Text = "导入";
            tsbExportExcel.Text = "导出";
            tsbDisCount.Text = "折扣积分";
            foreach (ToolStripItem item in toolStrip1.Items)
                item.DisplayStyle = ToolStripItemDisplayStyle.Text;
            toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip1.LayoutStyle = ToolStripLayoutStyle.Flow;

            panel1.Width = 230;
            tvType.HideSelection = false;
            tvType.DrawMode = TreeViewDrawMode.Normal;

            // The search row sits over the grid; the query button shows and hides it
            gbQryInfo.VisibleChanged -= gbQryInfo_VisibleChanged;
            // (it may have run already while the designer code added the controls)
            pRight.AutoSize = false;
            pRight.Dock = DockStyle.Fill;
            this.Controls.Remove(gbQryInfo);
            pRight.Controls.Add(gbQryInfo);
            gbQryInfo.Dock = DockStyle.Top;
            gbQryInfo.Height = 60;
            gbQryInfo.Text = "查询条件";
            foreach (Control c in gbQryInfo.Controls)
                c.Dock = DockStyle.None;
            label1.Visible = false;
            cmbQryType.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbQryType.SetBounds(12, 24, 110, 24);
            label2.AutoSize = true;
            label2.Location = new Point(132, 28);
            tbValue.SetBounds(200, 24, 200, 24);
            gbtnQry.SetBounds(410, 20, 80, 30);
            cbShowDel.AutoSize = true;
            cbShowDel.Location = new Point(505, 26);
            gbtnQryExit.Visible = false;
            pData.BringToFront();

            panel2.Height = 36;
            ptPageInfo.PageSize = 30;
            label3.Visible = false;

            dgDatas.AllowUserToAddRows = false;
            dgDatas.AllowUserToDeleteRows = false;
            dgDatas.ReadOnly = true;
            dgDatas.RowHeadersVisible = false;
            dgDatas.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgDatas.MultiSelect = true;
            Column(cID, "ID", "ID", 0);
            Column(cBM, "BM", "编号", 80);
            Column(cName, "NAME", "产品名称", 180);
            Column(cFPY, "FPY", "拼音简码", 90);
            Column(cDW, "DW", "单位", 60);
            Column(cLB, "LB", "类别", 0);
            Column(cFJJ, "FJJ", "进价", 80);
            Column(cFJG, "FJG", "售价", 80);
            Column(cFBZQ, "FBZQ", "保质期", 70);
            Column(cJXC, "JXC", "库存商品", 0);
            Column(cYT, "YT", "用途", 120);
            Column(cDZ, "DZ", "允许打折", 70);
            Column(cJF, "JF", "允许积分", 70);
            Column(cDSM, "DSM", "说明", 160);
            Column(cISDEL, "ISDEL", "已删除", 60);
            Column(cFTM, "FTM", "条码", 0);
            Column(cRowNumber, null, "", 0);

            this.Text = "产品项目";
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.MinimizeBox = false;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ClientSize = new Size(1180, 640);
            this.ResumeLayout(true);
        }

        /// <summary>
        /// A column bound to the list's field; width 0 hides it
        /// </summary>
        private static void Column(DataGridViewTextBoxColumn column, string field, string caption, int width)
        {
            column.DataPropertyName = field;
            column.HeaderText = caption;
            column.Visible = width > 0;
            if (width > 0) column.Width = width;
        }
    }
}
