namespace QualeTra.Forms
{
    partial class ProductOutInfoSetForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cbCheckAll = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dgDatas = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cChecked = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cCP_JG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cCP_COU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cCP_HJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tsTool = new System.Windows.Forms.ToolStrip();
            this.tsbSave = new System.Windows.Forms.ToolStripButton();
            this.tsbDel = new System.Windows.Forms.ToolStripButton();
            this.tsbExit = new System.Windows.Forms.ToolStripButton();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDatas)).BeginInit();
            this.tsTool.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.cbCheckAll);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(36, 380);
            this.panel2.TabIndex = 5;
            // 
            // cbCheckAll
            // 
            this.cbCheckAll.AutoSize = true;
            this.cbCheckAll.Location = new System.Drawing.Point(5, 132);
            this.cbCheckAll.Name = "cbCheckAll";
            this.cbCheckAll.Size = new System.Drawing.Size(15, 53);
            this.cbCheckAll.TabIndex = 0;
            this.cbCheckAll.UseVisualStyleBackColor = true;
            this.cbCheckAll.CheckedChanged += new System.EventHandler(this.cbCheckAll_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dgDatas);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 30);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.panel1.Size = new System.Drawing.Size(845, 350);
            this.panel1.TabIndex = 6;
            // 
            // dgDatas
            // 
            this.dgDatas.AllowUserToAddRows = false;
            this.dgDatas.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgDatas.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dgDatas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgDatas.ColumnHeadersHeight = 25;
            this.dgDatas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.cChecked,
            this.cN,
            this.cD,
            this.cCP_JG,
            this.cCP_COU,
            this.cCP_HJ});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 10F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(200)))), ((int)(((byte)(245)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgDatas.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgDatas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgDatas.Location = new System.Drawing.Point(0, 0);
            this.dgDatas.Name = "dgDatas";
            this.dgDatas.RowHeadersVisible = false;
            this.dgDatas.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgDatas.RowTemplate.Height = 23;
            this.dgDatas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgDatas.Size = new System.Drawing.Size(845, 345);
            this.dgDatas.TabIndex = 0;
            this.dgDatas.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgDatas_CellValueChanged);
            this.dgDatas.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgDatas_EditingControlShowing);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "REMARK_TYPE";
            this.dataGridViewTextBoxColumn1.HeaderText = "名称";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Width = 80;
            // 
            // cChecked
            // 
            this.cChecked.HeaderText = "选择";
            this.cChecked.Name = "cChecked";
            // 
            // cN
            // 
            this.cN.DataPropertyName = "REMARK_NAME";
            this.cN.HeaderText = "名称";
            this.cN.Name = "cN";
            this.cN.Width = 250;
            // 
            // cD
            // 
            this.cD.DataPropertyName = "COMMISSION";
            this.cD.HeaderText = "提成金额";
            this.cD.Name = "cD";
            // 
            // cCP_JG
            // 
            this.cCP_JG.DataPropertyName = "COMMISSION_REATE";
            this.cCP_JG.HeaderText = "提成比例";
            this.cCP_JG.Name = "cCP_JG";
            // 
            // cCP_COU
            // 
            this.cCP_COU.DataPropertyName = "COLLECTION";
            this.cCP_COU.HeaderText = "产品总价";
            this.cCP_COU.Name = "cCP_COU";
            // 
            // cCP_HJ
            // 
            this.cCP_HJ.DataPropertyName = "CP_NAME";
            this.cCP_HJ.HeaderText = "产品名称";
            this.cCP_HJ.Name = "cCP_HJ";
            this.cCP_HJ.ReadOnly = true;
            this.cCP_HJ.Width = 200;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "REMARK_TYPE";
            this.dataGridViewTextBoxColumn2.HeaderText = "类别";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.Width = 80;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "REMARK_TYPE";
            this.dataGridViewTextBoxColumn3.HeaderText = "名称";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.Width = 80;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "REMARK_TYPE";
            this.dataGridViewTextBoxColumn4.HeaderText = "类别";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.Width = 80;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "REMARK_TYPE";
            this.dataGridViewTextBoxColumn5.HeaderText = "类别";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.Width = 80;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "REMARK_TYPE";
            this.dataGridViewTextBoxColumn6.HeaderText = "类别";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.Width = 80;
            // 
            // tsTool
            // 
            this.tsTool.BackColor = System.Drawing.Color.GhostWhite;
            this.tsTool.ImageScalingSize = new System.Drawing.Size(40, 40);
            this.tsTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbSave,
            this.tsbDel,
            this.tsbExit});
            this.tsTool.Location = new System.Drawing.Point(0, 0);
            this.tsTool.Name = "tsTool";
            this.tsTool.Size = new System.Drawing.Size(845, 30);
            this.tsTool.TabIndex = 20;
            // 
            // tsbSave
            // 
            this.tsbSave.Image = global::QualeTra.Properties.Resources.save;
            this.tsbSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSave.Name = "tsbSave";
            this.tsbSave.Size = new System.Drawing.Size(76, 27);
            this.tsbSave.Text = "保  存";
            this.tsbSave.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbSave.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.tsbSave.Click += new System.EventHandler(this.tsbSave_Click);
            // 
            // tsbDel
            // 
            this.tsbDel.Image = global::QualeTra.Properties.Resources.delete;
            this.tsbDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDel.Name = "tsbDel";
            this.tsbDel.Size = new System.Drawing.Size(76, 27);
            this.tsbDel.Text = "删  除";
            this.tsbDel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbDel.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.tsbDel.Click += new System.EventHandler(this.tsbDel_Click);
            // 
            // tsbExit
            // 
            this.tsbExit.Image = global::QualeTra.Properties.Resources.@out;
            this.tsbExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbExit.Name = "tsbExit";
            this.tsbExit.Size = new System.Drawing.Size(76, 27);
            this.tsbExit.Text = "退  出";
            this.tsbExit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbExit.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.tsbExit.Click += new System.EventHandler(this.tsbExit_Click);
            // 
            // ProductOutInfoSetForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(845, 380);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tsTool);
            this.Controls.Add(this.panel2);
            this.Name = "ProductOutInfoSetForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ProductOutInfoSetForm_FormClosed);
            this.Shown += new System.EventHandler(this.ProductOutInfoSetForm_Shown);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgDatas)).EndInit();
            this.tsTool.ResumeLayout(false);
            this.tsTool.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
