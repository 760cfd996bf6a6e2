/*
 * Lets staff look up cardholders in a paged grid and returns the chosen ones as ID and name pairs.
 * Showing the form, clicking the query button, pressing Enter in the search box and turning a page
 * all call DataInit. DataInit builds a filter from the search mode and text, loads one page of 20
 * rows, and re-ticks rows whose IDs were passed in. The OK button reads either the highlighted row
 * or the ticked rows, depending on the mode given to the constructor, into CiSeleteItems and
 * closes the dialog with OK. Callers should read CiSeleteItems only after an OK result, since it
 * stays null until OK is first pressed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WelteLor.Common;
using QualeTra.Base;
using WelteLor.Controls;

namespace QualeTra.Forms
{
    public class HyItemSelectList : Form, WelteLor.Presenter.CommonForms.IMemberShipItemSelectListView
    {
        /// <summary>
        /// Set only by the first constructor; the second leaves it at the enum's default value,
        /// which then decides the branch taken in gbOK_Click.
        /// </summary>
        private WelteLor.Common.SeleteCountEnum m_eSeleteCount;
        /// <summary>
        /// IDs to tick each time a page loads; DataInit only reads it, so ticks the user makes are
        /// never added here and are lost on a page turn or new query.
        /// </summary>
        private List<String> m_strCheckedIDList = new List<string>();
        /// <summary>
        /// Null until OK is pressed, then rebuilt on every press.
        /// </summary>
        private List<QualeTra.Base.ControlItem> m_ciSeleteItems = null;
        private string m_strSex = ""; //性别
        private string m_strPhoneNumber = ""; //电话号码
        private string m_strCardNo = ""; //卡号

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox cmbQryType;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private WelteLor.Controls.JY1Button gbQry;
        private System.Windows.Forms.DataGridView dgDatas;
        private WelteLor.Controls.JY1Button gbOK;
        private WelteLor.Controls.JY1Button gbExit;
        private System.Windows.Forms.TextBox tbValue;
        private System.Windows.Forms.CheckBox cbAll;
        private PageTurn ptPageInfo;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private System.Windows.Forms.DataGridViewTextBoxColumn cID;
        private System.Windows.Forms.DataGridViewCheckBoxColumn cChecked;
        private System.Windows.Forms.DataGridViewTextBoxColumn cCARDNODES;
        private System.Windows.Forms.DataGridViewTextBoxColumn cCARDNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSEX;
        private System.Windows.Forms.DataGridViewTextBoxColumn cNAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn cWSEX;
        private System.Windows.Forms.DataGridViewTextBoxColumn cTEL;
        private System.Windows.Forms.DataGridViewTextBoxColumn cKN;
        private System.Windows.Forms.DataGridViewTextBoxColumn cKYE;
        private System.Windows.Forms.DataGridViewTextBoxColumn cKYC;
        private System.Windows.Forms.DataGridViewTextBoxColumn cKJF;
        private System.Windows.Forms.DataGridViewTextBoxColumn cEDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn cFD;
        private System.Windows.Forms.DataGridViewTextBoxColumn cZK;
        private System.Windows.Forms.DataGridViewTextBoxColumn cRowNumber;

        /// <summary>
        /// Holds the cID and cNAME pairs picked on the last successful OK; null if OK was never
        /// pressed.
        /// </summary>
        public List<QualeTra.Base.ControlItem> CiSeleteItems
        {
            get { return m_ciSeleteItems; }
        }
        public string StrSex
        {
            get { return m_strSex; }
        }
        public string StrPhoneNumber
        {
            get { return m_strPhoneNumber; }
        }
        public string StrCardNo
        {
            get { return m_strCardNo; }
        }
        /// <summary>
        /// Single returns the highlighted row, Muilty returns every ticked row of the page shown.
        /// </summary>
        private WelteLor.Presenter.CommonForms.MemberShipItemSelectListPresenter m_presenter;

        /// <summary>
        /// The query helper the picker pages through: its presenter.
        /// </summary>
        private WelteLor.Presenter.CommonForms.MemberShipItemSelectListPresenter Command
        {
            get
            {
                if (m_presenter == null) m_presenter = new WelteLor.Presenter.CommonForms.MemberShipItemSelectListPresenter(this);
                return m_presenter;
            }
        }

        public int PageSize
        {
            get { return 20; }
        }

        public HyItemSelectList(WelteLor.Common.SeleteCountEnum eSeleteCount)
        {
            InitializeComponent();

            m_eSeleteCount = eSeleteCount;
        }
        /// <summary>
        /// Only sets the IDs to pre-tick; the selection mode is not set here.
        /// </summary>
        public HyItemSelectList(List<String> strCheckedIDList)
        {
            InitializeComponent();

            m_strCheckedIDList = strCheckedIDList;
        }
        /// <summary>
        /// iPageNum is the page to load (below 1 the first); ReturnPageDataTable carries the number
        /// of rows found back in it, which the pager shows with the page loaded.
        /// </summary>
        private void DataInit(int iPageNum)
        {
            try
            {
                // Unbinding first means the grid stays empty if the load throws.
                dgDatas.DataSource = null;
                // "1=1" lets each filter be appended with a leading " and "; with empty search
                // text no filter is added and the whole view is paged through.
                string strWhere = "1=1";
                // These strings must match the combo items set in InitializeComponent exactly,
                // where SelectedIndex is set to 0 so a mode is chosen from the start.
                if (cmbQryType.SelectedItem.ToString() == "银卡号")
                {
                    if (tbValue.Text.Trim() != "")
                    {
                        // The text goes in as a parameter and is wrapped in % on the SQL side, so
                        // "123" matches any bank card number containing 123.
                        strWhere += " and CARD_NO like '%' + @CARD_NO + '%' ";

                        Command.Parameters.AddWithValue("@CARD_NO", tbValue.Text.Trim());
                    }
                }
                else if (cmbQryType.SelectedItem.ToString() == "会员卡号")
                {
                    if (tbValue.Text.Trim() != "")
                    {
                        strWhere += " and CARD_NODES like '%' + @CARD_NODES + '%' ";

                        Command.Parameters.AddWithValue("@CARD_NODES", tbValue.Text.Trim());
                    }
                }
                else if (cmbQryType.SelectedItem.ToString() == "客户姓名")
                {
                    if (tbValue.Text.Trim() != "")
                    {
                        strWhere += " and NAME like '%' + @NAME + '%' ";

                        Command.Parameters.AddWithValue("@NAME", tbValue.Text.Trim());
                    }
                }
                // Selects all view columns plus an empty WSEX column for cWSEX to bind to, 20 rows
                // per page, ordered by ID.
                int iPage = Math.Max(iPageNum, 1);
                dgDatas.DataSource =
                    Command.ReturnPageDataTable("ID", " A.*,''WSEX ", "Z_VIEW_CARDINFO A", strWhere, "ORDER BY ID", 20, ref iPageNum);
                ptPageInfo.PerPageRowCount = 20;
                ptPageInfo.FillPageCount(iPageNum, iPage);

                // cChecked has no DataPropertyName, so it is blank after every bind and this loop
                // is the only way ticks come back.
                if (dgDatas.Rows.Count != 0)
                {
                    if (m_strCheckedIDList.Count > 0)
                    {
                        for (int i = 0; i < dgDatas.Rows.Count; i++)
                        {
                            if (m_strCheckedIDList.Contains(dgDatas.Rows[i].Cells["cID"].Value.ToString()))
                            {
                                dgDatas.Rows[i].Cells["cChecked"].Value = true;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A load or SQL error is shown as a warning and leaves the grid empty.
                WelteLor.Models.Controller.ShowMessage_Warning(ex.Message);
            }
        }
        /// <summary>
        /// Changes only the rows of the page currently shown.
        /// </summary>
        private void cbAll_CheckedChanged(object sender, EventArgs e)
        {
            foreach (DataGridViewRow dgvr in dgDatas.Rows)
            {
                dgvr.Cells[cChecked.Name].Value = cbAll.Checked;
            }
        }
        private void dgDatas_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Row index -1 is the column header.
            if (e.RowIndex == -1)
            {
                return;
            }
            DataGridViewCheckBoxCell dgvcheckedcell = dgDatas.Rows[e.RowIndex].Cells["cChecked"] as DataGridViewCheckBoxCell;
            // Convert.ToBoolean turns an unset (null) cell into false, so the first double-click
            // ticks the row.
            dgvcheckedcell.Value = !Convert.ToBoolean(dgvcheckedcell.Value);
        }
        private void gbOK_Click(object sender, EventArgs e)
        {
            if (m_ciSeleteItems == null)
            {
                m_ciSeleteItems = new List<ControlItem>();
            }
            // Each press starts from an empty list, so an earlier rejected press leaves nothing
            // behind.
            m_ciSeleteItems.Clear();

            switch (m_eSeleteCount)
            {
                case SeleteCountEnum.Single:
                    {
                        // Uses the highlighted row whether or not it is ticked.
                        if (dgDatas.Rows.Count > 0 && dgDatas.CurrentRow != null)
                        {
                            m_ciSeleteItems.Add(new ControlItem(dgDatas.CurrentRow.Cells["cID"].Value.ToString(), dgDatas.CurrentRow.Cells["cNAME"].Value.ToString()));
                            m_strCardNo = Convert.ToString(dgDatas.CurrentRow.Cells["cCARDNODES"].Value);
                            m_strSex = Convert.ToString(dgDatas.CurrentRow.Cells["cSEX"].Value);
                            m_strPhoneNumber = Convert.ToString(dgDatas.CurrentRow.Cells["cTEL"].Value);
                        }
                    }
                    break;
                case SeleteCountEnum.Muilty:
                    {
                        if (dgDatas.Rows.Count > 0)
                        {
                            // Reads only the rows of the current page.
                            foreach (DataGridViewRow dgvRow in dgDatas.Rows)
                            {
                                if (Convert.ToBoolean(dgvRow.Cells["cChecked"].Value))
                                {
                                    m_ciSeleteItems.Add(new ControlItem(dgvRow.Cells["cID"].Value.ToString(), dgvRow.Cells["cNAME"].Value.ToString()));
                                }
                            }
                        }
                    }
                    break;
                default:
                    break;
            }

            // Catches an empty grid, nothing ticked, or a mode other than Single and Muilty; the
            // dialog stays open so the user can choose again.
            if (m_ciSeleteItems == null || m_ciSeleteItems.Count == 0)
            {
                WelteLor.Models.Controller.ShowMessage_Info("请选择人员");
                return;
            }

            // Setting DialogResult on a modal form closes it and returns OK to the caller's
            // ShowDialog.
            DialogResult = DialogResult.OK;
        }
        private void gbExit_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
        private void gbQry_Click(object sender, EventArgs e)
        {
            // A new query always starts from the first page.
            DataInit(0);
        }
        private void SrvItemSelectList_Shown(object sender, EventArgs e)
        {
            DataInit(0);
        }
        private void tbValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            // '\r' is the Enter key, so Enter in the search box runs the same query as the button.
            if (e.KeyChar == '\r')
            {
                this.gbQry_Click(gbQry, new EventArgs());
            }
        }
        /// <summary>
        /// e.PageNum goes straight to DataInit as the page to load.
        /// </summary>
        private void ptPageInfo_PageTurnButton_LinkClicked(object sender, PageTurn.PageTurnButtonEventArgs e)
        {
            DataInit(e.PageNum);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbQryType = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbValue = new System.Windows.Forms.TextBox();
            this.gbQry = new WelteLor.Controls.JY1Button();
            this.cbAll = new System.Windows.Forms.CheckBox();
            this.dgDatas = new System.Windows.Forms.DataGridView();
            this.gbOK = new WelteLor.Controls.JY1Button();
            this.gbExit = new WelteLor.Controls.JY1Button();
            this.ptPageInfo = new PageTurn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cChecked = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cCARDNODES = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cCARDNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cSEX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cNAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cWSEX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cTEL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cKN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cKYE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cKYC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cKJF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cEDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cFD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cZK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cRowNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDatas)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.flowLayoutPanel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(900, 40);
            this.panel1.TabIndex = 0;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.label1);
            this.flowLayoutPanel1.Controls.Add(this.cmbQryType);
            this.flowLayoutPanel1.Controls.Add(this.label2);
            this.flowLayoutPanel1.Controls.Add(this.tbValue);
            this.flowLayoutPanel1.Controls.Add(this.gbQry);
            this.flowLayoutPanel1.Controls.Add(this.cbAll);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Name = "label1";
            this.label1.Text = "查询方式";
            // 
            // cmbQryType
            // 
            this.cmbQryType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbQryType.FormattingEnabled = true;
            this.cmbQryType.Items.AddRange(new object[] {
            "银卡号",
            "会员卡号",
            "客户姓名"});
            this.cmbQryType.Name = "cmbQryType";
            this.cmbQryType.Size = new System.Drawing.Size(100, 20);
            this.cmbQryType.SelectedIndex = 0;
            this.cmbQryType.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Name = "label2";
            this.label2.Text = "查询内容";
            // 
            // tbValue
            // 
            this.tbValue.Name = "tbValue";
            this.tbValue.Size = new System.Drawing.Size(160, 21);
            this.tbValue.TabIndex = 2;
            this.tbValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbValue_KeyPress);
            // 
            // gbQry
            // 
            this.gbQry.Name = "gbQry";
            this.gbQry.Size = new System.Drawing.Size(75, 25);
            this.gbQry.TabIndex = 3;
            this.gbQry.Text = "查询";
            this.gbQry.Click += new System.EventHandler(this.gbQry_Click);
            // 
            // cbAll
            // 
            this.cbAll.AutoSize = true;
            this.cbAll.Name = "cbAll";
            this.cbAll.TabIndex = 4;
            this.cbAll.Text = "全选";
            this.cbAll.UseVisualStyleBackColor = true;
            this.cbAll.CheckedChanged += new System.EventHandler(this.cbAll_CheckedChanged);
            // 
            // dgDatas
            // 
            this.dgDatas.AllowUserToAddRows = false;
            this.dgDatas.AllowUserToDeleteRows = false;
            this.dgDatas.AutoGenerateColumns = false;
            this.dgDatas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgDatas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgDatas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cID,
            this.cChecked,
            this.cCARDNODES,
            this.cCARDNO,
            this.cSEX,
            this.cNAME,
            this.cWSEX,
            this.cTEL,
            this.cKN,
            this.cKYE,
            this.cKYC,
            this.cKJF,
            this.cEDate,
            this.cFD,
            this.cZK,
            this.cRowNumber});
            this.dgDatas.Location = new System.Drawing.Point(0, 40);
            this.dgDatas.MultiSelect = false;
            this.dgDatas.Name = "dgDatas";
            this.dgDatas.RowHeadersVisible = false;
            this.dgDatas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgDatas.Size = new System.Drawing.Size(900, 420);
            this.dgDatas.TabIndex = 1;
            this.dgDatas.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgDatas_CellMouseDoubleClick);
            // 
            // cID
            // 
            this.cID.DataPropertyName = "ID";
            this.cID.HeaderText = "ID";
            this.cID.Name = "cID";
            this.cID.Visible = false;
            // 
            // cChecked
            // 
            this.cChecked.HeaderText = "选择";
            this.cChecked.Name = "cChecked";
            // 
            // cCARDNODES
            // 
            this.cCARDNODES.DataPropertyName = "CARD_NODES";
            this.cCARDNODES.HeaderText = "会员卡号";
            this.cCARDNODES.Name = "cCARDNODES";
            this.cCARDNODES.ReadOnly = true;
            // 
            // cCARDNO
            // 
            this.cCARDNO.DataPropertyName = "CARD_NO";
            this.cCARDNO.HeaderText = "银卡号";
            this.cCARDNO.Name = "cCARDNO";
            this.cCARDNO.ReadOnly = true;
            // 
            // cSEX
            // 
            this.cSEX.DataPropertyName = "SEX";
            this.cSEX.HeaderText = "性别";
            this.cSEX.Name = "cSEX";
            this.cSEX.ReadOnly = true;
            this.cSEX.Visible = false;
            // 
            // cNAME
            // 
            this.cNAME.DataPropertyName = "NAME";
            this.cNAME.HeaderText = "客户姓名";
            this.cNAME.Name = "cNAME";
            this.cNAME.ReadOnly = true;
            // 
            // cWSEX
            // 
            this.cWSEX.DataPropertyName = "WSEX";
            this.cWSEX.HeaderText = "性别";
            this.cWSEX.Name = "cWSEX";
            this.cWSEX.ReadOnly = true;
            // 
            // cTEL
            // 
            this.cTEL.DataPropertyName = "TEL";
            this.cTEL.HeaderText = "电话号码";
            this.cTEL.Name = "cTEL";
            this.cTEL.ReadOnly = true;
            // 
            // cKN
            // 
            this.cKN.DataPropertyName = "KN";
            this.cKN.HeaderText = "卡类型";
            this.cKN.Name = "cKN";
            this.cKN.ReadOnly = true;
            // 
            // cKYE
            // 
            this.cKYE.DataPropertyName = "KYE";
            this.cKYE.HeaderText = "卡余额";
            this.cKYE.Name = "cKYE";
            this.cKYE.ReadOnly = true;
            // 
            // cKYC
            // 
            this.cKYC.DataPropertyName = "KYC";
            this.cKYC.HeaderText = "卡余次";
            this.cKYC.Name = "cKYC";
            this.cKYC.ReadOnly = true;
            // 
            // cKJF
            // 
            this.cKJF.DataPropertyName = "KJF";
            this.cKJF.HeaderText = "卡积分";
            this.cKJF.Name = "cKJF";
            this.cKJF.ReadOnly = true;
            // 
            // cEDate
            // 
            this.cEDate.DataPropertyName = "EDATE";
            this.cEDate.HeaderText = "到期日期";
            this.cEDate.Name = "cEDate";
            this.cEDate.ReadOnly = true;
            // 
            // cFD
            // 
            this.cFD.HeaderText = "分店";
            this.cFD.Name = "cFD";
            this.cFD.ReadOnly = true;
            // 
            // cZK
            // 
            this.cZK.HeaderText = "折扣";
            this.cZK.Name = "cZK";
            this.cZK.ReadOnly = true;
            // 
            // cRowNumber
            // 
            this.cRowNumber.HeaderText = "序号";
            this.cRowNumber.Name = "cRowNumber";
            this.cRowNumber.ReadOnly = true;
            this.cRowNumber.Visible = false;
            // 
            // ptPageInfo
            // 
            this.ptPageInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ptPageInfo.Location = new System.Drawing.Point(0, 465);
            this.ptPageInfo.Name = "ptPageInfo";
            this.ptPageInfo.Size = new System.Drawing.Size(700, 30);
            this.ptPageInfo.TabIndex = 2;
            this.ptPageInfo.PageTurnButton_LinkClicked += this.ptPageInfo_PageTurnButton_LinkClicked;
            // 
            // gbOK
            // 
            this.gbOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.gbOK.Location = new System.Drawing.Point(720, 467);
            this.gbOK.Name = "gbOK";
            this.gbOK.Size = new System.Drawing.Size(75, 25);
            this.gbOK.TabIndex = 3;
            this.gbOK.Text = "确定";
            this.gbOK.Click += new System.EventHandler(this.gbOK_Click);
            // 
            // gbExit
            // 
            this.gbExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.gbExit.Location = new System.Drawing.Point(810, 467);
            this.gbExit.Name = "gbExit";
            this.gbExit.Size = new System.Drawing.Size(75, 25);
            this.gbExit.TabIndex = 4;
            this.gbExit.Text = "退出";
            this.gbExit.Click += new System.EventHandler(this.gbExit_Click);
            // 
            // HyItemSelectList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dgDatas);
            this.Controls.Add(this.ptPageInfo);
            this.Controls.Add(this.gbOK);
            this.Controls.Add(this.gbExit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HyItemSelectList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "会员选择";
            this.Shown += new System.EventHandler(this.SrvItemSelectList_Shown);
            this.panel1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDatas)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
