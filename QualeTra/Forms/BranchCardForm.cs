/*
 * Implements the branch card view as a Windows form that a presenter drives. The form raises user
 * actions such as choosing a branch, ticking cards, turning pages and saving, and forwards them to
 * the presenter. The presenter pushes data back through the write-only properties Branchs and
 * CardList, and reads SelectedBrahch, PageSize and PageNum to build its page request. The
 * page-turn control ptPageInfo shows the paging state: the current PageIndex and the loaded page
 * data; the form keeps the page it last loaded, so a page link the user clicks loads that page.
 * A card type's 解绑 link takes it away from the store.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WelteLor.Presenter;
using WelteLor.Presenter.Branch;
using WelteLor.DTO;
using WelteLor.Common;
using WelteLor.DTO.Branch;
using QualeTra.Forms;

namespace QualeTra.Forms
{
    public class BranchCardForm : Form, IBranchCardView
    {
        /// <summary>
        /// Created in the constructor. Every event handler forwards to it, and its CommonServices
        /// is cast to CommonFormService to show messages.
        /// </summary>
        private BranchCardPresenter presenter;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private WelteLor.Controls.JYDataGridView dgDatas;
        private WelteLor.Controls.JYComboBox cmbStores;
        private WelteLor.Controls.JYCheckBox cbCheckAll;
        private WelteLor.Controls.JYLable label1;
        private WelteLor.Controls.JY1Button btnOK;
        private WelteLor.Controls.JY1Button btnAll;
        private WelteLor.Controls.JYPanel panel1;
        private WelteLor.Controls.JYPageTurn ptPageInfo;
        private System.Windows.Forms.DataGridViewTextBoxColumn cID;
        private System.Windows.Forms.DataGridViewCheckBoxColumn cChecked;
        private System.Windows.Forms.DataGridViewTextBoxColumn cNAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn cLB;
        private System.Windows.Forms.DataGridViewTextBoxColumn cMZ;
        private System.Windows.Forms.DataGridViewLinkColumn cDEL;

        public IList<WelteLor.DTO.ILookupDTO> Branchs
        {
            set
            {
                // ValueMember is ID, so SelectedValue gives the branch ID that SelectedBrahch
                // returns.
                this.cmbStores.DataSource = value;
                this.cmbStores.DisplayMember = "Text";
                this.cmbStores.ValueMember = "ID";

            }
        }

        public bool SelectAll
        {
            get
            {
                return this.cbCheckAll.Checked;
            }
            set
            {
                foreach (DataGridViewRow row in this.dgDatas.Rows)
                {
                    row.Cells["cChecked"].Value = value;
                }
                this.cbCheckAll.Checked = value;
            }
        }

        public WelteLor.Common.IDataForPage<WelteLor.DTO.Branch.BranchCardDTO> CardList
        {
            set
            {
                // Hands the loaded page to the control and redraws it, and lists its card types.
                this.ptPageInfo.DataForPage = value;
                this.dgDatas.Rows.Clear();
                foreach (BranchCardDTO card in value.Data)
                {
                    this.dgDatas.Rows.Add(card.ID, card.Checked == "True", card.Name, card.TypeName, card.MZ, card.IsDel);
                }
                this.ptPageInfo.PageTurn(this.PageNum);
                // If the box was checked, this raises CheckedChanged, and the presenter gets
                // SetAllSelected(false) for the new page.
                this.cbCheckAll.Checked = false;
            }
        }

        public string SelectedBrahch
        {
            get
            {
                // Returns an empty string, not null, when no branch is selected.
                return this.cmbStores.SelectedValue == null ? "" : this.cmbStores.SelectedValue.ToString();
            }
        }

        public int PageSize
        {
            get
            {
                // Fixed page size of 20 rows, read by the presenter.
                return 20;
            }
        }

        private int m_iPageNum = 1;

        public int PageNum
        {
            get
            {
                return m_iPageNum;
            }
            set
            {
                // Clamps to the first page. For example, 0 or -2 becomes PageIndex 1, while 3
                // stays 3.
                if (value <= 0)
                {
                    this.ptPageInfo.PageIndex = 1;
                }
                else
                {
                    this.ptPageInfo.PageIndex = value;
                }
                m_iPageNum = this.ptPageInfo.PageIndex;
            }
        }

        public BranchCardForm()
        {
            InitializeComponent();
            // Built after InitializeComponent so the controls exist before the presenter can touch
            // the view.
            this.presenter = new BranchCardPresenter(this, Global.Instance.CommonServices);
            // Handlers are attached only after Initializing, so data-source or check changes made
            // during initialization never trigger GetPageInfo or SetAllSelected.
            this.Load += delegate
            {
                this.presenter.Initializing();
                ControlManager();
                this.cbCheckAll.CheckedChanged += new EventHandler(cbCheckAll_CheckedChanged);
                this.cmbStores.SelectedIndexChanged += new EventHandler(cmbStores_SelectedIndexChanged);
                this.ptPageInfo.PageTurnButton_Clicked += new WelteLor.Controls.JYPageTurn.PageTurnButtonEventHandler(ptPageInfo_PageTurnButton_LinkClicked);
            };
        }

        /// <summary>
        /// Forwards the check-all state to the presenter, which decides what selecting all means.
        /// </summary>
        private void cbCheckAll_CheckedChanged(object sender, EventArgs e)
        {
            this.presenter.SetAllSelected(((CheckBox)sender).Checked);
        }

        /// <summary>
        /// Any branch change reloads the card page for the newly selected branch.
        /// </summary>
        private void cmbStores_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.presenter.GetPageInfo();
        }

        private void ControlManager()
        {
            CommandPerformer cp = new CommandPerformer(DBNull.Value.ToString());
            cp.Controls.Add(new FormControlButtonOperate(cmbStores, "选择门店", Keys.F1));
            cp.Controls.Add(new FormControlButtonOperate(this.dgDatas, "表格列表", Keys.F3));

            FormOperateManager fm = new FormOperateManager(this, 1);
            fm.AddControlPerformer(cp);
        }

        private void ptPageInfo_PageTurnButton_LinkClicked(object sender, WelteLor.Controls.JYPageTurn.PageTurnButtonEventArgs e)
        {
            // Each branch only shows a notice for a boundary case. The reload at the end runs
            // after whichever notice fires.
            if (e.LinkInfo.matchingString.Equals(WelteLor.Presenter.PageTurnEnum.首页))
            {
                ((QualeTra.Forms.CommonFormService)this.presenter.CommonServices).SetMessage("已经是首页了！");
            }
            else if (e.LinkInfo.matchingString.Equals(WelteLor.Presenter.PageTurnEnum.前一页))
            {
                // PageIndex 1 means previous-page had nowhere to go.
                if (this.ptPageInfo.PageIndex == 1)
                {
                    ((QualeTra.Forms.CommonFormService)this.presenter.CommonServices).SetMessage("已经是第一页了！");
                }
            }
            else if (e.LinkInfo.matchingString.Equals(WelteLor.Presenter.PageTurnEnum.后一页))
            {
                // Being on TotalPageNum means next-page had nowhere to go. For example, page 4 of
                // 4.
                if (this.ptPageInfo.PageIndex == this.ptPageInfo.TotalPageNum)
                {
                    ((QualeTra.Forms.CommonFormService)this.presenter.CommonServices).SetMessage("已经是最后一页了！");
                }
            }
            else if (e.LinkInfo.matchingString.Equals(WelteLor.Presenter.PageTurnEnum.尾页))
            {
                ((QualeTra.Forms.CommonFormService)this.presenter.CommonServices).SetMessage("您没有输入页数！");
            }
            else if (e.LinkInfo.matchingString.Equals(WelteLor.Presenter.PageTurnEnum.页数))
            {
                // A typed page above the total, such as 7 when there are 5 pages, gets a warning.
                if (this.ptPageInfo.NumericUpDown_PageNum.Value > this.ptPageInfo.TotalPageNum)
                {
                    ((QualeTra.Forms.CommonFormService)this.presenter.CommonServices).SetMessage("您输入超出了总页数！");
                }
            }
            // The pager already shows the clicked page; when it is not the loaded one, the setter
            // clamps the index, and then the presenter reloads that page.
            if (this.PageNum != this.ptPageInfo.PageIndex)
            {
                this.PageNum = this.ptPageInfo.PageIndex;
                this.presenter.GetPageInfo();
            }
        }

        private void dgDatas_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row. Only clicks in the checkbox column update a card's
            // selection.
            if (e.RowIndex != -1 && this.dgDatas.Columns[e.ColumnIndex].Name == "cChecked")
            {
                // Passes the card ID from cID and the checkbox's value as clicked, parsed as a
                // bool, so the presenter can track the selection by ID.
                this.presenter.SetIsSelected((string)this.dgDatas.Rows[e.RowIndex].Cells["cID"].Value, bool.Parse(this.dgDatas.Rows[e.RowIndex].Cells["cChecked"].EditedFormattedValue.ToString()));
            }
            else if (e.RowIndex != -1 && this.dgDatas.Columns[e.ColumnIndex].Name == "cDEL" && (this.dgDatas.Rows[e.RowIndex].Cells["cDEL"].Value + "") != "")
            {
                this.presenter.Delete((string)this.dgDatas.Rows[e.RowIndex].Cells["cID"].Value);
                this.presenter.GetPageInfo();
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Saves the selection the presenter has tracked, meaning the ticked cards.
            this.presenter.Save();
        }

        private void btnAll_Click(object sender, EventArgs e)
        {
            // Saves all cards through the presenter's AllSave.
            this.presenter.AllSave();
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes designer-owned components only on an explicit dispose, not when called from
            // a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The top strip holds the branch picker, check-all and the two save
        /// buttons, the grid sits below it, and the pager is at the bottom. The grid columns bind
        /// to the DTO properties ID, Checked, NAME, LB, MZ and DEL, and only cChecked is editable.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.dgDatas = new WelteLor.Controls.JYDataGridView();
            this.cID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cChecked = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cNAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cLB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cMZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cDEL = new System.Windows.Forms.DataGridViewLinkColumn();
            this.cmbStores = new WelteLor.Controls.JYComboBox();
            this.cbCheckAll = new WelteLor.Controls.JYCheckBox();
            this.ptPageInfo = new WelteLor.Controls.JYPageTurn();
            this.label1 = new WelteLor.Controls.JYLable();
            this.btnOK = new WelteLor.Controls.JY1Button();
            this.btnAll = new WelteLor.Controls.JY1Button();
            this.panel1 = new WelteLor.Controls.JYPanel();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDatas)).BeginInit();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.label1);
            this.flowLayoutPanel1.Controls.Add(this.cmbStores);
            this.flowLayoutPanel1.Controls.Add(this.cbCheckAll);
            this.flowLayoutPanel1.Controls.Add(this.btnAll);
            this.flowLayoutPanel1.Controls.Add(this.btnOK);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(5);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(449, 35);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // dgDatas
            // 
            this.dgDatas.AllowUserToAddRows = false;
            this.dgDatas.AllowUserToDeleteRows = false;
            this.dgDatas.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.dgDatas.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgDatas.ApplySunShineSytle = false;
            this.dgDatas.BackgroundColor = System.Drawing.Color.White;
            this.dgDatas.CausesValidation = false;
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            this.dgDatas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgDatas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cID,
            this.cChecked,
            this.cNAME,
            this.cLB,
            this.cMZ,
            this.cDEL});
            this.dgDatas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgDatas.DockMode = WelteLor.Controls.JYControlSytle.StyleMode.Selected;
            this.dgDatas.ExtendLastCol = WelteLor.Controls.JYDataGridView.FillWeightMode.NotUse;
            this.dgDatas.IsLoadRelatedData = true;
            this.dgDatas.IsUseDeletePrivilege = false;
            this.dgDatas.IsUseDeleteTemplate = false;
            this.dgDatas.IsUseDetailPrivilege = false;
            this.dgDatas.IsUseDetailTemplate = false;
            this.dgDatas.IsUseDynamicRowCellCounting = true;
            this.dgDatas.IsUseExpendColumn = false;
            this.dgDatas.IsUseExpendTemplate = false;
            this.dgDatas.IsUseRowPostPaint = true;
            this.dgDatas.Location = new System.Drawing.Point(0, 35);
            this.dgDatas.MergingColumnName = null;
            this.dgDatas.MultiSelect = false;
            this.dgDatas.Name = "dgDatas";
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            this.dgDatas.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgDatas.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.dgDatas.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(91)))), ((int)(((byte)(255)))));
            this.dgDatas.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
            this.dgDatas.RowTemplate.Height = 23;
            this.dgDatas.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgDatas.SetFillWeightPercentage = null;
            this.dgDatas.ShowCheckTitle = false;
            this.dgDatas.Size = new System.Drawing.Size(449, 480);
            this.dgDatas.TabIndex = 0;
            this.dgDatas.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgDatas_CellContentClick);
            // 
            // cID
            // 
            this.cID.DataPropertyName = "ID";
            this.cID.HeaderText = "卡号";
            this.cID.Width = 60;
            this.cID.Name = "cID";
            this.cID.ReadOnly = true;
            // 
            // cChecked
            // 
            this.cChecked.DataPropertyName = "Checked";
            this.cChecked.HeaderText = "选择";
            this.cChecked.Width = 40;
            this.cChecked.Name = "cChecked";
            // 
            // cNAME
            // 
            this.cNAME.DataPropertyName = "NAME";
            this.cNAME.HeaderText = "名称";
            this.cNAME.Width = 100;
            this.cNAME.Name = "cNAME";
            this.cNAME.ReadOnly = true;
            // 
            // cLB
            // 
            this.cLB.DataPropertyName = "LB";
            this.cLB.HeaderText = "类型";
            this.cLB.Width = 80;
            this.cLB.Name = "cLB";
            this.cLB.ReadOnly = true;
            // 
            // cMZ
            // 
            this.cMZ.DataPropertyName = "MZ";
            this.cMZ.HeaderText = "面值";
            this.cMZ.Width = 70;
            this.cMZ.Name = "cMZ";
            this.cMZ.ReadOnly = true;
            // 
            // cDEL
            // 
            this.cDEL.ActiveLinkColor = System.Drawing.Color.Red;
            this.cDEL.DataPropertyName = "DEL";
            this.cDEL.FillWeight = 50F;
            this.cDEL.HeaderText = "解绑";
            this.cDEL.Name = "cDEL";
            this.cDEL.ReadOnly = true;
            this.cDEL.VisitedLinkColor = System.Drawing.Color.Red;
            this.cDEL.Width = 50;
            // 
            // cmbStores
            // 
            this.cmbStores.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(91)))), ((int)(((byte)(255)))));
            this.cmbStores.DockMode = WelteLor.Controls.JYControlSytle.StyleMode.Selected;
            this.cmbStores.FormattingEnabled = true;
            this.cmbStores.ItemHeight = 12;
            this.cmbStores.Location = new System.Drawing.Point(78, 8);
            this.cmbStores.MarqueeViewWidth = 12;
            this.cmbStores.Name = "cmbStores";
            this.cmbStores.Size = new System.Drawing.Size(144, 20);
            this.cmbStores.TabIndex = 2;
            // 
            // cbCheckAll
            // 
            this.cbCheckAll.BackColor = System.Drawing.Color.Transparent;
            this.cbCheckAll.DockMode = WelteLor.Controls.JYControlSytle.StyleMode.Selected;
            this.cbCheckAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbCheckAll.ForeColor = System.Drawing.Color.White;
            this.cbCheckAll.ImageSize = 12;
            this.cbCheckAll.Location = new System.Drawing.Point(228, 5);
            this.cbCheckAll.Name = "cbCheckAll";
            this.cbCheckAll.Size = new System.Drawing.Size(60, 24);
            this.cbCheckAll.TabIndex = 0;
            this.cbCheckAll.Text = "全选";
            this.cbCheckAll.UseVisualStyleBackColor = false;
            // 
            // ptPageInfo
            // 
            this.ptPageInfo.AutoSize = true;
            this.ptPageInfo.BackColor = System.Drawing.Color.White;
            this.ptPageInfo.ButtonCount = 5;
            this.ptPageInfo.DataForPage = null;
            this.ptPageInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ptPageInfo.DockMode = WelteLor.Controls.JYControlSytle.StyleMode.Selected;
            this.ptPageInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(91)))), ((int)(((byte)(255)))));
            this.ptPageInfo.Location = new System.Drawing.Point(0, 487);
            this.ptPageInfo.Name = "ptPageInfo";
            this.ptPageInfo.PageIndex = 1;
            this.ptPageInfo.Size = new System.Drawing.Size(449, 25);
            this.ptPageInfo.SumMoney = null;
            this.ptPageInfo.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.DockMode = WelteLor.Controls.JYControlSytle.StyleMode.Selected;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(8, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(62, 24);
            this.label1.TabIndex = 1;
            this.label1.Text = "门店选择：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnOK
            // 
            this.btnOK.BackgroundImage = global::QualeTra.Properties.Resources.button;
            this.btnOK.Image = global::QualeTra.Properties.Resources.save;
            this.btnOK.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnOK.Location = new System.Drawing.Point(294, 5);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(60, 24);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "保存";
            this.btnOK.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnAll
            // 
            this.btnAll.BackgroundImage = global::QualeTra.Properties.Resources.button;
            this.btnAll.Image = global::QualeTra.Properties.Resources.save;
            this.btnAll.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAll.Location = new System.Drawing.Point(360, 5);
            this.btnAll.Name = "btnAll";
            this.btnAll.Size = new System.Drawing.Size(80, 24);
            this.btnAll.TabIndex = 6;
            this.btnAll.Text = "全部保存";
            this.btnAll.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAll.UseVisualStyleBackColor = true;
            this.btnAll.Click += new System.EventHandler(this.btnAll_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.DockMode = WelteLor.Controls.JYControlSytle.StyleMode.Main;
            this.panel1.Location = new System.Drawing.Point(0, 513);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(449, 3);
            this.panel1.TabIndex = 2;
            // 
            // BranchCardForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(449, 516);
            this.Controls.Add(this.dgDatas);
            this.Controls.Add(this.ptPageInfo);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.flowLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BranchCardForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "门店卡管理";
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDatas)).EndInit();
            this.ResumeLayout(false);
        }

        private void PtPageInfo_PageTurnButton_Clicked(object sender, WelteLor.Controls.JYPageTurn.PageTurnButtonEventArgs e)
        {
            // Matches on the button's caption text rather than on PageTurnEnum values.
            switch (e.LinkInfo.matchingString)
            {
                case "首页":
                    MessageBox.Show("已经是首页了！");
                    break;

                case "前一页":
                    if (ptPageInfo.PageIndex == 1)
                    {
                        MessageBox.Show("已经是第一页了！");
                    }
                    break;

                case "后一页":
                    if (ptPageInfo.PageIndex == ptPageInfo.TotalPageNum)
                    {
                        MessageBox.Show("已经是最后一页了！");
                    }
                    break;

                case "尾页":
                    // Both checks here return early, which skips the reload below.
                    if (ptPageInfo.Text == "0")
                    {
                        ((CommonFormService)this.presenter.CommonServices).SetMessage("您没有输入页数！");
                        return;
                    }
                    if (ptPageInfo.TotalCount == 0)
                    {
                        ((CommonFormService)this.presenter.CommonServices).SetMessage("没有数据，请查询！");
                        return;
                    }
                    break;

                case "页数":
                    if (ptPageInfo.NumericUpDown_PageNum.Value > ptPageInfo.TotalPageNum)
                    {
                        ((CommonFormService)this.presenter.CommonServices).SetMessage("您输入超出了总页数！");
                        // Returning here keeps an out-of-range page from being requested.
                        return;
                    }
                    break;

                default:
                    break;

            }
            // Same reload step as in the other handler. It is reached only when no case returned
            // early.
            if (this.PageNum != ptPageInfo.PageIndex)
            {
                this.PageNum = ptPageInfo.PageIndex;
                presenter.GetPageInfo();
            }
        }
    }
}
