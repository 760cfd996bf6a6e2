/*
 * Shows a paged grid of records returned by the Hairstyle API's data_dnolist call (the hairstyle
 * records' API is HairstyleListPresenter, with this form as its view: the members' bills). A card
 * number given at construction hides the search panels and limits results to that card. Otherwise
 * the Shown handler fills the query-type list, and each search trigger (button, Enter key, pager
 * link) reruns DataInit. DataInit builds the query model from the controls and binds the returned
 * table. The link columns open the bill's perm (烫发) or colour (染发) record, and the list then
 * reloads at page one.
 */
using QualeTra.Properties;
using WelteLor.Common;
using WelteLor.Controls;
using WelteLor.Model;
using WelteLor.Presenter.CustomerSrv;
using System;
using System.Data;
using System.Windows.Forms;

namespace QualeTra.Forms
{
    public partial class HairstyleListForm : Form, QualeTra.Base.IPowerCheck, IHairstyleListView
    {
        /// <summary>
        /// Empty selects filter mode. Any other value, null included, makes DataInit hide the
        /// filter panels.
        /// </summary>
        string m_strCardNo;

        public HairstyleListForm(string cardNo = "")
        {
            InitializeComponent();
            // LayoutControls must run after InitializeComponent, because it overwrites the docks,
            // sizes and column widths that ApplyResources set there; in the other order the
            // resource values would win.
            LayoutControls();
            // Read only from Shown onward, so assigning it after the controls are built still
            // takes effect before the first query.
            m_strCardNo = cardNo;
        }

        /// <summary>
        /// 每页行数
        /// </summary>
        public int PageSize
        {
            // The page size lives only in the pager control; the form keeps no copy, so changing
            // it on the pager changes what the next query asks for.
            get { return ptPageInfo.ProPageCount; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Grants access unconditionally for the IPowerCheck contract.
        /// </summary>
        public bool PowerCheck()
        {
            return true;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HairstyleListForm));
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dgDatas = new System.Windows.Forms.DataGridView();
            this.cID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cDNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cSDNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cKH_TYPE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cCARDNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cKH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cKH_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cKH_TEL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cXS_CPS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cSUM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cM_HJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cM_CHJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cMONEY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cSXJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cSXY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cSDJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cSCZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cSZS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cSQK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cMDATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cPerm = new System.Windows.Forms.DataGridViewLinkColumn();
            this.cColor = new System.Windows.Forms.DataGridViewLinkColumn();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnQry = new WelteLor.Controls.JY1Button();
            this.cmbType = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lbValue = new System.Windows.Forms.Label();
            this.tbValue = new System.Windows.Forms.TextBox();
            this.ptPageInfo = new PageTurn();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.lbDate1 = new System.Windows.Forms.Label();
            this.dtpBegin = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.dtpEnd = new System.Windows.Forms.DateTimePicker();
            this.pValue = new System.Windows.Forms.Panel();
            this.pDate = new System.Windows.Forms.Panel();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDatas)).BeginInit();
            this.panel3.SuspendLayout();
            this.ptPageInfo.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.pValue.SuspendLayout();
            this.pDate.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.AutoSize = true;
            this.panel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(196)))), ((int)(((byte)(125)))));
            this.panel2.Controls.Add(this.panel1);
            this.panel2.Controls.Add(this.panel3);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.LightYellow;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.dgDatas);
            this.panel1.Controls.Add(this.ptPageInfo);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // dgDatas
            // 
            this.dgDatas.AllowUserToAddRows = false;
            this.dgDatas.AllowUserToDeleteRows = false;
            this.dgDatas.AllowUserToResizeColumns = false;
            this.dgDatas.AllowUserToResizeRows = false;
            this.dgDatas.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgDatas.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders;
            this.dgDatas.BackgroundColor = System.Drawing.Color.LightYellow;
            this.dgDatas.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgDatas.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgDatas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgDatas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cID,
            this.cDNO,
            this.cSDNO,
            this.cKH_TYPE,
            this.cCARDNO,
            this.cKH,
            this.cKH_NAME,
            this.cKH_TEL,
            this.cXS_CPS,
            this.cSUM,
            this.cM_HJ,
            this.cM_CHJ,
            this.cMONEY,
            this.cSXJ,
            this.cSXY,
            this.cSDJ,
            this.cSCZ,
            this.cSZS,
            this.cSQK,
            this.cMDATE,
            this.cPerm,
            this.cColor});
            this.dgDatas.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            resources.ApplyResources(this.dgDatas, "dgDatas");
            this.dgDatas.GridColor = System.Drawing.Color.Goldenrod;
            this.dgDatas.Name = "dgDatas";
            this.dgDatas.ReadOnly = true;
            this.dgDatas.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dgDatas.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgDatas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgDatas.TabStop = false;
            this.dgDatas.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgDatas_CellContentClick);
            // 
            // cID
            // 
            this.cID.DataPropertyName = "DNO";
            resources.ApplyResources(this.cID, "cID");
            this.cID.Name = "cID";
            this.cID.ReadOnly = true;
            // 
            // cDNO
            // 
            this.cDNO.DataPropertyName = "DPOS_ACCOUNTS";
            resources.ApplyResources(this.cDNO, "cDNO");
            this.cDNO.Name = "cDNO";
            this.cDNO.ReadOnly = true;
            // 
            // cSDNO
            // 
            this.cSDNO.DataPropertyName = "SDNO";
            resources.ApplyResources(this.cSDNO, "cSDNO");
            this.cSDNO.Name = "cSDNO";
            this.cSDNO.ReadOnly = true;
            // 
            // cKH_TYPE
            // 
            this.cKH_TYPE.DataPropertyName = "KH_TYPE";
            resources.ApplyResources(this.cKH_TYPE, "cKH_TYPE");
            this.cKH_TYPE.Name = "cKH_TYPE";
            this.cKH_TYPE.ReadOnly = true;
            // 
            // cCARDNO
            // 
            this.cCARDNO.DataPropertyName = "CARDNO";
            resources.ApplyResources(this.cCARDNO, "cCARDNO");
            this.cCARDNO.Name = "cCARDNO";
            this.cCARDNO.ReadOnly = true;
            // 
            // cKH
            // 
            this.cKH.DataPropertyName = "KH";
            resources.ApplyResources(this.cKH, "cKH");
            this.cKH.Name = "cKH";
            this.cKH.ReadOnly = true;
            // 
            // cKH_NAME
            // 
            this.cKH_NAME.DataPropertyName = "KH_NAME";
            resources.ApplyResources(this.cKH_NAME, "cKH_NAME");
            this.cKH_NAME.Name = "cKH_NAME";
            this.cKH_NAME.ReadOnly = true;
            // 
            // cKH_TEL
            // 
            this.cKH_TEL.DataPropertyName = "KH_TEL";
            resources.ApplyResources(this.cKH_TEL, "cKH_TEL");
            this.cKH_TEL.Name = "cKH_TEL";
            this.cKH_TEL.ReadOnly = true;
            // 
            // cXS_CPS
            // 
            this.cXS_CPS.DataPropertyName = "XS_CPS";
            resources.ApplyResources(this.cXS_CPS, "cXS_CPS");
            this.cXS_CPS.Name = "cXS_CPS";
            this.cXS_CPS.ReadOnly = true;
            // 
            // cSUM
            // 
            this.cSUM.DataPropertyName = "SUM";
            resources.ApplyResources(this.cSUM, "cSUM");
            this.cSUM.Name = "cSUM";
            this.cSUM.ReadOnly = true;
            // 
            // cM_HJ
            // 
            this.cM_HJ.DataPropertyName = "M_HJ";
            resources.ApplyResources(this.cM_HJ, "cM_HJ");
            this.cM_HJ.Name = "cM_HJ";
            this.cM_HJ.ReadOnly = true;
            // 
            // cM_CHJ
            // 
            this.cM_CHJ.DataPropertyName = "M_CHJ";
            resources.ApplyResources(this.cM_CHJ, "cM_CHJ");
            this.cM_CHJ.Name = "cM_CHJ";
            this.cM_CHJ.ReadOnly = true;
            // 
            // cMONEY
            // 
            this.cMONEY.DataPropertyName = "MONEY";
            resources.ApplyResources(this.cMONEY, "cMONEY");
            this.cMONEY.Name = "cMONEY";
            this.cMONEY.ReadOnly = true;
            // 
            // cSXJ
            // 
            this.cSXJ.DataPropertyName = "SXJ";
            resources.ApplyResources(this.cSXJ, "cSXJ");
            this.cSXJ.Name = "cSXJ";
            this.cSXJ.ReadOnly = true;
            // 
            // cSXY
            // 
            this.cSXY.DataPropertyName = "SXY";
            resources.ApplyResources(this.cSXY, "cSXY");
            this.cSXY.Name = "cSXY";
            this.cSXY.ReadOnly = true;
            // 
            // cSDJ
            // 
            this.cSDJ.DataPropertyName = "SDJ";
            resources.ApplyResources(this.cSDJ, "cSDJ");
            this.cSDJ.Name = "cSDJ";
            this.cSDJ.ReadOnly = true;
            // 
            // cSCZ
            // 
            this.cSCZ.DataPropertyName = "SCZ";
            resources.ApplyResources(this.cSCZ, "cSCZ");
            this.cSCZ.Name = "cSCZ";
            this.cSCZ.ReadOnly = true;
            // 
            // cSZS
            // 
            this.cSZS.DataPropertyName = "SZS";
            resources.ApplyResources(this.cSZS, "cSZS");
            this.cSZS.Name = "cSZS";
            this.cSZS.ReadOnly = true;
            // 
            // cSQK
            // 
            this.cSQK.DataPropertyName = "SQK";
            resources.ApplyResources(this.cSQK, "cSQK");
            this.cSQK.Name = "cSQK";
            this.cSQK.ReadOnly = true;
            // 
            // cMDATE
            // 
            this.cMDATE.DataPropertyName = "MDATE";
            resources.ApplyResources(this.cMDATE, "cMDATE");
            this.cMDATE.Name = "cMDATE";
            this.cMDATE.ReadOnly = true;
            // 
            // cPerm
            // 
            this.cPerm.ActiveLinkColor = System.Drawing.Color.Goldenrod;
            this.cPerm.LinkBehavior = System.Windows.Forms.LinkBehavior.SystemDefault;
            this.cPerm.LinkColor = System.Drawing.Color.Goldenrod;
            resources.ApplyResources(this.cPerm, "cPerm");
            this.cPerm.Name = "cPerm";
            this.cPerm.ReadOnly = true;
            this.cPerm.TrackVisitedState = false;
            this.cPerm.UseColumnTextForLinkValue = true;
            // 
            // cColor
            // 
            this.cColor.ActiveLinkColor = System.Drawing.Color.Goldenrod;
            this.cColor.LinkBehavior = System.Windows.Forms.LinkBehavior.SystemDefault;
            this.cColor.LinkColor = System.Drawing.Color.Goldenrod;
            resources.ApplyResources(this.cColor, "cColor");
            this.cColor.Name = "cColor";
            this.cColor.ReadOnly = true;
            this.cColor.TrackVisitedState = false;
            this.cColor.UseColumnTextForLinkValue = true;
            // 
            // panel3
            // 
            this.panel3.AutoSize = true;
            this.panel3.Controls.Add(this.btnQry);
            this.panel3.Controls.Add(this.flowLayoutPanel1);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // btnQry
            // 
            this.btnQry.BolPowerSet = false;
            this.btnQry.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(196)))), ((int)(((byte)(125)))));
            this.btnQry.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(196)))), ((int)(((byte)(125)))));
            this.btnQry.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.btnQry, "btnQry");
            this.btnQry.StrPowerCode = "";
            this.btnQry.UseVisualStyleBackColor = true;
            this.btnQry.Click += new System.EventHandler(this.btnQry_Click);
            // 
            // cmbType
            // 
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.FormattingEnabled = true;
            resources.ApplyResources(this.cmbType, "cmbType");
            this.cmbType.Name = "cmbType";
            this.cmbType.SelectedIndexChanged += new System.EventHandler(this.cmbType_SelectedIndexChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.label1.Name = "label1";
            // 
            // lbValue
            // 
            resources.ApplyResources(this.lbValue, "lbValue");
            this.lbValue.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lbValue.Name = "lbValue";
            // 
            // tbValue
            // 
            resources.ApplyResources(this.tbValue, "tbValue");
            this.tbValue.Name = "tbValue";
            this.tbValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbValue_KeyPress);
            // 
            // ptPageInfo
            // 
            this.ptPageInfo.BackColor = System.Drawing.Color.LightYellow;
            this.ptPageInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
            resources.ApplyResources(this.ptPageInfo, "ptPageInfo");
            this.ptPageInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(196)))), ((int)(((byte)(125)))));
            this.ptPageInfo.LabelColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(196)))), ((int)(((byte)(125)))));
            this.ptPageInfo.Name = "ptPageInfo";
            this.ptPageInfo.PageTurnButton_LinkClicked += new PageTurn.PageTurnButtonEventHandler(this.ptPageInfo_PageTurnButton_LinkClicked);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel1.Controls.Add(this.cmbType);
            this.flowLayoutPanel1.Controls.Add(this.lbValue);
            this.flowLayoutPanel1.Controls.Add(this.tbValue);
            this.flowLayoutPanel1.Controls.Add(this.pValue);
            this.flowLayoutPanel1.Controls.Add(this.lbDate1);
            this.flowLayoutPanel1.Controls.Add(this.dtpBegin);
            this.flowLayoutPanel1.Controls.Add(this.label4);
            this.flowLayoutPanel1.Controls.Add(this.dtpEnd);
            this.flowLayoutPanel1.Controls.Add(this.pDate);
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // lbDate1
            // 
            resources.ApplyResources(this.lbDate1, "lbDate1");
            this.lbDate1.Name = "lbDate1";
            // 
            // dtpBegin
            // 
            this.dtpBegin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            resources.ApplyResources(this.dtpBegin, "dtpBegin");
            this.dtpBegin.Name = "dtpBegin";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // dtpEnd
            // 
            this.dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            resources.ApplyResources(this.dtpEnd, "dtpEnd");
            this.dtpEnd.Name = "dtpEnd";
            // 
            // pValue
            // 
            this.pValue.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pValue.Controls.Add(this.cmbType);
            this.pValue.Controls.Add(this.lbValue);
            this.pValue.Controls.Add(this.tbValue);
            resources.ApplyResources(this.pValue, "pValue");
            this.pValue.Name = "pValue";
            // 
            // pDate
            // 
            this.pDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pDate.Controls.Add(this.lbDate1);
            this.pDate.Controls.Add(this.dtpBegin);
            this.pDate.Controls.Add(this.label4);
            this.pDate.Controls.Add(this.dtpEnd);
            resources.ApplyResources(this.pDate, "pDate");
            this.pDate.Name = "pDate";
            // 
            // HairstyleListForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            resources.ApplyResources(this, "$this");
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(196)))), ((int)(((byte)(125)))));
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HairstyleListForm";
            this.ShowInTaskbar = false;
            this.Shown += new System.EventHandler(this.HairstyleListForm_Shown);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgDatas)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ptPageInfo.ResumeLayout(false);
            this.ptPageInfo.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.pValue.ResumeLayout(false);
            this.pValue.PerformLayout();
            this.pDate.ResumeLayout(false);
            this.pDate.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private void HairstyleListForm_Shown(object sender, EventArgs e)
        {
            // The combo is filled only in filter mode, so in card mode SelectedItem stays null and
            // DataInit sends no filter fields.
            if (string.IsNullOrEmpty(m_strCardNo))
            {
                // SetCmb must run before DataInit, so that DataInit finds a selected item and
                // sends the query type, value and dates on the first load.
                SetCmb();
                DataInit(1);
            }
            else
            {
                DataInit(1);
            }
        }

        /// <summary>
        /// Must run only once, since each call appends another item.
        /// </summary>
        private void SetCmb()
        {
            cmbType.DisplayMember = "Text";
            cmbType.ValueMember = "Value";
            // With this single item, index 0 is always the card-code query, so the value box
            // starts with its IME disabled.
            cmbType.Items.Add(new { Text = "剪发记录", Value = "CARD_CODE" });
            cmbType.SelectedIndex = 0;
            // Replaces the label that the SelectedIndexChanged handler set when the previous line
            // fired it.
            lbValue.Text = "按会员卡号查询";
        }

        private void DataInit(int iPageNum)
        {
            CMd_HairstyleDnoList mdl = new CMd_HairstyleDnoList();
            mdl.pagenum = iPageNum;
            // In filter mode this sends the empty string, so the server gets a card number field
            // in both modes.
            mdl.cardno = m_strCardNo;
            // Card mode sends only the card number and page, with no type, value or dates.
            if (m_strCardNo != "")
            {
                // Hidden again on every call; m_strCardNo is set only in the constructor, so
                // nothing ever shows these panels again.
                pValue.Visible = false;
                pDate.Visible = false;
            }
            else if (cmbType.SelectedItem != null)
            {
                // The item is an anonymous type, so its Value property can only be read through
                // dynamic binding.
                dynamic item = cmbType.SelectedItem;
                mdl.qry_type = item.Value.ToString();
                // Trimmed, so a value of only spaces goes out as an empty string.
                mdl.qry_values = tbValue.Text.Trim();
                // The pickers use Short format, so the dates go out as culture-formatted display
                // text rather than DateTime values.
                mdl.begindate = dtpBegin.Text;
                mdl.enddate = dtpEnd.Text;
            }
            // A new presenter is made for each query, with this form as its view.
            HairstyleListPresenter api = new HairstyleListPresenter(this);
            CResultInfo rslt = api.data_dnolist(mdl);
            // On OK the table and page count are bound. On NON the grid and pager are cleared. On
            // any other status the previous rows stay and only the message is shown.
            if (rslt.status == JY_RESULT.OK)
            {
                // On OK, result is cast to a DataTable, so any other type there throws
                // InvalidCastException.
                DataTable dtb = (DataTable)(rslt.result);
                dgDatas.DataSource = dtb;
                // The pager gets the row count and page number from the result, so it shows the
                // page the server reports rather than iPageNum.
                ptPageInfo.FillPageCount(rslt.rowsscount, rslt.pagenum);
            }
            else if (rslt.status == JY_RESULT.NON)
            {
                dgDatas.DataSource = null;
                ptPageInfo.FillPageCount(0, 0);
            }
            else
            {
                MessageService.ShowMessage(rslt.message);
            }
        }

        private void tsbExit_Click(object sender, EventArgs e)
        {
        }

        private void ControlManager()
        {
        }

        private void cmbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // cmbType.Text is the item's Text member; for example, 剪发记录 gives 按剪发记录查询.
            lbValue.Text = "按" + cmbType.Text + "查询";
            // Index 0 is the card-number query, so input methods are switched off there; any other
            // index turns them on.
            if (cmbType.SelectedIndex == 0)
            {
                tbValue.ImeMode = ImeMode.Disable;
            }
            else
            {
                tbValue.ImeMode = ImeMode.On;
            }
        }

        private void btnQry_Click(object sender, EventArgs e)
        {
            // A new search always starts from page one, whatever page the pager is on.
            DataInit(1);
        }

        private void tbValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the value box searches from page one.
            if (e.KeyChar == '\r') DataInit(1);
        }

        private void ptPageInfo_PageTurnButton_LinkClicked(object sender, PageTurn.PageTurnButtonEventArgs e)
        {
            // The filters are read again from the controls, so edits made since the last search
            // apply to the new page too.
            DataInit(e.iPageCurrentNumber);
        }

        private void dgDatas_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // The link columns are cPerm (烫发) and cColor (染发), the last two: each opens the bill's
            // record of its kind for the row's DNO (cID).
            if (e.RowIndex < 0 || (e.ColumnIndex != cPerm.Index && e.ColumnIndex != cColor.Index)) return;
            // A blank DNO opens no dialog, but the reload below still runs.
            if (!this.dgDatas.Rows[e.RowIndex].Cells["cID"].Value.ToString().Trim().Equals(""))
            {
                // The second argument is true only for a click in cPerm; a click in cColor, the
                // only other column that gets here, opens the colour record. The using block
                // disposes the dialog once it closes.
                using (HairRecordSetForm c_ADFrom = new HairRecordSetForm(this.dgDatas.Rows[e.RowIndex].Cells["cID"].Value.ToString().Trim(), e.ColumnIndex == cPerm.Index))
                {
                    if (c_ADFrom.ShowDialog(this) == DialogResult.OK) { }
                }
            }
            // Reloads page one after the dialog whatever its result, so the user's current
            // page is lost.
            DataInit(1);
        }
    }
}
