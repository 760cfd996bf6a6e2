/*
 * Shows the discount and points rules of one item as a grid, and opens a modal edit dialog to add
 * or change a rule. The form serves as the presenter's view: it exposes the item ID and type code
 * as read-only properties and takes the rule list through the write-only Discounts property. Add,
 * edit and delete each reload the whole list through the presenter, but only after a confirmed
 * dialog or a successful delete. The check-all box writes only to the unbound tick column, so it
 * never changes data.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using WelteLor.Common;



using WelteLor.Presenter.BaseInfo;
using WelteLor.DTO.BaseInfo;


namespace QualeTra.Forms
{
    public class DiscountListForm : Form,IDiscountListView
    {
        DiscountListPresenter presenter;
        private string m_strItemID;
        private string m_strType;
        private string m_strItemName;

        private System.ComponentModel.IContainer components = null;
        private ToolStrip tsTool;
        private ToolStripButton tsbAdd;
        private ToolStripButton tsbEdit;
        private ToolStripButton tsbDel;
        private ToolStripButton tsbExit;
        private WelteLor.Controls.JYDataGridView dgDatas;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private WelteLor.Controls.JYCheckBox cbCheckAll;
        private DataGridViewTextBoxColumn cID;
        private DataGridViewCheckBoxColumn cChecked;
        private DataGridViewTextBoxColumn cKID;
        private DataGridViewTextBoxColumn cKM;
        private DataGridViewTextBoxColumn cFWZK;
        private DataGridViewTextBoxColumn cZK;
        private DataGridViewTextBoxColumn cFWJF;
        private DataGridViewTextBoxColumn cJF;

        /// <summary>
        /// Fields are set first, and InitializeComponent runs before DataInit, so the item keys are
        /// ready and dgDatas exists when the first load runs.
        /// </summary>
        public DiscountListForm(string strItemID, string strItemName, string strType)
        {
            m_strItemID = strItemID;
            m_strType = strType;
            m_strItemName = strItemName;

            //载入界面控件
            InitializeComponent();

            presenter = new DiscountListPresenter(this);
            this.Text = "会员卡折扣 - " + m_strItemName;
            DataInit();
        }

        /// <summary>
        /// A null list is ignored, so the grid keeps its previous rows. AutoGenerateColumns is off,
        /// so only the designer columns show, matched by DataPropertyName.
        /// </summary>
        public List<DiscountListDTO> Discounts
        {
            set
            {
                if (value != null)
                {
                    dgDatas.DataSource = value;
                }
            }
        }


        /// <summary>
        /// Read-only; it holds the value passed to the constructor for the form's whole life.
        /// </summary>
        public string ItemID
        {
            get
            {
                return m_strItemID;
            }
        }


        public string ItemTypeCode
        {
            get
            {
                return m_strType;
            }
        }
               
        //初始化界面处理   
        private void DataInit()
        {
            presenter.GetList();
        }

        /// <summary>
        /// The dialog opens with the item keys, empty field values and "0". The list reloads only
        /// on OK, so a cancel leaves the grid as it was.
        /// </summary>
        private void tsbAdd_Click(object sender, EventArgs e)
        {
            // Adds a discount of this card type: the card is preselected and the item is chosen.
            DiscountSetForm frmDetail = new DiscountSetForm(EditTypeEnum.ADD, this.ItemTypeCode, "", m_strItemName, "");
            frmDetail.DefaultCardTypeID = this.ItemID;
            if (frmDetail.ShowDialog() == DialogResult.OK)
            {
                presenter.GetList();
            }
        }

        private void tsbEdit_Click(object sender, EventArgs e)
        {
            // The grid uses single, full-row selection, so SelectedRows[0] is the one highlighted
            // rule.
            if (dgDatas.SelectedRows.Count <= 0)
            {
                MessageBox.Show("请选择需要修改的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            DataGridViewRow dgr = dgDatas.SelectedRows[0];
            if (dgr == null) return;

            // Cells are passed as ID, KM, ZK, FWZK, JF, FWJF, KID, which is not the grid's column
            // order. Hidden columns cID and cKID still carry their bound values.
            // The set form reads the stored values itself by the row's ID; the item is the row's.
            DiscountSetForm frmDetail = new DiscountSetForm(EditTypeEnum.UPDATE, this.ItemTypeCode, Convert.ToString(dgr.Cells[cKID.Index].Value), m_strItemName, dgr.Cells[cID.Index].Value.ToString());
            if (frmDetail.ShowDialog() == DialogResult.OK)
            {
                presenter.GetList();
            }
        }

        private void dgDatas_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // RowIndex is -1 on a header double-click, so only data rows open the editor. The edit
            // handler ignores sender and e, so nulls are fine.
            if (e.RowIndex == -1) return;
            tsbEdit_Click(null,null);
        }

        private void tsbExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //删除
        private void tsbDel_Click(object sender, EventArgs e)
        {
            if (dgDatas.SelectedRows.Count <= 0)
            {
                MessageBox.Show("请选择需要删除的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Only the first selected row's ID is sent. The list reloads only if OnDelete returns
            // true.
            if (MessageBox.Show(this,"删除此记录吗？","提示",MessageBoxButtons.OKCancel,MessageBoxIcon.Question) == DialogResult.OK)
            {
                string strID = dgDatas.SelectedRows[0].Cells[cID.Index].Value.ToString();
                if (presenter.Delete(new List<string> { strID }))
                {
                    presenter.GetList();
                }
            }
        }

        /// <summary>
        /// cChecked has no DataPropertyName, so ticks live only in the grid cells and are not part
        /// of the bound rule objects.
        /// </summary>
        private void cbCheckAll_CheckedChanged(object sender, EventArgs e)
        {
            if (dgDatas.Rows.Count > 0)
            {
                for (int i = 0; i < dgDatas.Rows.Count; i++)
                {
                    dgDatas.Rows[i].Cells["cChecked"].Value = cbCheckAll.Checked;
                }
            }
        }

        /// <summary>
        /// Disposes the designer container, then the form's own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Controls added first sit on top, so cbCheckAll at (8,34) overlays the header of the
        /// 40-pixel tick column.
        /// </summary>
        private void InitializeComponent()
        {
            this.tsTool = new ToolStrip();
            this.tsbAdd = new ToolStripButton();
            this.tsbEdit = new ToolStripButton();
            this.tsbDel = new ToolStripButton();
            this.tsbExit = new ToolStripButton();
            this.dgDatas = new WelteLor.Controls.JYDataGridView();
            this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn1 = new DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new DataGridViewTextBoxColumn();
            this.cbCheckAll = new WelteLor.Controls.JYCheckBox();
            this.cID = new DataGridViewTextBoxColumn();
            this.cChecked = new DataGridViewCheckBoxColumn();
            this.cKID = new DataGridViewTextBoxColumn();
            this.cKM = new DataGridViewTextBoxColumn();
            this.cFWZK = new DataGridViewTextBoxColumn();
            this.cZK = new DataGridViewTextBoxColumn();
            this.cFWJF = new DataGridViewTextBoxColumn();
            this.cJF = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgDatas)).BeginInit();
            this.tsTool.SuspendLayout();
            this.SuspendLayout();
            // 
            // tsTool
            // 
            this.tsTool.GripStyle = ToolStripGripStyle.Hidden;
            this.tsTool.Items.AddRange(new ToolStripItem[] {
            this.tsbAdd,
            this.tsbEdit,
            this.tsbDel,
            this.tsbExit});
            this.tsTool.Location = new Point(0, 0);
            this.tsTool.Name = "tsTool";
            this.tsTool.Size = new Size(640, 25);
            this.tsTool.TabIndex = 0;
            // 
            // tsbAdd
            // 
            this.tsbAdd.Name = "tsbAdd";
            this.tsbAdd.Text = "新增";
            this.tsbAdd.Click += new EventHandler(this.tsbAdd_Click);
            // 
            // tsbEdit
            // 
            this.tsbEdit.Name = "tsbEdit";
            this.tsbEdit.Text = "修改";
            this.tsbEdit.Click += new EventHandler(this.tsbEdit_Click);
            // 
            // tsbDel
            // 
            this.tsbDel.Name = "tsbDel";
            this.tsbDel.Text = "删除";
            this.tsbDel.Click += new EventHandler(this.tsbDel_Click);
            // 
            // tsbExit
            // 
            this.tsbExit.Name = "tsbExit";
            this.tsbExit.Text = "退出";
            this.tsbExit.Click += new EventHandler(this.tsbExit_Click);
            // 
            // dgDatas
            // 
            this.dgDatas.AllowUserToAddRows = false;
            this.dgDatas.AllowUserToDeleteRows = false;
            this.dgDatas.AutoGenerateColumns = false;
            this.dgDatas.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.dgDatas.BackgroundColor = Color.White;
            this.dgDatas.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgDatas.Columns.AddRange(new DataGridViewColumn[] {
            this.cID,
            this.cChecked,
            this.cKID,
            this.cKM,
            this.cZK,
            this.cFWZK,
            this.cJF,
            this.cFWJF});
            this.dgDatas.Location = new Point(0, 28);
            this.dgDatas.MultiSelect = false;
            this.dgDatas.Name = "dgDatas";
            this.dgDatas.RowHeadersVisible = false;
            this.dgDatas.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgDatas.Size = new Size(640, 372);
            this.dgDatas.TabIndex = 1;
            this.dgDatas.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.dgDatas_CellMouseDoubleClick);
            // 
            // cID
            // 
            this.cID.DataPropertyName = "ID";
            this.cID.HeaderText = "ID";
            this.cID.Name = "cID";
            this.cID.ReadOnly = true;
            this.cID.Visible = false;
            // 
            // cChecked
            // 
            this.cChecked.HeaderText = "";
            this.cChecked.Name = "cChecked";
            this.cChecked.Width = 40;
            // 
            // cKID
            // 
            this.cKID.DataPropertyName = "KID";
            this.cKID.HeaderText = "卡类型ID";
            this.cKID.Name = "cKID";
            this.cKID.ReadOnly = true;
            this.cKID.Visible = false;
            // 
            // cKM
            // 
            this.cKM.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.cKM.DataPropertyName = "KM";
            this.cKM.HeaderText = "折扣项目";
            this.cKM.Name = "cKM";
            this.cKM.ReadOnly = true;
            // 
            // cZK
            // 
            this.cZK.DataPropertyName = "ZK";
            this.cZK.HeaderText = "折扣值";
            this.cZK.Name = "cZK";
            this.cZK.ReadOnly = true;
            // 
            // cFWZK
            // 
            this.cFWZK.DataPropertyName = "FWZK";
            this.cFWZK.HeaderText = "折扣方式";
            this.cFWZK.Name = "cFWZK";
            this.cFWZK.ReadOnly = true;
            // 
            // cJF
            // 
            this.cJF.DataPropertyName = "JF";
            this.cJF.HeaderText = "积分值";
            this.cJF.Name = "cJF";
            this.cJF.ReadOnly = true;
            // 
            // cFWJF
            // 
            this.cFWJF.DataPropertyName = "FWJF";
            this.cFWJF.HeaderText = "积分方式";
            this.cFWJF.Name = "cFWJF";
            this.cFWJF.ReadOnly = true;
            // 
            // cbCheckAll
            // 
            this.cbCheckAll.AutoSize = true;
            this.cbCheckAll.Location = new Point(8, 34);
            this.cbCheckAll.Name = "cbCheckAll";
            this.cbCheckAll.Size = new Size(15, 14);
            this.cbCheckAll.TabIndex = 2;
            this.cbCheckAll.CheckedChanged += new EventHandler(this.cbCheckAll_CheckedChanged);
            // 
            // DiscountListForm
            // 
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(640, 400);
            this.Controls.Add(this.cbCheckAll);
            this.Controls.Add(this.dgDatas);
            this.Controls.Add(this.tsTool);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DiscountListForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "折扣列表";
            ((System.ComponentModel.ISupportInitialize)(this.dgDatas)).EndInit();
            this.tsTool.ResumeLayout(false);
            this.tsTool.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
