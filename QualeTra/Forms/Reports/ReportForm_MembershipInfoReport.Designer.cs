using System.Drawing;
using System.Windows.Forms;

namespace QualeTra.Forms.Reports
{
    partial class ReportForm_MembershipInfoReport
    {
        /// <summary>
        /// The disposing argument is true when this is reached through Dispose() and false when it
        /// is reached from a finalizer, following the standard .NET dispose pattern.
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
        /// This is the constructor's first step, so it runs before translation and before the
        /// report type and name are stored.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pTopAndCenter = new Panel();
            this.pTop = new Panel();
            this.pBottom = new Panel();
            this.fQryType = new FlowLayoutPanel();
            this.label1 = new Label();
            this.cmbQryType = new ComboBox();
            this.fpType1 = new FlowLayoutPanel();
            this.lbType1 = new Label();
            this.cmbType1 = new ComboBox();
            this.fpTypeAndValue = new FlowLayoutPanel();
            this.fpQryValue = new FlowLayoutPanel();
            this.lbValue = new Label();
            this.tbValue = new TextBox();
            this.fpQryType = new FlowLayoutPanel();
            this.cmbCardType = new ComboBox();
            this.fpQryDate = new FlowLayoutPanel();
            this.dtpBegin = new DateTimePicker();
            this.lbEnd = new Label();
            this.dtpEnd = new DateTimePicker();
            this.btnQry = new WelteLor.Controls.JY1Button();
            this.dgDatas = new DataGridView();
            this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn14 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn15 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn16 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn17 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn18 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn13 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn12 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn19 = new DataGridViewTextBoxColumn();
            this.ptPageInfo = new WelteLor.Controls.JYPageTurn();
            this.llExcelExport = new WelteLor.Controls.JYLinkLable();
            this.llPrint = new LinkLabel();
            this.llJCExcelExprot = new WelteLor.Controls.JYLinkLable();
            this.pTopAndCenter.SuspendLayout();
            this.pTop.SuspendLayout();
            this.pBottom.SuspendLayout();
            this.fQryType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDatas)).BeginInit();
            this.SuspendLayout();
            // 
            // fQryType: 查询方式, 门店, 值或卡类型, 日期, 查询
            // 
            this.fQryType.Dock = DockStyle.Fill;
            this.fQryType.Padding = new Padding(4, 6, 0, 0);
            this.fQryType.Controls.Add(this.label1);
            this.fQryType.Controls.Add(this.cmbQryType);
            this.fQryType.Controls.Add(this.fpType1);
            this.fQryType.Controls.Add(this.fpTypeAndValue);
            this.fQryType.Controls.Add(this.fpQryDate);
            this.fQryType.Controls.Add(this.btnQry);
            this.fQryType.Name = "fQryType";
            this.label1.AutoSize = true;
            this.label1.Margin = new Padding(3, 6, 3, 0);
            this.label1.Name = "label1";
            this.cmbQryType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbQryType.Name = "cmbQryType";
            this.cmbQryType.Size = new Size(90, 23);
            this.cmbQryType.SelectedIndexChanged += new System.EventHandler(this.cmbQryType_SelectedIndexChanged);
            this.fpType1.AutoSize = true;
            this.fpType1.Margin = new Padding(0);
            this.fpType1.Controls.Add(this.lbType1);
            this.fpType1.Controls.Add(this.cmbType1);
            this.fpType1.Name = "fpType1";
            this.lbType1.AutoSize = true;
            this.lbType1.Margin = new Padding(9, 6, 3, 0);
            this.lbType1.Name = "lbType1";
            this.cmbType1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbType1.Name = "cmbType1";
            this.cmbType1.Size = new Size(110, 23);
            this.cmbType1.SelectedIndexChanged += new System.EventHandler(this.cmbType1_SelectedIndexChanged);
            this.fpTypeAndValue.AutoSize = true;
            this.fpTypeAndValue.Margin = new Padding(0);
            this.fpTypeAndValue.Controls.Add(this.fpQryValue);
            this.fpTypeAndValue.Controls.Add(this.fpQryType);
            this.fpTypeAndValue.Name = "fpTypeAndValue";
            this.fpQryValue.AutoSize = true;
            this.fpQryValue.Margin = new Padding(0);
            this.fpQryValue.Controls.Add(this.lbValue);
            this.fpQryValue.Controls.Add(this.tbValue);
            this.fpQryValue.Name = "fpQryValue";
            this.lbValue.AutoSize = true;
            this.lbValue.Margin = new Padding(9, 6, 3, 0);
            this.lbValue.Name = "lbValue";
            this.tbValue.Name = "tbValue";
            this.tbValue.Size = new Size(120, 23);
            this.fpQryType.AutoSize = true;
            this.fpQryType.Margin = new Padding(9, 0, 0, 0);
            this.fpQryType.Controls.Add(this.cmbCardType);
            this.fpQryType.Name = "fpQryType";
            this.cmbCardType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbCardType.Name = "cmbCardType";
            this.cmbCardType.Size = new Size(120, 23);
            this.fpQryDate.AutoSize = true;
            this.fpQryDate.Margin = new Padding(9, 0, 0, 0);
            this.fpQryDate.Controls.Add(this.dtpBegin);
            this.fpQryDate.Controls.Add(this.lbEnd);
            this.fpQryDate.Controls.Add(this.dtpEnd);
            this.fpQryDate.Name = "fpQryDate";
            this.dtpBegin.Format = DateTimePickerFormat.Short;
            this.dtpBegin.Name = "dtpBegin";
            this.dtpBegin.Size = new Size(110, 23);
            this.lbEnd.AutoSize = true;
            this.lbEnd.Margin = new Padding(3, 6, 3, 0);
            this.lbEnd.Name = "lbEnd";
            this.dtpEnd.Format = DateTimePickerFormat.Short;
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new Size(110, 23);
            this.btnQry.Margin = new Padding(12, 0, 3, 0);
            this.btnQry.Name = "btnQry";
            this.btnQry.Size = new Size(70, 25);
            this.btnQry.Click += new System.EventHandler(this.btnQry_Click);
            // 
            // pTop
            // 
            this.pTop.Controls.Add(this.fQryType);
            this.pTop.Dock = DockStyle.Top;
            this.pTop.Name = "pTop";
            this.pTop.Size = new Size(1000, 40);
            // 
            // dgDatas
            // 
            this.dgDatas.AllowUserToAddRows = false;
            this.dgDatas.AllowUserToDeleteRows = false;
            this.dgDatas.AutoGenerateColumns = false;
            this.dgDatas.BackgroundColor = Color.White;
            this.dgDatas.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn14,
            this.dataGridViewTextBoxColumn15,
            this.dataGridViewTextBoxColumn16,
            this.dataGridViewTextBoxColumn17,
            this.dataGridViewTextBoxColumn18,
            this.dataGridViewTextBoxColumn13,
            this.dataGridViewTextBoxColumn12,
            this.dataGridViewTextBoxColumn11,
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn8,
            this.dataGridViewTextBoxColumn9,
            this.dataGridViewTextBoxColumn10,
            this.dataGridViewTextBoxColumn19});
            this.dgDatas.Dock = DockStyle.Fill;
            this.dgDatas.Name = "dgDatas";
            this.dgDatas.ReadOnly = true;
            this.dgDatas.RowHeadersVisible = false;
            this.dgDatas.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "VIPCardNo";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Width = 110;
            this.dataGridViewTextBoxColumn2.DataPropertyName = "MembershipName";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.Width = 80;
            this.dataGridViewTextBoxColumn3.DataPropertyName = "CardType";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.Width = 110;
            this.dataGridViewTextBoxColumn4.DataPropertyName = "StoreName";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.Width = 110;
            this.dataGridViewTextBoxColumn5.DataPropertyName = "Balance";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.Width = 80;
            this.dataGridViewTextBoxColumn5.DefaultCellStyle.Format = "N2";
            this.dataGridViewTextBoxColumn5.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn14.DataPropertyName = "Debt";
            this.dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
            this.dataGridViewTextBoxColumn14.Width = 80;
            this.dataGridViewTextBoxColumn14.DefaultCellStyle.Format = "N2";
            this.dataGridViewTextBoxColumn14.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn15.DataPropertyName = "Point";
            this.dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
            this.dataGridViewTextBoxColumn15.Width = 80;
            this.dataGridViewTextBoxColumn16.DataPropertyName = "FirstDate";
            this.dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
            this.dataGridViewTextBoxColumn16.Width = 110;
            this.dataGridViewTextBoxColumn16.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm";
            this.dataGridViewTextBoxColumn17.DataPropertyName = "LastDate";
            this.dataGridViewTextBoxColumn17.Name = "dataGridViewTextBoxColumn17";
            this.dataGridViewTextBoxColumn17.Width = 110;
            this.dataGridViewTextBoxColumn17.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm";
            this.dataGridViewTextBoxColumn18.DataPropertyName = "Times";
            this.dataGridViewTextBoxColumn18.Name = "dataGridViewTextBoxColumn18";
            this.dataGridViewTextBoxColumn18.Width = 80;
            this.dataGridViewTextBoxColumn13.DataPropertyName = "ConsumeIn";
            this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            this.dataGridViewTextBoxColumn13.Width = 80;
            this.dataGridViewTextBoxColumn13.DefaultCellStyle.Format = "N2";
            this.dataGridViewTextBoxColumn13.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn12.DataPropertyName = "AddMoneyIn";
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            this.dataGridViewTextBoxColumn12.Width = 80;
            this.dataGridViewTextBoxColumn12.DefaultCellStyle.Format = "N2";
            this.dataGridViewTextBoxColumn12.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn11.DataPropertyName = "PackageIn";
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.Width = 80;
            this.dataGridViewTextBoxColumn11.DefaultCellStyle.Format = "N2";
            this.dataGridViewTextBoxColumn11.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn6.DataPropertyName = "RepayIn";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.Width = 80;
            this.dataGridViewTextBoxColumn6.DefaultCellStyle.Format = "N2";
            this.dataGridViewTextBoxColumn6.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn7.DataPropertyName = "Cash";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.Width = 80;
            this.dataGridViewTextBoxColumn7.DefaultCellStyle.Format = "N2";
            this.dataGridViewTextBoxColumn7.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn8.DataPropertyName = "Bank";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.Width = 80;
            this.dataGridViewTextBoxColumn8.DefaultCellStyle.Format = "N2";
            this.dataGridViewTextBoxColumn8.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn9.DataPropertyName = "WX";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.Width = 80;
            this.dataGridViewTextBoxColumn9.DefaultCellStyle.Format = "N2";
            this.dataGridViewTextBoxColumn9.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn10.DataPropertyName = "ZFB";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.Width = 80;
            this.dataGridViewTextBoxColumn10.DefaultCellStyle.Format = "N2";
            this.dataGridViewTextBoxColumn10.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn19.DataPropertyName = "Other";
            this.dataGridViewTextBoxColumn19.Name = "dataGridViewTextBoxColumn19";
            this.dataGridViewTextBoxColumn19.Width = 80;
            this.dataGridViewTextBoxColumn19.DefaultCellStyle.Format = "N2";
            this.dataGridViewTextBoxColumn19.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // 
            // pTopAndCenter
            // 
            this.pTopAndCenter.Controls.Add(this.dgDatas);
            this.pTopAndCenter.Controls.Add(this.pTop);
            this.pTopAndCenter.Dock = DockStyle.Fill;
            this.pTopAndCenter.Name = "pTopAndCenter";
            // 
            // pBottom: pager, then the export and print links
            // 
            this.ptPageInfo.Dock = DockStyle.Left;
            this.ptPageInfo.Name = "ptPageInfo";
            this.ptPageInfo.PageTurnButton_LinkClicked += new WelteLor.Controls.JYPageTurn.PageTurnButtonEventHandler(this.ptPageInfo_PageTurnButton_LinkClicked);
            this.llExcelExport.AutoSize = true;
            this.llExcelExport.Location = new Point(680, 9);
            this.llExcelExport.Name = "llExcelExport";
            this.llExcelExport.LinkClicked += new LinkLabelLinkClickedEventHandler(this.llExcelExport_LinkClicked);
            this.llJCExcelExprot.AutoSize = true;
            this.llJCExcelExprot.Location = new Point(770, 9);
            this.llJCExcelExprot.Name = "llJCExcelExprot";
            this.llJCExcelExprot.LinkClicked += new LinkLabelLinkClickedEventHandler(this.llJCExcelExprot_LinkClicked);
            this.llPrint.AutoSize = true;
            this.llPrint.Location = new Point(880, 9);
            this.llPrint.Name = "llPrint";
            this.llPrint.LinkClicked += new LinkLabelLinkClickedEventHandler(this.llPrint_LinkClicked);
            this.pBottom.Controls.Add(this.llPrint);
            this.pBottom.Controls.Add(this.llJCExcelExprot);
            this.pBottom.Controls.Add(this.llExcelExport);
            this.pBottom.Controls.Add(this.ptPageInfo);
            this.pBottom.Dock = DockStyle.Bottom;
            this.pBottom.Name = "pBottom";
            this.pBottom.Size = new Size(1000, 32);
            // 
            // ReportForm_MembershipInfoReport
            // 
            this.BackColor = Color.White;
            this.ClientSize = new Size(1000, 560);
            this.Controls.Add(this.pTopAndCenter);
            this.Controls.Add(this.pBottom);
            this.Name = "ReportForm_MembershipInfoReport";
            this.fQryType.ResumeLayout(false);
            this.fQryType.PerformLayout();
            this.pTop.ResumeLayout(false);
            this.pBottom.ResumeLayout(false);
            this.pBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDatas)).EndInit();
            this.pTopAndCenter.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
