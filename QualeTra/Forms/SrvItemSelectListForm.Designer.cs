using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WelteLor.Common;
using QualeTra.Base;
namespace QualeTra.Forms
{
    public partial class SrvItemSelectListForm
{
       /// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		#region Windows Form Designer generated code
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.ComboBox cmbQryType;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox cmbSrvType;
		private WelteLor.Controls.JY1Button gbQry;
		private System.Windows.Forms.DataGridView dgDatas;
		private WelteLor.Controls.JY1Button gbOK;
		private WelteLor.Controls.JY1Button gbExit;
		private System.Windows.Forms.TextBox tbValue;
		private System.Windows.Forms.CheckBox cbAll;
		private PageTurn ptPageInfo;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
		private System.Windows.Forms.Panel pRight;
		private System.Windows.Forms.Panel pLeft;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TreeView tvType;
		private System.Windows.Forms.DataGridViewTextBoxColumn cID;
		private System.Windows.Forms.DataGridViewCheckBoxColumn cChecked;
		private System.Windows.Forms.DataGridViewTextBoxColumn cBM;
		private System.Windows.Forms.DataGridViewTextBoxColumn cNAME;
		private System.Windows.Forms.DataGridViewTextBoxColumn cFPY;
		private System.Windows.Forms.DataGridViewTextBoxColumn cLB;
		private System.Windows.Forms.DataGridViewTextBoxColumn cFJG;

		private void InitializeComponent()
		{
    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
    this.panel1 = new System.Windows.Forms.Panel();
    this.pRight = new System.Windows.Forms.Panel();
    this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
    this.gbQry = new WelteLor.Controls.JY1Button();
    this.gbOK = new WelteLor.Controls.JY1Button();
    this.gbExit = new WelteLor.Controls.JY1Button();
    this.cmbQryType = new System.Windows.Forms.ComboBox();
    this.label1 = new System.Windows.Forms.Label();
    this.label2 = new System.Windows.Forms.Label();
    this.cmbSrvType = new System.Windows.Forms.ComboBox();
    this.tbValue = new System.Windows.Forms.TextBox();
    this.dgDatas = new System.Windows.Forms.DataGridView();
    this.cID = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.cChecked = new System.Windows.Forms.DataGridViewCheckBoxColumn();
    this.cBM = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.cNAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.cFPY = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.cLB = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.cFJG = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.ptPageInfo = new PageTurn();
    this.cbAll = new System.Windows.Forms.CheckBox();
    this.pLeft = new System.Windows.Forms.Panel();
    this.panel2 = new System.Windows.Forms.Panel();
    this.tvType = new System.Windows.Forms.TreeView();
    this.label3 = new System.Windows.Forms.Label();
    this.panel1.SuspendLayout();
    this.pRight.SuspendLayout();
    this.flowLayoutPanel1.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)(this.dgDatas)).BeginInit();
    this.pLeft.SuspendLayout();
    this.panel2.SuspendLayout();
    this.SuspendLayout();
    // 
    // panel1
    // 
    this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
    this.panel1.BackColor = System.Drawing.Color.White;
    this.panel1.Controls.Add(this.pRight);
    this.panel1.Controls.Add(this.cmbQryType);
    this.panel1.Controls.Add(this.label1);
    this.panel1.Controls.Add(this.label2);
    this.panel1.Controls.Add(this.cmbSrvType);
    this.panel1.Controls.Add(this.tbValue);
    this.panel1.Location = new System.Drawing.Point(0, 3);
    this.panel1.Name = "panel1";
    this.panel1.Size = new System.Drawing.Size(790, 39);
    this.panel1.TabIndex = 0;
    // 
    // pRight
    // 
    this.pRight.Controls.Add(this.flowLayoutPanel1);
    this.pRight.Location = new System.Drawing.Point(485, 6);
    this.pRight.Name = "pRight";
    this.pRight.Size = new System.Drawing.Size(318, 25);
    this.pRight.TabIndex = 12;
    // 
    // flowLayoutPanel1
    // 
    this.flowLayoutPanel1.Controls.Add(this.gbQry);
    this.flowLayoutPanel1.Controls.Add(this.gbOK);
    this.flowLayoutPanel1.Controls.Add(this.gbExit);
    this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
    this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
    this.flowLayoutPanel1.Name = "flowLayoutPanel1";
    this.flowLayoutPanel1.Size = new System.Drawing.Size(318, 27);
    this.flowLayoutPanel1.TabIndex = 1;
    // 
    // gbQry
    // 
    this.gbQry.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
    this.gbQry.Image = global::QualeTra.Properties.Resources.查询;
    this.gbQry.Location = new System.Drawing.Point(1, 1);
    this.gbQry.Margin = new System.Windows.Forms.Padding(1);
    this.gbQry.Name = "gbQry";
    this.gbQry.Size = new System.Drawing.Size(75, 23);
    this.gbQry.TabIndex = 4;
    this.gbQry.Text = "查询(&Q)";
    this.gbQry.ToolTipInfo = null;
    this.gbQry.Click += new System.EventHandler(this.gbQry_Click);
    // 
    // gbOK
    // 
    this.gbOK.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
    this.gbOK.Image = global::QualeTra.Properties.Resources.确定;
    this.gbOK.Location = new System.Drawing.Point(78, 1);
    this.gbOK.Margin = new System.Windows.Forms.Padding(1);
    this.gbOK.Name = "gbOK";
    this.gbOK.Size = new System.Drawing.Size(75, 23);
    this.gbOK.TabIndex = 5;
    this.gbOK.Text = "确定(&S)";
    this.gbOK.ToolTipInfo = null;
    this.gbOK.Click += new System.EventHandler(this.gbOK_Click);
    // 
    // gbExit
    // 
    this.gbExit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
    this.gbExit.Image = global::QualeTra.Properties.Resources.退出;
    this.gbExit.Location = new System.Drawing.Point(155, 1);
    this.gbExit.Margin = new System.Windows.Forms.Padding(1);
    this.gbExit.Name = "gbExit";
    this.gbExit.Size = new System.Drawing.Size(75, 23);
    this.gbExit.TabIndex = 6;
    this.gbExit.Text = "退出(&T)";
    this.gbExit.ToolTipInfo = null;
    this.gbExit.Click += new System.EventHandler(this.gbExit_Click);
    // 
    // cmbQryType
    // 
    this.cmbQryType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
    this.cmbQryType.FormattingEnabled = true;
    this.cmbQryType.Items.AddRange(new object[] {
            "项目名称查询",
            "材料名称查询",
            "收费项目名称查询",
            "体检项目名称查询",
            "附加项目名称查询",
            "套餐名称查询",
            "商品名称查询",
            "手术名称查询"});
    this.cmbQryType.Location = new System.Drawing.Point(80, 8);
    this.cmbQryType.Name = "cmbQryType";
    this.cmbQryType.Size = new System.Drawing.Size(110, 20);
    this.cmbQryType.TabIndex = 1;
    this.cmbQryType.SelectedIndexChanged += new System.EventHandler(this.cmbQryType_SelectedIndexChanged);
    // 
    // label1
    // 
    this.label1.Location = new System.Drawing.Point(8, 11);
    this.label1.Name = "label1";
    this.label1.Size = new System.Drawing.Size(72, 15);
    this.label1.TabIndex = 0;
    this.label1.Text = "查询类别：";
    // 
    // label2
    // 
    this.label2.Location = new System.Drawing.Point(310, 11);
    this.label2.Name = "label2";
    this.label2.Size = new System.Drawing.Size(72, 15);
    this.label2.TabIndex = 2;
    this.label2.Text = "查询条件：";
    // 
    // cmbSrvType
    // 
    this.cmbSrvType.FormattingEnabled = true;
    this.cmbSrvType.Items.AddRange(new object[] {
            "全部项目类别",
            "服务项目类别",
            "非服务项目类别",
            "领退项目类别"});
    this.cmbSrvType.Location = new System.Drawing.Point(195, 8);
    this.cmbSrvType.Name = "cmbSrvType";
    this.cmbSrvType.Size = new System.Drawing.Size(110, 20);
    this.cmbSrvType.TabIndex = 3;
    // 
    // tbValue
    // 
    this.tbValue.Location = new System.Drawing.Point(380, 8);
    this.tbValue.Name = "tbValue";
    this.tbValue.Size = new System.Drawing.Size(100, 21);
    this.tbValue.TabIndex = 3;
    this.tbValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbValue_KeyPress);
    // 
    // dgDatas
    // 
    this.dgDatas.AllowUserToAddRows = false;
    this.dgDatas.AllowUserToDeleteRows = false;
    this.dgDatas.AllowUserToResizeColumns = false;
    this.dgDatas.AllowUserToResizeRows = false;
    this.dgDatas.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
    this.dgDatas.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
    this.dgDatas.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(218)))), ((int)(((byte)(213)))));
    this.dgDatas.BorderStyle = System.Windows.Forms.BorderStyle.None;
    this.dgDatas.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
    this.dgDatas.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
    dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
    dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
    dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
    dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
    dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
    dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
    dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
    this.dgDatas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
    this.dgDatas.ColumnHeadersHeight = 23;
    this.dgDatas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
    this.dgDatas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cID,
            this.cChecked,
            this.cBM,
            this.cNAME,
            this.cFPY,
            this.cLB,
            this.cFJG});
    this.dgDatas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
    this.dgDatas.Location = new System.Drawing.Point(172, 45);
    this.dgDatas.MultiSelect = false;
    this.dgDatas.Name = "dgDatas";
    this.dgDatas.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
    this.dgDatas.RowTemplate.Height = 23;
    this.dgDatas.RowTemplate.ReadOnly = true;
    this.dgDatas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
    this.dgDatas.Size = new System.Drawing.Size(604, 510);
    this.dgDatas.TabIndex = 3;
    this.dgDatas.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgDatas_CellMouseClick);
    this.dgDatas.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgDatas_CellMouseDoubleClick);
    // 
    // cID
    // 
    this.cID.HeaderText = "";
    this.cID.Name = "cID";
    this.cID.ReadOnly = true;
    this.cID.Visible = false;
    // 
    // cChecked
    // 
    this.cChecked.HeaderText = "已选择";
    this.cChecked.Name = "cChecked";
    this.cChecked.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
    this.cChecked.Width = 40;
    // 
    // cBM
    // 
    this.cBM.HeaderText = "编码";
    this.cBM.Name = "cBM";
    this.cBM.ReadOnly = true;
    this.cBM.Width = 120;
    // 
    // cNAME
    // 
    this.cNAME.FillWeight = 180F;
    this.cNAME.HeaderText = "名称";
    this.cNAME.Name = "cNAME";
    this.cNAME.ReadOnly = true;
    this.cNAME.Width = 180;
    // 
    // cFPY
    // 
    this.cFPY.FillWeight = 140F;
    this.cFPY.HeaderText = "拼音码";
    this.cFPY.Name = "cFPY";
    this.cFPY.ReadOnly = true;
    this.cFPY.Width = 140;
    // 
    // cLB
    // 
    this.cLB.FillWeight = 140F;
    this.cLB.HeaderText = "类别";
    this.cLB.Name = "cLB";
    this.cLB.ReadOnly = true;
    this.cLB.Width = 120;
    // 
    // cFJG
    // 
    this.cFJG.HeaderText = "是否禁选";
    this.cFJG.Name = "cFJG";
    this.cFJG.ReadOnly = true;
    this.cFJG.Visible = false;
    // 
    // dataGridViewTextBoxColumn1
    // 
    this.dataGridViewTextBoxColumn1.HeaderText = "";
    this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
    this.dataGridViewTextBoxColumn1.ReadOnly = true;
    this.dataGridViewTextBoxColumn1.Visible = false;
    // 
    // dataGridViewTextBoxColumn2
    // 
    this.dataGridViewTextBoxColumn2.FillWeight = 180F;
    this.dataGridViewTextBoxColumn2.HeaderText = "名称";
    this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
    this.dataGridViewTextBoxColumn2.ReadOnly = true;
    this.dataGridViewTextBoxColumn2.Width = 180;
    // 
    // dataGridViewTextBoxColumn3
    // 
    this.dataGridViewTextBoxColumn3.HeaderText = "编码";
    this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
    this.dataGridViewTextBoxColumn3.ReadOnly = true;
    this.dataGridViewTextBoxColumn3.Width = 120;
    // 
    // dataGridViewTextBoxColumn4
    // 
    this.dataGridViewTextBoxColumn4.FillWeight = 140F;
    this.dataGridViewTextBoxColumn4.HeaderText = "拼音码";
    this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
    this.dataGridViewTextBoxColumn4.ReadOnly = true;
    this.dataGridViewTextBoxColumn4.Width = 140;
    // 
    // dataGridViewTextBoxColumn5
    // 
    this.dataGridViewTextBoxColumn5.FillWeight = 140F;
    this.dataGridViewTextBoxColumn5.HeaderText = "类别";
    this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
    this.dataGridViewTextBoxColumn5.ReadOnly = true;
    this.dataGridViewTextBoxColumn5.Width = 140;
    // 
    // dataGridViewTextBoxColumn6
    // 
    this.dataGridViewTextBoxColumn6.HeaderText = "是否禁选";
    this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
    this.dataGridViewTextBoxColumn6.ReadOnly = true;
    this.dataGridViewTextBoxColumn6.Visible = false;
    // 
    // ptPageInfo
    // 
    this.ptPageInfo.Location = new System.Drawing.Point(430, 563);
    this.ptPageInfo.Name = "ptPageInfo";
    this.ptPageInfo.Record = 0;
    this.ptPageInfo.RecordTotal = 200;
    this.ptPageInfo.Size = new System.Drawing.Size(344, 28);
    this.ptPageInfo.TabIndex = 5;
    this.ptPageInfo.PageTurnButton_Clicked += new PageTurn.PageTurnButtonEventHandler(this.ptPageInfo_PageTurnButton_Clicked);
    // 
    // cbAll
    // 
    this.cbAll.AutoSize = true;
    this.cbAll.Location = new System.Drawing.Point(176, 570);
    this.cbAll.Name = "cbAll";
    this.cbAll.Size = new System.Drawing.Size(48, 16);
    this.cbAll.TabIndex = 6;
    this.cbAll.Text = "全选";
    this.cbAll.UseVisualStyleBackColor = true;
    this.cbAll.CheckedChanged += new System.EventHandler(this.cbAll_CheckedChanged);
    // 
    // pLeft
    // 
    this.pLeft.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
    this.pLeft.BackColor = System.Drawing.Color.White;
    this.pLeft.Controls.Add(this.panel2);
    this.pLeft.Controls.Add(this.label3);
    this.pLeft.Location = new System.Drawing.Point(8, 42);
    this.pLeft.Name = "pLeft";
    this.pLeft.Size = new System.Drawing.Size(160, 513);
    this.pLeft.TabIndex = 7;
    this.pLeft.Visible = false;
    // 
    // panel2
    // 
    this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(230)))), ((int)(((byte)(226)))));
    this.panel2.Controls.Add(this.tvType);
    this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
    this.panel2.Location = new System.Drawing.Point(0, 25);
    this.panel2.Name = "panel2";
    this.panel2.Padding = new System.Windows.Forms.Padding(8);
    this.panel2.Size = new System.Drawing.Size(160, 529);
    this.panel2.TabIndex = 14;
    // 
    // tvType
    // 
    this.tvType.BackColor = System.Drawing.Color.Empty;
    this.tvType.Dock = System.Windows.Forms.DockStyle.Fill;
    this.tvType.Location = new System.Drawing.Point(8, 8);
    this.tvType.Name = "tvType";
    this.tvType.Size = new System.Drawing.Size(144, 513);
    this.tvType.TabIndex = 4;
    this.tvType.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvType_AfterSelect);
    // 
    // label3
    // 
    this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(230)))), ((int)(((byte)(226)))));
    this.label3.Dock = System.Windows.Forms.DockStyle.Top;
    this.label3.Font = new System.Drawing.Font("宋体", 9F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic) 
                | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
    this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
    this.label3.Location = new System.Drawing.Point(0, 0);
    this.label3.Name = "label3";
    this.label3.Size = new System.Drawing.Size(160, 25);
    this.label3.TabIndex = 13;
    this.label3.Text = "分类浏览";
    this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // 
    // SrvItemSelectListForm
    // 
    this.AcceptButton = this.gbOK;
    this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
    this.CancelButton = this.gbExit;
    this.ClientSize = new System.Drawing.Size(790, 600);
    this.Controls.Add(this.dgDatas);
    this.Controls.Add(this.pLeft);
    this.Controls.Add(this.cbAll);
    this.Controls.Add(this.ptPageInfo);
    this.Controls.Add(this.panel1);
    this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
    this.MaximizeBox = false;
    this.MinimizeBox = false;
    this.Name = "SrvItemSelectListForm";
    this.ShowIcon = false;
    this.ShowInTaskbar = false;
    this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
    this.Text = "选择项目";
    this.Shown += new System.EventHandler(this.SrvItemSelectList_Shown);
    this.panel1.ResumeLayout(false);
    this.panel1.PerformLayout();
    this.pRight.ResumeLayout(false);
    this.flowLayoutPanel1.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)(this.dgDatas)).EndInit();
    this.pLeft.ResumeLayout(false);
    this.panel2.ResumeLayout(false);
    this.ResumeLayout(false);

		}
		#endregion

		


}
}
