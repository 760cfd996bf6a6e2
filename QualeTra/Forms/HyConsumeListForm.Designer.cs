namespace QualeTra.Forms
{
    partial class HyConsumeListForm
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HyConsumeListForm));
            this.tpChangeFeeDetail = new System.Windows.Forms.TabPage();
            this.dgChangeFee = new myMultiColHeaderDgv.MultiColHeaderDgv();
            this.cChangeFeeKF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cChangeFeeKDXM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cChangeFeeMDATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tpTransferDetail = new System.Windows.Forms.TabPage();
            this.dgTransfer = new myMultiColHeaderDgv.MultiColHeaderDgv();
            this.cTransferKH_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cTransferCARDNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cTransferKZC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cTransferDF_CARDNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cTransferKCZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cTransferMDATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cTransferOPT_MAN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel6 = new System.Windows.Forms.Panel();
            this.tpSaveDetail = new System.Windows.Forms.TabPage();
            this.dgSave = new myMultiColHeaderDgv.MultiColHeaderDgv();
            this.cSaveSDNO1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cSaveSDNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cSaveMDATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cSaveMONEY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cSaveSXY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cSaveSQK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cSaveKCZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cSaveKZS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cSaveKP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cSaveOPT_MAN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cSaveYGs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel3 = new System.Windows.Forms.Panel();
            this.cbAllSave = new System.Windows.Forms.CheckBox();
            this.dtpBeginSave = new System.Windows.Forms.DateTimePicker();
            this.dtpEndSave = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnQrySave = new WelteLor.Controls.JY1Button();
            this.lbSaveSum = new System.Windows.Forms.Label();
            this.tpConsumesDetail = new System.Windows.Forms.TabPage();
            this.dgConsume = new myMultiColHeaderDgv.MultiColHeaderDgv();
            this.cSaveFD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cSaveJC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cYG1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cYG2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cYG3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cConsumeDetailCP_LB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cConsumeDNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cConsumeSDNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cConsumeMDATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cConsumeSUM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cConsumeMONEY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cConsumeKP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cConsumeOPT_MAN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel4 = new System.Windows.Forms.Panel();
            this.dgConsumeDetail = new myMultiColHeaderDgv.MultiColHeaderDgv();
            this.cConsumeDetailQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cConsumeDetailFD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cConsumeDetailJG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cConsumeDetailSUM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cConsumeDetailYZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cConsumeDetailZK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cConsumeDetailZPZF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cConsumeDetailPID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cConsumeDetailCPID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cConsumeDetailZKSM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cConsumeDetailCPMC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cbAllConsume = new System.Windows.Forms.CheckBox();
            this.dtpBeginConsume = new System.Windows.Forms.DateTimePicker();
            this.dtpEndConsume = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.btnQryConsume = new WelteLor.Controls.JY1Button();
            this.lbConsumeSum = new System.Windows.Forms.Label();
            this.tceCountAndProduct = new QualeTra.Controls.TabControlEx.TabControlEx();
            this.ptPageInfo = new PageTurn();
            this.tpPointDetail = new System.Windows.Forms.TabPage();
            this.dgPoint = new myMultiColHeaderDgv.MultiColHeaderDgv();
            this.cPointDNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cPointType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cPointJF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cPointMDATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cPointDes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmbPointType = new System.Windows.Forms.ComboBox();
            this.dtpPointBegin = new System.Windows.Forms.DateTimePicker();
            this.dtpPointEnd = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.btnPointQry = new WelteLor.Controls.JY1Button();
            this.label7 = new System.Windows.Forms.Label();
            this.cConsumeM_CHJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cConsumeM_HJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cConsumeSXJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cConsumeSXY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cConsumeSDJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cConsumeSCZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cConsumeSZS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cConsumeSQK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cConsumeDes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tpChangeFeeDetail.SuspendLayout();
            this.tpTransferDetail.SuspendLayout();
            this.tpSaveDetail.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tpConsumesDetail.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tpPointDetail.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tpChangeFeeDetail
            // 
            this.tpChangeFeeDetail.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tpChangeFeeDetail.Controls.Add(this.dgChangeFee);
            this.tpChangeFeeDetail.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tpChangeFeeDetail.Location = new System.Drawing.Point(4, 26);
            this.tpChangeFeeDetail.Name = "tpChangeFeeDetail";
            this.tpChangeFeeDetail.Size = new System.Drawing.Size(851, 365);
            this.tpChangeFeeDetail.TabIndex = 3;
            this.tpChangeFeeDetail.Text = "项目转让明细";
            // 
            // dgChangeFee
            // 
            this.dgChangeFee.AllowUserToAddRows = false;
            this.dgChangeFee.AllowUserToDeleteRows = false;
            this.dgChangeFee.AllowUserToResizeColumns = false;
            this.dgChangeFee.AllowUserToResizeRows = false;
            this.dgChangeFee.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.dgChangeFee.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgChangeFee.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgChangeFee.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dgChangeFee.ColumnHeadersHeight = 25;
            this.dgChangeFee.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgChangeFee.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cChangeFeeKF,
            this.cChangeFeeKDXM,
            this.cChangeFeeMDATE});
            this.dgChangeFee.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgChangeFee.Location = new System.Drawing.Point(0, 0);
            this.dgChangeFee.Name = "dgChangeFee";
            this.dgChangeFee.ReadOnly = true;
            this.dgChangeFee.RowHeadersVisible = false;
            this.dgChangeFee.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
            this.dgChangeFee.RowTemplate.Height = 25;
            this.dgChangeFee.Size = new System.Drawing.Size(851, 365);
            this.dgChangeFee.TabIndex = 5;
            // 
            // cChangeFeeKF
            // 
            this.cChangeFeeKF.DataPropertyName = "CHANGER";
            this.cChangeFeeKF.HeaderText = "转让（转出）";
            this.cChangeFeeKF.Name = "cChangeFeeKF";
            this.cChangeFeeKF.ReadOnly = true;
            this.cChangeFeeKF.Width = 150;
            // 
            // cChangeFeeKDXM
            // 
            this.cChangeFeeKDXM.DataPropertyName = "ZHUANXIANG";
            this.cChangeFeeKDXM.HeaderText = "转项";
            this.cChangeFeeKDXM.Name = "cChangeFeeKDXM";
            this.cChangeFeeKDXM.ReadOnly = true;
            this.cChangeFeeKDXM.Width = 400;
            // 
            // cChangeFeeMDATE
            // 
            this.cChangeFeeMDATE.DataPropertyName = "TM";
            this.cChangeFeeMDATE.HeaderText = "转让时间";
            this.cChangeFeeMDATE.Name = "cChangeFeeMDATE";
            this.cChangeFeeMDATE.ReadOnly = true;
            this.cChangeFeeMDATE.Width = 250;
            // 
            // tpTransferDetail
            // 
            this.tpTransferDetail.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tpTransferDetail.Controls.Add(this.dgTransfer);
            this.tpTransferDetail.Controls.Add(this.panel6);
            this.tpTransferDetail.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tpTransferDetail.Location = new System.Drawing.Point(4, 26);
            this.tpTransferDetail.Name = "tpTransferDetail";
            this.tpTransferDetail.Padding = new System.Windows.Forms.Padding(3);
            this.tpTransferDetail.Size = new System.Drawing.Size(851, 365);
            this.tpTransferDetail.TabIndex = 2;
            this.tpTransferDetail.Text = "储值转账明细";
            this.tpTransferDetail.UseVisualStyleBackColor = true;
            // 
            // dgTransfer
            // 
            this.dgTransfer.AllowUserToAddRows = false;
            this.dgTransfer.AllowUserToDeleteRows = false;
            this.dgTransfer.AllowUserToResizeColumns = false;
            this.dgTransfer.AllowUserToResizeRows = false;
            this.dgTransfer.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.dgTransfer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgTransfer.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgTransfer.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dgTransfer.ColumnHeadersHeight = 25;
            this.dgTransfer.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgTransfer.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cTransferKH_NAME,
            this.cTransferCARDNO,
            this.cTransferKZC,
            this.cTransferDF_CARDNO,
            this.cTransferKCZ,
            this.cTransferMDATE,
            this.cTransferOPT_MAN});
            this.dgTransfer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgTransfer.Location = new System.Drawing.Point(3, 3);
            this.dgTransfer.Name = "dgTransfer";
            this.dgTransfer.ReadOnly = true;
            this.dgTransfer.RowHeadersVisible = false;
            this.dgTransfer.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
            this.dgTransfer.RowTemplate.Height = 25;
            this.dgTransfer.Size = new System.Drawing.Size(845, 359);
            this.dgTransfer.TabIndex = 5;
            // 
            // cTransferKH_NAME
            // 
            this.cTransferKH_NAME.DataPropertyName = "H_NAME";
            this.cTransferKH_NAME.HeaderText = "操作员";
            this.cTransferKH_NAME.Name = "cTransferKH_NAME";
            this.cTransferKH_NAME.ReadOnly = true;
            this.cTransferKH_NAME.Width = 150;
            // 
            // cTransferCARDNO
            // 
            this.cTransferCARDNO.DataPropertyName = "CARDNO";
            this.cTransferCARDNO.HeaderText = "转出卡号";
            this.cTransferCARDNO.Name = "cTransferCARDNO";
            this.cTransferCARDNO.ReadOnly = true;
            this.cTransferCARDNO.Width = 200;
            // 
            // cTransferKZC
            // 
            this.cTransferKZC.DataPropertyName = "CD_MONEY";
            this.cTransferKZC.HeaderText = "储值";
            this.cTransferKZC.Name = "cTransferKZC";
            this.cTransferKZC.ReadOnly = true;
            this.cTransferKZC.Width = 80;
            // 
            // cTransferDF_CARDNO
            // 
            this.cTransferDF_CARDNO.DataPropertyName = "D_CARDNO";
            this.cTransferDF_CARDNO.HeaderText = "转入卡号";
            this.cTransferDF_CARDNO.Name = "cTransferDF_CARDNO";
            this.cTransferDF_CARDNO.ReadOnly = true;
            this.cTransferDF_CARDNO.Width = 200;
            // 
            // cTransferKCZ
            // 
            this.cTransferKCZ.DataPropertyName = "D_CD_MONEY";
            this.cTransferKCZ.HeaderText = "储值";
            this.cTransferKCZ.Name = "cTransferKCZ";
            this.cTransferKCZ.ReadOnly = true;
            this.cTransferKCZ.Width = 80;
            // 
            // cTransferMDATE
            // 
            this.cTransferMDATE.DataPropertyName = "TM";
            this.cTransferMDATE.HeaderText = "转账时间";
            this.cTransferMDATE.Name = "cTransferMDATE";
            this.cTransferMDATE.ReadOnly = true;
            this.cTransferMDATE.Width = 200;
            // 
            // cTransferOPT_MAN
            // 
            this.cTransferOPT_MAN.DataPropertyName = "RMK";
            this.cTransferOPT_MAN.HeaderText = "备注";
            this.cTransferOPT_MAN.Name = "cTransferOPT_MAN";
            this.cTransferOPT_MAN.ReadOnly = true;
            this.cTransferOPT_MAN.Width = 200;
            // 
            // panel6
            // 
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(3, 3);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(845, 0);
            this.panel6.TabIndex = 3;
            // 
            // tpSaveDetail
            // 
            this.tpSaveDetail.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tpSaveDetail.Controls.Add(this.dgSave);
            this.tpSaveDetail.Controls.Add(this.panel3);
            this.tpSaveDetail.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tpSaveDetail.Location = new System.Drawing.Point(4, 26);
            this.tpSaveDetail.Name = "tpSaveDetail";
            this.tpSaveDetail.Padding = new System.Windows.Forms.Padding(3);
            this.tpSaveDetail.Size = new System.Drawing.Size(851, 365);
            this.tpSaveDetail.TabIndex = 1;
            this.tpSaveDetail.Text = "储值明细";
            this.tpSaveDetail.UseVisualStyleBackColor = true;
            // 
            // dgSave
            // 
            this.dgSave.AllowUserToAddRows = false;
            this.dgSave.AllowUserToDeleteRows = false;
            this.dgSave.AllowUserToResizeColumns = false;
            this.dgSave.AllowUserToResizeRows = false;
            this.dgSave.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgSave.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.dgSave.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgSave.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgSave.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dgSave.ColumnHeadersHeight = 25;
            this.dgSave.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgSave.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cSaveSDNO,
            this.cSaveMDATE,
            this.cSaveMONEY,
            this.cSaveSXY,
            this.cSaveSQK,
            this.cSaveKCZ,
            this.cSaveKZS,
            this.cSaveKP,
            this.cSaveOPT_MAN,
            this.cSaveYGs,
            this.cSaveSDNO1});
            this.dgSave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgSave.Location = new System.Drawing.Point(3, 44);
            this.dgSave.Name = "dgSave";
            this.dgSave.ReadOnly = true;
            this.dgSave.RowHeadersVisible = false;
            this.dgSave.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
            this.dgSave.RowTemplate.Height = 25;
            this.dgSave.Size = new System.Drawing.Size(845, 318);
            this.dgSave.TabIndex = 5;
            // 
            // cSaveSDNO1
            // 
            this.cSaveSDNO1.DataPropertyName = "SCO_NAME";
            this.cSaveSDNO1.HeaderText = "储值单号";
            this.cSaveSDNO1.Name = "cSaveSDNO1";
            this.cSaveSDNO1.ReadOnly = true;
            this.cSaveSDNO1.Width = 200;
            // 
            // cSaveSDNO
            // 
            this.cSaveSDNO.DataPropertyName = "SAVEMODE";
            this.cSaveSDNO.HeaderText = "储值方式";
            this.cSaveSDNO.Name = "cSaveSDNO";
            this.cSaveSDNO.ReadOnly = true;
            this.cSaveSDNO.Width = 200;
            // 
            // cSaveMDATE
            // 
            this.cSaveMDATE.DataPropertyName = "TM";
            this.cSaveMDATE.HeaderText = "储值时间";
            this.cSaveMDATE.Name = "cSaveMDATE";
            this.cSaveMDATE.ReadOnly = true;
            this.cSaveMDATE.Width = 250;
            // 
            // cSaveMONEY
            // 
            this.cSaveMONEY.DataPropertyName = "CD_MONEY";
            this.cSaveMONEY.HeaderText = "储值";
            this.cSaveMONEY.Name = "cSaveMONEY";
            this.cSaveMONEY.ReadOnly = true;
            this.cSaveMONEY.Width = 80;
            // 
            // cSaveSXY
            // 
            this.cSaveSXY.DataPropertyName = "ZS_MONEY";
            this.cSaveSXY.HeaderText = "赠";
            this.cSaveSXY.Name = "cSaveSXY";
            this.cSaveSXY.ReadOnly = true;
            this.cSaveSXY.Width = 80;
            // 
            // cSaveSQK
            // 
            this.cSaveSQK.DataPropertyName = "JIANS_MONEY";
            this.cSaveSQK.HeaderText = "减";
            this.cSaveSQK.Name = "cSaveSQK";
            this.cSaveSQK.ReadOnly = true;
            this.cSaveSQK.Width = 80;
            // 
            // cSaveKCZ
            // 
            this.cSaveKCZ.DataPropertyName = "ZIC_MONEY";
            this.cSaveKCZ.HeaderText = "实储";
            this.cSaveKCZ.Name = "cSaveKCZ";
            this.cSaveKCZ.ReadOnly = true;
            this.cSaveKCZ.Width = 80;
            // 
            // cSaveKZS
            // 
            this.cSaveKZS.DataPropertyName = "HAND_MONEY";
            this.cSaveKZS.HeaderText = "手续费";
            this.cSaveKZS.Name = "cSaveKZS";
            this.cSaveKZS.ReadOnly = true;
            this.cSaveKZS.Width = 80;
            // 
            // cSaveKP
            // 
            this.cSaveKP.DataPropertyName = "FP";
            this.cSaveKP.HeaderText = "发票";
            this.cSaveKP.Name = "cSaveKP";
            this.cSaveKP.ReadOnly = true;
            this.cSaveKP.Width = 80;
            // 
            // cSaveOPT_MAN
            // 
            this.cSaveOPT_MAN.DataPropertyName = "H_NAME";
            this.cSaveOPT_MAN.HeaderText = "销售员";
            this.cSaveOPT_MAN.Name = "cSaveOPT_MAN";
            this.cSaveOPT_MAN.ReadOnly = true;
            this.cSaveOPT_MAN.Width = 150;
            // 
            // cSaveYGs
            // 
            this.cSaveYGs.DataPropertyName = "SMO_NAME";
            this.cSaveYGs.HeaderText = "顾问";
            this.cSaveYGs.Name = "cSaveYGs";
            this.cSaveYGs.ReadOnly = true;
            this.cSaveYGs.Width = 150;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.cbAllSave);
            this.panel3.Controls.Add(this.dtpBeginSave);
            this.panel3.Controls.Add(this.dtpEndSave);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.btnQrySave);
            this.panel3.Controls.Add(this.lbSaveSum);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(3, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(845, 41);
            this.panel3.TabIndex = 4;
            // 
            // cbAllSave
            // 
            this.cbAllSave.AutoSize = true;
            this.cbAllSave.Checked = true;
            this.cbAllSave.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbAllSave.Location = new System.Drawing.Point(484, 11);
            this.cbAllSave.Name = "cbAllSave";
            this.cbAllSave.Size = new System.Drawing.Size(62, 21);
            this.cbAllSave.TabIndex = 4;
            this.cbAllSave.Text = "所有记录";
            this.cbAllSave.UseVisualStyleBackColor = true;
            this.cbAllSave.CheckedChanged += new System.EventHandler(this.cbAllSave_CheckedChanged);
            // 
            // dtpBeginSave
            // 
            this.dtpBeginSave.CalendarTrailingForeColor = System.Drawing.SystemColors.WindowText;
            this.dtpBeginSave.Enabled = false;
            this.dtpBeginSave.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpBeginSave.Location = new System.Drawing.Point(87, 11);
            this.dtpBeginSave.Name = "dtpBeginSave";
            this.dtpBeginSave.Size = new System.Drawing.Size(91, 23);
            this.dtpBeginSave.TabIndex = 0;
            // 
            // dtpEndSave
            // 
            this.dtpEndSave.CalendarTrailingForeColor = System.Drawing.SystemColors.WindowText;
            this.dtpEndSave.Enabled = false;
            this.dtpEndSave.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEndSave.Location = new System.Drawing.Point(258, 11);
            this.dtpEndSave.Name = "dtpEndSave";
            this.dtpEndSave.Size = new System.Drawing.Size(91, 23);
            this.dtpEndSave.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 17);
            this.label1.TabIndex = 2;
            this.label1.Text = "查询日期从:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(184, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 17);
            this.label2.TabIndex = 3;
            this.label2.Text = "至                  ";
            // 
            // btnQrySave
            // 
            this.btnQrySave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(187)))), ((int)(((byte)(89)))));
            this.btnQrySave.EffectBound = true;
            this.btnQrySave.ForeColor = System.Drawing.Color.White;
            this.btnQrySave.Location = new System.Drawing.Point(368, 6);
            this.btnQrySave.MouseColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(187)))), ((int)(((byte)(147)))));
            this.btnQrySave.Name = "btnQrySave";
            this.btnQrySave.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(187)))), ((int)(((byte)(89)))));
            this.btnQrySave.PressColor = System.Drawing.Color.YellowGreen;
            this.btnQrySave.ShowText = "查    询";
            this.btnQrySave.Size = new System.Drawing.Size(92, 28);
            this.btnQrySave.TabIndex = 1;
            this.btnQrySave.Click += new System.EventHandler(this.btnQrySave_Click);
            // 
            // lbSaveSum
            // 
            this.lbSaveSum.AutoSize = true;
            this.lbSaveSum.Font = new System.Drawing.Font("宋体 (FONTS3.NET)", 18F);
            this.lbSaveSum.Location = new System.Drawing.Point(489, 3);
            this.lbSaveSum.Name = "lbSaveSum";
            this.lbSaveSum.Size = new System.Drawing.Size(246, 30);
            this.lbSaveSum.TabIndex = 7;
            this.lbSaveSum.Text = "储值（12000000.00）";
            this.lbSaveSum.Visible = false;
            // 
            // tpConsumesDetail
            // 
            this.tpConsumesDetail.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tpConsumesDetail.Controls.Add(this.panel4);
            this.tpConsumesDetail.Controls.Add(this.dgConsume);
            this.tpConsumesDetail.Controls.Add(this.panel2);
            this.tpConsumesDetail.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tpConsumesDetail.Location = new System.Drawing.Point(4, 26);
            this.tpConsumesDetail.Name = "tpConsumesDetail";
            this.tpConsumesDetail.Padding = new System.Windows.Forms.Padding(3);
            this.tpConsumesDetail.Size = new System.Drawing.Size(851, 365);
            this.tpConsumesDetail.TabIndex = 0;
            this.tpConsumesDetail.Text = "消费明细";
            this.tpConsumesDetail.UseVisualStyleBackColor = true;
            // 
            // dgConsume
            // 
            this.dgConsume.AllowUserToAddRows = false;
            this.dgConsume.AllowUserToDeleteRows = false;
            this.dgConsume.AllowUserToResizeColumns = false;
            this.dgConsume.AllowUserToResizeRows = false;
            this.dgConsume.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgConsume.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.dgConsume.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgConsume.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgConsume.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dgConsume.ColumnHeadersHeight = 25;
            this.dgConsume.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgConsume.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cConsumeDNO,
            this.cConsumeSDNO,
            this.cConsumeMDATE,
            this.cConsumeSUM,
            this.cConsumeMONEY,
            this.cConsumeM_CHJ,
            this.cConsumeM_HJ,
            this.cConsumeSXJ,
            this.cConsumeSXY,
            this.cConsumeSDJ,
            this.cConsumeSCZ,
            this.cConsumeSZS,
            this.cConsumeSQK,
            this.cConsumeKP,
            this.cConsumeOPT_MAN,
            this.cSaveFD,
            this.cConsumeDes,
            this.cSaveJC,
            this.cYG1,
            this.cYG2,
            this.cYG3});
            this.dgConsume.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgConsume.Location = new System.Drawing.Point(3, 44);
            this.dgConsume.Name = "dgConsume";
            this.dgConsume.ReadOnly = true;
            this.dgConsume.RowHeadersVisible = false;
            this.dgConsume.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
            this.dgConsume.RowTemplate.Height = 25;
            this.dgConsume.Size = new System.Drawing.Size(845, 219);
            this.dgConsume.TabIndex = 5;
            this.dgConsume.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgConsume_RowEnter);
            // 
            // cSaveFD
            // 
            this.cSaveFD.DataPropertyName = "FD";
            this.cSaveFD.HeaderText = "准备成本";
            this.cSaveFD.Name = "cSaveFD";
            this.cSaveFD.ReadOnly = true;
            // 
            // cSaveJC
            // 
            this.cSaveJC.DataPropertyName = "JC";
            this.cSaveJC.HeaderText = "进仓";
            this.cSaveJC.Name = "cSaveJC";
            this.cSaveJC.ReadOnly = true;
            // 
            // cYG1
            // 
            this.cYG1.DataPropertyName = "SMO_NAME";
            this.cYG1.HeaderText = "销售顾问";
            this.cYG1.Name = "cYG1";
            this.cYG1.ReadOnly = true;
            this.cYG1.Width = 150;
            // 
            // cYG2
            // 
            this.cYG2.DataPropertyName = "YGSMO_NAME";
            this.cYG2.HeaderText = "服务顾问";
            this.cYG2.Name = "cYG2";
            this.cYG2.ReadOnly = true;
            this.cYG2.Width = 150;
            // 
            // cYG3
            // 
            this.cYG3.DataPropertyName = "JSMO_NAME";
            this.cYG3.HeaderText = "接待顾问";
            this.cYG3.Name = "cYG3";
            this.cYG3.ReadOnly = true;
            this.cYG3.Width = 150;
            // 
            // cConsumeDetailCP_LB
            // 
            this.cConsumeDetailCP_LB.DataPropertyName = "PJ_NAME";
            this.cConsumeDetailCP_LB.HeaderText = "项目类别";
            this.cConsumeDetailCP_LB.Name = "cConsumeDetailCP_LB";
            this.cConsumeDetailCP_LB.ReadOnly = true;
            this.cConsumeDetailCP_LB.Width = 150;
            // 
            // cConsumeDNO
            // 
            this.cConsumeDNO.DataPropertyName = "DNO";
            this.cConsumeDNO.HeaderText = "消费单号";
            this.cConsumeDNO.Name = "cConsumeDNO";
            this.cConsumeDNO.ReadOnly = true;
            this.cConsumeDNO.Width = 150;
            // 
            // cConsumeSDNO
            // 
            this.cConsumeSDNO.DataPropertyName = "STD_NAME";
            this.cConsumeSDNO.HeaderText = "收银台";
            this.cConsumeSDNO.Name = "cConsumeSDNO";
            this.cConsumeSDNO.ReadOnly = true;
            this.cConsumeSDNO.Width = 150;
            // 
            // cConsumeMDATE
            // 
            this.cConsumeMDATE.DataPropertyName = "TM";
            this.cConsumeMDATE.HeaderText = "消费时间";
            this.cConsumeMDATE.Name = "cConsumeMDATE";
            this.cConsumeMDATE.ReadOnly = true;
            this.cConsumeMDATE.Width = 200;
            // 
            // cConsumeSUM
            // 
            this.cConsumeSUM.DataPropertyName = "SUM_MONEY";
            this.cConsumeSUM.HeaderText = "金额";
            this.cConsumeSUM.Name = "cConsumeSUM";
            this.cConsumeSUM.ReadOnly = true;
            this.cConsumeSUM.Width = 80;
            // 
            // cConsumeMONEY
            // 
            this.cConsumeMONEY.DataPropertyName = "FEE_MONEY";
            this.cConsumeMONEY.HeaderText = "折后金额";
            this.cConsumeMONEY.Name = "cConsumeMONEY";
            this.cConsumeMONEY.ReadOnly = true;
            this.cConsumeMONEY.Width = 80;
            // 
            // cConsumeKP
            // 
            this.cConsumeKP.DataPropertyName = "FP";
            this.cConsumeKP.HeaderText = " 发票";
            this.cConsumeKP.Name = "cConsumeKP";
            this.cConsumeKP.ReadOnly = true;
            this.cConsumeKP.Width = 80;
            // 
            // cConsumeOPT_MAN
            // 
            this.cConsumeOPT_MAN.DataPropertyName = "H_NAME";
            this.cConsumeOPT_MAN.HeaderText = "销售员";
            this.cConsumeOPT_MAN.Name = "cConsumeOPT_MAN";
            this.cConsumeOPT_MAN.ReadOnly = true;
            this.cConsumeOPT_MAN.Width = 150;
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.dgConsumeDetail);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(3, 44);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(845, 318);
            this.panel4.TabIndex = 5;
            // 
            // dgConsumeDetail
            // 
            this.dgConsumeDetail.AllowUserToAddRows = false;
            this.dgConsumeDetail.AllowUserToDeleteRows = false;
            this.dgConsumeDetail.AllowUserToResizeColumns = false;
            this.dgConsumeDetail.AllowUserToResizeRows = false;
            this.dgConsumeDetail.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.dgConsumeDetail.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgConsumeDetail.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgConsumeDetail.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dgConsumeDetail.ColumnHeadersHeight = 25;
            this.dgConsumeDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgConsumeDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cConsumeDetailPID,
            this.cConsumeDetailCPID,
            this.cConsumeDetailCPMC,
            this.cConsumeDetailCP_LB,
            this.cConsumeDetailQty,
            this.cConsumeDetailFD,
            this.cConsumeDetailJG,
            this.cConsumeDetailSUM,
            this.cConsumeDetailYZ,
            this.cConsumeDetailZK,
            this.cConsumeDetailZKSM,
            this.cConsumeDetailZPZF});
            this.dgConsumeDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgConsumeDetail.Location = new System.Drawing.Point(0, 0);
            this.dgConsumeDetail.Name = "dgConsumeDetail";
            this.dgConsumeDetail.ReadOnly = true;
            this.dgConsumeDetail.RowHeadersVisible = false;
            this.dgConsumeDetail.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
            this.dgConsumeDetail.RowTemplate.Height = 25;
            this.dgConsumeDetail.Size = new System.Drawing.Size(843, 316);
            this.dgConsumeDetail.TabIndex = 5;
            // 
            // cConsumeDetailQty
            // 
            this.cConsumeDetailQty.DataPropertyName = "CNT";
            this.cConsumeDetailQty.HeaderText = "数量";
            this.cConsumeDetailQty.Name = "cConsumeDetailQty";
            this.cConsumeDetailQty.ReadOnly = true;
            this.cConsumeDetailQty.Width = 80;
            // 
            // cConsumeDetailFD
            // 
            this.cConsumeDetailFD.DataPropertyName = "HD_NAME";
            this.cConsumeDetailFD.HeaderText = "简写";
            this.cConsumeDetailFD.Name = "cConsumeDetailFD";
            this.cConsumeDetailFD.ReadOnly = true;
            this.cConsumeDetailFD.Width = 80;
            // 
            // cConsumeDetailJG
            // 
            this.cConsumeDetailJG.DataPropertyName = "MONEY";
            this.cConsumeDetailJG.HeaderText = "金额";
            this.cConsumeDetailJG.Name = "cConsumeDetailJG";
            this.cConsumeDetailJG.ReadOnly = true;
            this.cConsumeDetailJG.Width = 80;
            // 
            // cConsumeDetailSUM
            // 
            this.cConsumeDetailSUM.DataPropertyName = "SUM_MONEY";
            this.cConsumeDetailSUM.HeaderText = "折后金额";
            this.cConsumeDetailSUM.Name = "cConsumeDetailSUM";
            this.cConsumeDetailSUM.ReadOnly = true;
            this.cConsumeDetailSUM.Width = 80;
            // 
            // cConsumeDetailYZ
            // 
            this.cConsumeDetailYZ.DataPropertyName = "PRI_NAME";
            this.cConsumeDetailYZ.HeaderText = "折扣级别";
            this.cConsumeDetailYZ.Name = "cConsumeDetailYZ";
            this.cConsumeDetailYZ.ReadOnly = true;
            this.cConsumeDetailYZ.Width = 80;
            // 
            // cConsumeDetailZK
            // 
            this.cConsumeDetailZK.DataPropertyName = "FEE_BL";
            this.cConsumeDetailZK.HeaderText = "折扣(%)";
            this.cConsumeDetailZK.Name = "cConsumeDetailZK";
            this.cConsumeDetailZK.ReadOnly = true;
            this.cConsumeDetailZK.Width = 80;
            // 
            // cConsumeDetailZPZF
            // 
            this.cConsumeDetailZPZF.DataPropertyName = "MARK";
            this.cConsumeDetailZPZF.HeaderText = "赠品付费";
            this.cConsumeDetailZPZF.Name = "cConsumeDetailZPZF";
            this.cConsumeDetailZPZF.ReadOnly = true;
            this.cConsumeDetailZPZF.Width = 80;
            // 
            // cConsumeDetailPID
            // 
            this.cConsumeDetailPID.DataPropertyName = "PID";
            this.cConsumeDetailPID.HeaderText = "编号";
            this.cConsumeDetailPID.Name = "cConsumeDetailPID";
            this.cConsumeDetailPID.ReadOnly = true;
            // 
            // cConsumeDetailCPID
            // 
            this.cConsumeDetailCPID.DataPropertyName = "PJ_ID";
            this.cConsumeDetailCPID.HeaderText = "分类";
            this.cConsumeDetailCPID.Name = "cConsumeDetailCPID";
            this.cConsumeDetailCPID.ReadOnly = true;
            this.cConsumeDetailCPID.Width = 150;
            // 
            // cConsumeDetailCPMC
            // 
            this.cConsumeDetailCPMC.DataPropertyName = "PNAME";
            this.cConsumeDetailCPMC.HeaderText = "项目名称";
            this.cConsumeDetailCPMC.Name = "cConsumeDetailCPMC";
            this.cConsumeDetailCPMC.ReadOnly = true;
            this.cConsumeDetailCPMC.Width = 250;
            // 
            // cConsumeDetailZKSM
            // 
            this.cConsumeDetailZKSM.DataPropertyName = "RMK";
            this.cConsumeDetailZKSM.HeaderText = "折扣说明";
            this.cConsumeDetailZKSM.Name = "cConsumeDetailZKSM";
            this.cConsumeDetailZKSM.ReadOnly = true;
            this.cConsumeDetailZKSM.Width = 200;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.cbAllConsume);
            this.panel2.Controls.Add(this.dtpBeginConsume);
            this.panel2.Controls.Add(this.dtpEndConsume);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.btnQryConsume);
            this.panel2.Controls.Add(this.lbConsumeSum);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(845, 41);
            this.panel2.TabIndex = 4;
            // 
            // cbAllConsume
            // 
            this.cbAllConsume.AutoSize = true;
            this.cbAllConsume.Checked = true;
            this.cbAllConsume.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbAllConsume.Location = new System.Drawing.Point(484, 12);
            this.cbAllConsume.Name = "cbAllConsume";
            this.cbAllConsume.Size = new System.Drawing.Size(62, 21);
            this.cbAllConsume.TabIndex = 4;
            this.cbAllConsume.Text = "所有记录";
            this.cbAllConsume.UseVisualStyleBackColor = true;
            this.cbAllConsume.CheckedChanged += new System.EventHandler(this.cbAllConsume_CheckedChanged);
            // 
            // dtpBeginConsume
            // 
            this.dtpBeginConsume.CalendarTrailingForeColor = System.Drawing.SystemColors.WindowText;
            this.dtpBeginConsume.Enabled = false;
            this.dtpBeginConsume.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpBeginConsume.Location = new System.Drawing.Point(87, 11);
            this.dtpBeginConsume.Name = "dtpBeginConsume";
            this.dtpBeginConsume.Size = new System.Drawing.Size(91, 23);
            this.dtpBeginConsume.TabIndex = 0;
            // 
            // dtpEndConsume
            // 
            this.dtpEndConsume.CalendarTrailingForeColor = System.Drawing.SystemColors.WindowText;
            this.dtpEndConsume.Enabled = false;
            this.dtpEndConsume.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEndConsume.Location = new System.Drawing.Point(258, 11);
            this.dtpEndConsume.Name = "dtpEndConsume";
            this.dtpEndConsume.Size = new System.Drawing.Size(91, 23);
            this.dtpEndConsume.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(11, 14);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(79, 17);
            this.label4.TabIndex = 2;
            this.label4.Text = "查询日期从:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(184, 15);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(68, 17);
            this.label5.TabIndex = 3;
            this.label5.Text = "至                  ";
            // 
            // btnQryConsume
            // 
            this.btnQryConsume.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(187)))), ((int)(((byte)(89)))));
            this.btnQryConsume.EffectBound = true;
            this.btnQryConsume.ForeColor = System.Drawing.Color.White;
            this.btnQryConsume.Location = new System.Drawing.Point(368, 6);
            this.btnQryConsume.MouseColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(187)))), ((int)(((byte)(147)))));
            this.btnQryConsume.Name = "btnQryConsume";
            this.btnQryConsume.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(187)))), ((int)(((byte)(89)))));
            this.btnQryConsume.PressColor = System.Drawing.Color.YellowGreen;
            this.btnQryConsume.ShowText = "查    询";
            this.btnQryConsume.Size = new System.Drawing.Size(92, 28);
            this.btnQryConsume.TabIndex = 1;
            this.btnQryConsume.Click += new System.EventHandler(this.btnQryConsume_Click);
            // 
            // lbConsumeSum
            // 
            this.lbConsumeSum.AutoSize = true;
            this.lbConsumeSum.Font = new System.Drawing.Font("宋体 (FONTS3.NET)", 18F);
            this.lbConsumeSum.Location = new System.Drawing.Point(489, 3);
            this.lbConsumeSum.Name = "lbConsumeSum";
            this.lbConsumeSum.Size = new System.Drawing.Size(282, 30);
            this.lbConsumeSum.TabIndex = 6;
            this.lbConsumeSum.Text = "消费（12000000.00）";
            this.lbConsumeSum.Visible = false;
            // 
            // tceCountAndProduct
            // 
            this.tceCountAndProduct.Controls.Add(this.tpConsumesDetail);
            this.tceCountAndProduct.Controls.Add(this.tpSaveDetail);
            this.tceCountAndProduct.Controls.Add(this.tpPointDetail);
            this.tceCountAndProduct.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tceCountAndProduct.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tceCountAndProduct.BackgroundImage")));
            this.tceCountAndProduct.BarItemBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(73)))), ((int)(((byte)(125)))));
            this.tceCountAndProduct.BarItemHoveringColor = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(201)))), ((int)(((byte)(244)))));
            this.tceCountAndProduct.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tceCountAndProduct.Dock = System.Windows.Forms.DockStyle.Top;
            this.tceCountAndProduct.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.tceCountAndProduct.ForeColor = System.Drawing.Color.Black;
            this.tceCountAndProduct.Location = new System.Drawing.Point(0, 0);
            this.tceCountAndProduct.Name = "tceCountAndProduct";
            this.tceCountAndProduct.NormalTabForeColor = System.Drawing.Color.Black;
            this.tceCountAndProduct.SelectedIndex = 0;
            this.tceCountAndProduct.SelectedItemBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(235)))), ((int)(((byte)(252)))));
            this.tceCountAndProduct.SelectTabForeColor = System.Drawing.Color.Black;
            this.tceCountAndProduct.Size = new System.Drawing.Size(859, 395);
            this.tceCountAndProduct.TabBar = null;
            this.tceCountAndProduct.TabBarSizeMode = true;
            this.tceCountAndProduct.TabHoveringColor = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(201)))), ((int)(((byte)(244)))));
            this.tceCountAndProduct.TabIndex = 0;
            this.tceCountAndProduct.TabLinePen = null;
            this.tceCountAndProduct.TabList = ((System.Collections.Generic.List<System.Windows.Forms.TabPage>)(resources.GetObject("tceCountAndProduct.TabList")));
            this.tceCountAndProduct.TabPageSerial = ((System.Collections.Generic.List<int>)(resources.GetObject("tceCountAndProduct.TabPageSerial")));
            this.tceCountAndProduct.TabPageSize = new System.Drawing.Size(60, 30);
            this.tceCountAndProduct.TabPagesPerRow = 0;
            this.tceCountAndProduct.TabReadOnlyMode = true;
            this.tceCountAndProduct.TabSeparatorColor = System.Drawing.Color.White;
            this.tceCountAndProduct.TextInHeaderStyle = QualeTra.Controls.TabControlEx.TabControlEx.TextInHeaderStyles.Center;
            this.tceCountAndProduct.ThicknessEachRow = 0;
            // 
            // 
            // 
            this.tceCountAndProduct.VerticalDrawItem.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tceCountAndProduct.VerticalDrawItem.ClipRegion = ((System.Drawing.Region)(resources.GetObject("resource.ClipRegion")));
            this.tceCountAndProduct.VerticalDrawItem.Offset = new System.Drawing.Point(0, 0);
            this.tceCountAndProduct.VerticalDrawItem.Size = new System.Drawing.Size(855, 385);
            // 
            // ptPageInfo
            // 
            this.ptPageInfo.BackColor = System.Drawing.Color.White;
            this.ptPageInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ptPageInfo.Location = new System.Drawing.Point(0, 395);
            this.ptPageInfo.Name = "ptPageInfo";
            this.ptPageInfo.PageColor = System.Drawing.Color.White;
            this.ptPageInfo.PageCount = 0;
            this.ptPageInfo.PageCurrentTextColor = System.Drawing.SystemColors.WindowText;
            this.ptPageInfo.PageInfo_Color = System.Drawing.Color.White;
            this.ptPageInfo.Page_Font = new System.Drawing.Font("SimSun", 9F);
            this.ptPageInfo.Page_Tip_Fill = " 共{0}条{4}每页{2}条{4}第{3}页/共{1}页";
            this.ptPageInfo.PageTurnButtonTextColor = System.Drawing.SystemColors.WindowText;
            this.ptPageInfo.Size = new System.Drawing.Size(859, 32);
            this.ptPageInfo.TabIndex = 1;
            this.ptPageInfo.CurrentPageIndex = -1;
            this.ptPageInfo.PageTurnButton_LinkClicked += new PageTurn.PageTurnButtonEventHandler(this.ptPageInfo_PageTurnButton_LinkClicked);
            // 
            // tpPointDetail
            // 
            this.tpPointDetail.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tpPointDetail.Controls.Add(this.dgPoint);
            this.tpPointDetail.Controls.Add(this.panel1);
            this.tpPointDetail.Controls.Add(this.ptPageInfo);
            this.tpPointDetail.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tpPointDetail.Location = new System.Drawing.Point(4, 26);
            this.tpPointDetail.Name = "tpPointDetail";
            this.tpPointDetail.Padding = new System.Windows.Forms.Padding(3);
            this.tpPointDetail.Size = new System.Drawing.Size(851, 365);
            this.tpPointDetail.TabIndex = 6;
            this.tpPointDetail.Text = "积分明细";
            this.tpPointDetail.UseVisualStyleBackColor = true;
            // 
            // dgPoint
            // 
            this.dgPoint.AllowUserToAddRows = false;
            this.dgPoint.AllowUserToDeleteRows = false;
            this.dgPoint.AllowUserToResizeColumns = false;
            this.dgPoint.AllowUserToResizeRows = false;
            this.dgPoint.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.dgPoint.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgPoint.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgPoint.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dgPoint.ColumnHeadersHeight = 25;
            this.dgPoint.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgPoint.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cPointDNO,
            this.cPointType,
            this.cPointJF,
            this.cPointMDATE,
            this.cPointDes});
            this.dgPoint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgPoint.Location = new System.Drawing.Point(3, 44);
            this.dgPoint.Name = "dgPoint";
            this.dgPoint.ReadOnly = true;
            this.dgPoint.RowHeadersVisible = false;
            this.dgPoint.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
            this.dgPoint.RowTemplate.Height = 25;
            this.dgPoint.Size = new System.Drawing.Size(845, 318);
            this.dgPoint.TabIndex = 5;
            // 
            // cPointDNO
            // 
            this.cPointDNO.DataPropertyName = "DNO";
            this.cPointDNO.HeaderText = "积分单号";
            this.cPointDNO.Name = "cPointDNO";
            this.cPointDNO.ReadOnly = true;
            this.cPointDNO.Width = 250;
            // 
            // cPointType
            // 
            this.cPointType.DataPropertyName = "PO_DNAME";
            this.cPointType.HeaderText = "类型";
            this.cPointType.Name = "cPointType";
            this.cPointType.ReadOnly = true;
            this.cPointType.Width = 150;
            // 
            // cPointJF
            // 
            this.cPointJF.DataPropertyName = "POINTS";
            this.cPointJF.HeaderText = "积分";
            this.cPointJF.Name = "cPointJF";
            this.cPointJF.ReadOnly = true;
            this.cPointJF.Width = 80;
            // 
            // cPointMDATE
            // 
            this.cPointMDATE.DataPropertyName = "TM";
            this.cPointMDATE.HeaderText = "日期";
            this.cPointMDATE.Name = "cPointMDATE";
            this.cPointMDATE.ReadOnly = true;
            this.cPointMDATE.Width = 250;
            // 
            // cPointDes
            // 
            this.cPointDes.DataPropertyName = "REMARK";
            this.cPointDes.HeaderText = "备注";
            this.cPointDes.Name = "cPointDes";
            this.cPointDes.ReadOnly = true;
            this.cPointDes.Width = 300;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.cmbPointType);
            this.panel1.Controls.Add(this.dtpPointBegin);
            this.panel1.Controls.Add(this.dtpPointEnd);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.btnPointQry);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(845, 41);
            this.panel1.TabIndex = 4;
            // 
            // cmbPointType
            // 
            this.cmbPointType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPointType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbPointType.ForeColor = System.Drawing.Color.Black;
            this.cmbPointType.FormattingEnabled = true;
            this.cmbPointType.Location = new System.Drawing.Point(559, 8);
            this.cmbPointType.Name = "cmbPointType";
            this.cmbPointType.Size = new System.Drawing.Size(151, 25);
            this.cmbPointType.TabIndex = 2;
            // 
            // dtpPointBegin
            // 
            this.dtpPointBegin.CalendarTrailingForeColor = System.Drawing.SystemColors.WindowText;
            this.dtpPointBegin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpPointBegin.Location = new System.Drawing.Point(85, 9);
            this.dtpPointBegin.Name = "dtpPointBegin";
            this.dtpPointBegin.Size = new System.Drawing.Size(91, 23);
            this.dtpPointBegin.TabIndex = 0;
            // 
            // dtpPointEnd
            // 
            this.dtpPointEnd.CalendarTrailingForeColor = System.Drawing.SystemColors.WindowText;
            this.dtpPointEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpPointEnd.Location = new System.Drawing.Point(256, 9);
            this.dtpPointEnd.Name = "dtpPointEnd";
            this.dtpPointEnd.Size = new System.Drawing.Size(91, 23);
            this.dtpPointEnd.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(79, 17);
            this.label3.TabIndex = 2;
            this.label3.Text = "查询日期从:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(182, 13);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(68, 17);
            this.label6.TabIndex = 3;
            this.label6.Text = "至                  ";
            // 
            // btnPointQry
            // 
            this.btnPointQry.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(187)))), ((int)(((byte)(89)))));
            this.btnPointQry.EffectBound = true;
            this.btnPointQry.ForeColor = System.Drawing.Color.White;
            this.btnPointQry.Location = new System.Drawing.Point(366, 5);
            this.btnPointQry.MouseColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(187)))), ((int)(((byte)(147)))));
            this.btnPointQry.Name = "btnPointQry";
            this.btnPointQry.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(187)))), ((int)(((byte)(89)))));
            this.btnPointQry.PressColor = System.Drawing.Color.YellowGreen;
            this.btnPointQry.ShowText = "查    询";
            this.btnPointQry.Size = new System.Drawing.Size(92, 28);
            this.btnPointQry.TabIndex = 1;
            this.btnPointQry.Click += new System.EventHandler(this.btnPointQry_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(490, 12);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(62, 17);
            this.label7.TabIndex = 3;
            this.label7.Text = "积分类别";
            // 
            // cConsumeM_CHJ
            // 
            this.cConsumeM_CHJ.DataPropertyName = "N3_MONEY";
            this.cConsumeM_CHJ.HeaderText = "";
            this.cConsumeM_CHJ.Name = "cConsumeM_CHJ";
            this.cConsumeM_CHJ.ReadOnly = true;
            this.cConsumeM_CHJ.Width = 80;
            // 
            // cConsumeM_HJ
            // 
            this.cConsumeM_HJ.DataPropertyName = "N2_MONEY";
            this.cConsumeM_HJ.HeaderText = "耗卡金额";
            this.cConsumeM_HJ.Name = "cConsumeM_HJ";
            this.cConsumeM_HJ.ReadOnly = true;
            this.cConsumeM_HJ.Width = 80;
            // 
            // cConsumeSXJ
            // 
            this.cConsumeSXJ.DataPropertyName = "N1_MONEY";
            this.cConsumeSXJ.HeaderText = "销项金额";
            this.cConsumeSXJ.Name = "cConsumeSXJ";
            this.cConsumeSXJ.ReadOnly = true;
            this.cConsumeSXJ.Width = 80;
            // 
            // cConsumeSXY
            // 
            this.cConsumeSXY.DataPropertyName = "MONEY6";
            this.cConsumeSXY.HeaderText = "赠金额";
            this.cConsumeSXY.Name = "cConsumeSXY";
            this.cConsumeSXY.ReadOnly = true;
            this.cConsumeSXY.Width = 80;
            // 
            // cConsumeSDJ
            // 
            this.cConsumeSDJ.DataPropertyName = "MONEY5";
            this.cConsumeSDJ.HeaderText = "电子券金额";
            this.cConsumeSDJ.Name = "cConsumeSDJ";
            this.cConsumeSDJ.ReadOnly = true;
            this.cConsumeSDJ.Width = 80;
            // 
            // cConsumeSCZ
            // 
            this.cConsumeSCZ.DataPropertyName = "MONEY4";
            this.cConsumeSCZ.HeaderText = "储值卡金额";
            this.cConsumeSCZ.Name = "cConsumeSCZ";
            this.cConsumeSCZ.ReadOnly = true;
            this.cConsumeSCZ.Width = 80;
            // 
            // cConsumeSZS
            // 
            this.cConsumeSZS.DataPropertyName = "MONEY3";
            this.cConsumeSZS.HeaderText = "现金金额";
            this.cConsumeSZS.Name = "cConsumeSZS";
            this.cConsumeSZS.ReadOnly = true;
            this.cConsumeSZS.Width = 80;
            // 
            // cConsumeSQK
            // 
            this.cConsumeSQK.DataPropertyName = "MONEY2";
            this.cConsumeSQK.HeaderText = "欠款金额";
            this.cConsumeSQK.Name = "cConsumeSQK";
            this.cConsumeSQK.ReadOnly = true;
            this.cConsumeSQK.Width = 80;
            // 
            // cConsumeDes
            // 
            this.cConsumeDes.DataPropertyName = "RMK";
            this.cConsumeDes.HeaderText = "备注";
            this.cConsumeDes.Name = "cConsumeDes";
            this.cConsumeDes.ReadOnly = true;
            this.cConsumeDes.Width = 300;
            // 
            // HyConsumeListForm
            // 
            this.ClientSize = new System.Drawing.Size(859, 427);
            this.ControlBox = false;
            this.Controls.Add(this.tceCountAndProduct);
            this.ForeColor = System.Drawing.SystemColors.WindowText;
            this.MaximizeBox = false;
            this.Name = "HyConsumeListForm";
            this.Text = "资料查看";
            this.tpChangeFeeDetail.ResumeLayout(false);
            this.tpTransferDetail.ResumeLayout(false);
            this.tpSaveDetail.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.tpConsumesDetail.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tpPointDetail.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabPage tpChangeFeeDetail;
        private myMultiColHeaderDgv.MultiColHeaderDgv dgChangeFee;
        private System.Windows.Forms.TabPage tpTransferDetail;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.TabPage tpSaveDetail;
        private System.Windows.Forms.TabPage tpConsumesDetail;
        private QualeTra.Controls.TabControlEx.TabControlEx tceCountAndProduct;
        private myMultiColHeaderDgv.MultiColHeaderDgv dgTransfer;
        private myMultiColHeaderDgv.MultiColHeaderDgv dgConsume;
        private System.Windows.Forms.Panel panel2;
        private myMultiColHeaderDgv.MultiColHeaderDgv dgSave;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.DateTimePicker dtpBeginSave;
        private System.Windows.Forms.DateTimePicker dtpEndSave;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private WelteLor.Controls.JY1Button btnQrySave;
        private System.Windows.Forms.DateTimePicker dtpBeginConsume;
        private System.Windows.Forms.DateTimePicker dtpEndConsume;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private WelteLor.Controls.JY1Button btnQryConsume;
        private System.Windows.Forms.CheckBox cbAllConsume;
        private System.Windows.Forms.CheckBox cbAllSave;
        private System.Windows.Forms.Label lbConsumeSum;
        private System.Windows.Forms.Label lbSaveSum;
        private System.Windows.Forms.DataGridViewTextBoxColumn cTransferKH_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn cTransferCARDNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn cTransferKZC;
        private System.Windows.Forms.DataGridViewTextBoxColumn cTransferDF_CARDNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn cTransferKCZ;
        private System.Windows.Forms.DataGridViewTextBoxColumn cTransferMDATE;
        private System.Windows.Forms.DataGridViewTextBoxColumn cTransferOPT_MAN;
        private System.Windows.Forms.DataGridViewTextBoxColumn cChangeFeeKF;
        private System.Windows.Forms.DataGridViewTextBoxColumn cChangeFeeKDXM;
        private System.Windows.Forms.DataGridViewTextBoxColumn cChangeFeeMDATE;
        private System.Windows.Forms.TabPage tpPointDetail;
        private myMultiColHeaderDgv.MultiColHeaderDgv dgPoint;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DateTimePicker dtpPointBegin;
        private System.Windows.Forms.DateTimePicker dtpPointEnd;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label6;
        private WelteLor.Controls.JY1Button btnPointQry;
        private PageTurn ptPageInfo;
        private System.Windows.Forms.ComboBox cmbPointType;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel panel4;
        private myMultiColHeaderDgv.MultiColHeaderDgv dgConsumeDetail;
        private System.Windows.Forms.DataGridViewTextBoxColumn cPointDNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn cPointType;
        private System.Windows.Forms.DataGridViewTextBoxColumn cPointJF;
        private System.Windows.Forms.DataGridViewTextBoxColumn cPointMDATE;
        private System.Windows.Forms.DataGridViewTextBoxColumn cPointDes;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSaveSDNO1;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSaveSDNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSaveMDATE;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSaveMONEY;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSaveSXY;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSaveSQK;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSaveKCZ;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSaveKZS;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSaveKP;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSaveOPT_MAN;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSaveYGs;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSaveFD;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSaveJC;
        private System.Windows.Forms.DataGridViewTextBoxColumn cYG1;
        private System.Windows.Forms.DataGridViewTextBoxColumn cYG2;
        private System.Windows.Forms.DataGridViewTextBoxColumn cYG3;
        private System.Windows.Forms.DataGridViewTextBoxColumn cConsumeDetailCP_LB;
        private System.Windows.Forms.DataGridViewTextBoxColumn cConsumeDNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn cConsumeSDNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn cConsumeMDATE;
        private System.Windows.Forms.DataGridViewTextBoxColumn cConsumeSUM;
        private System.Windows.Forms.DataGridViewTextBoxColumn cConsumeMONEY;
        private System.Windows.Forms.DataGridViewTextBoxColumn cConsumeKP;
        private System.Windows.Forms.DataGridViewTextBoxColumn cConsumeOPT_MAN;
        private System.Windows.Forms.DataGridViewTextBoxColumn cConsumeFD;
        private System.Windows.Forms.DataGridViewTextBoxColumn cConsumeDes;
        private System.Windows.Forms.DataGridViewTextBoxColumn cConsumeM_CHJ;
        private System.Windows.Forms.DataGridViewTextBoxColumn cConsumeM_HJ;
        private System.Windows.Forms.DataGridViewTextBoxColumn cConsumeSXJ;
        private System.Windows.Forms.DataGridViewTextBoxColumn cConsumeSXY;
        private System.Windows.Forms.DataGridViewTextBoxColumn cConsumeSDJ;
        private System.Windows.Forms.DataGridViewTextBoxColumn cConsumeSCZ;
        private System.Windows.Forms.DataGridViewTextBoxColumn cConsumeSZS;
        private System.Windows.Forms.DataGridViewTextBoxColumn cConsumeSQK;
        private System.Windows.Forms.DataGridViewTextBoxColumn cConsumeDetailPID;
        private System.Windows.Forms.DataGridViewTextBoxColumn cConsumeDetailCPID;
        private System.Windows.Forms.DataGridViewTextBoxColumn cConsumeDetailCPMC;
        private System.Windows.Forms.DataGridViewTextBoxColumn cConsumeDetailQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn cConsumeDetailFD;
        private System.Windows.Forms.DataGridViewTextBoxColumn cConsumeDetailJG;
        private System.Windows.Forms.DataGridViewTextBoxColumn cConsumeDetailSUM;
        private System.Windows.Forms.DataGridViewTextBoxColumn cConsumeDetailYZ;
        private System.Windows.Forms.DataGridViewTextBoxColumn cConsumeDetailZK;
        private System.Windows.Forms.DataGridViewTextBoxColumn cConsumeDetailZPZF;
        private System.Windows.Forms.DataGridViewTextBoxColumn cConsumeDetailZKSM;
    }
}
