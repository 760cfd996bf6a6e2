/*
 * Lets the user pick prepaid visit packages for one card. When the dialog first appears, it loads
 * one data set holding the card's services and the packages of the first service. Clicking another
 * service reloads only the package grid. Pressing OK, or double-clicking a package row, checks
 * every ticked package; if none has run out, it fills StrSrvBMs with their codes and closes with
 * DialogResult.OK. The caller reads StrSrvBM and StrSrvBMs after ShowDialog returns, and StrSrvBMs
 * stays null until a confirmation succeeds.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace QualeTra.Forms
{
    public class TimesItemListForm : Form, WelteLor.Presenter.IncomeManagement.ITimesItemListView
    {
        /// <summary>
        /// Card identifier given to the constructor and passed to both presenter queries; nothing
        /// in this form changes it afterwards.
        /// </summary>
        private string m_strCardID;
        /// <summary>
        /// Code of the service whose packages the package grid shows. Each click compares against
        /// it, so clicking the same service again does not query again.
        /// </summary>
        private string m_strSrvBM;
        /// <summary>
        /// Type code given to the constructor and passed to both presenter queries, alongside the
        /// card identifier.
        /// </summary>
        private string m_strTypeCode;
        /// <summary>
        /// StrSrvBMs returns this field itself, so the caller gets this list instance, not a copy.
        /// </summary>
        private List<string> m_strSrvBMs;

        /// <summary>
        /// After the dialog closes, this holds the service whose packages were shown last. That is
        /// the first service loaded, unless another was clicked.
        /// </summary>
        public string StrSrvBM
        {
            get { return m_strSrvBM; }
        }
        public List<string> StrSrvBMs { get { return m_strSrvBMs; } }

        /// <summary>
        /// Created with this form as its view; every data load here goes through one of its
        /// getProTimesItems overloads.
        /// </summary>
        private WelteLor.Presenter.IncomeManagement.TimesItemListPresenter m_presenter;

        public string CardID
        {
            get { return m_strCardID; }
        }

        public string TypeCode
        {
            get { return m_strTypeCode; }
        }

        /// <summary>
        /// InitializeComponent runs first, so both grids exist before any event handler can touch
        /// them.
        /// </summary>
        public TimesItemListForm(string strCardID, string strTypeCode)
        {
            InitializeComponent();
            m_strCardID = strCardID;
            m_strTypeCode = strTypeCode;
            m_presenter = new WelteLor.Presenter.IncomeManagement.TimesItemListPresenter(this);
            // Loading waits for Shown, so it runs once, after the form is displayed rather than
            // while it is being built.
            Shown += TimesItemListForm_Shown;
        }

        void TimesItemListForm_Shown(object sender, EventArgs e)
        {
            DataInit();
        }

        /// <summary>
        /// The two-argument query returns services in table 0 and packages in table 1. The service
        /// grid defines no columns, so it shows whatever columns table 0 brings.
        /// </summary>
        private void DataInit()
        {
            DataSet ds = m_presenter.getProTimesItems(m_strCardID, m_strTypeCode);
            // Assumes the first table has at least one row, since an empty result throws here. The
            // first service becomes the current one, matching the packages returned in the second
            // table.
            m_strSrvBM = ds.Tables[0].Rows[0]["SRVBM"].ToString();
            dgDatasSrv.DataSource = ds.Tables[0];

            // The highlighted first row matches m_strSrvBM; scrolling to index 0 brings the list
            // to its top.
            dgDatasSrv.Rows[0].Selected = true;
            dgDatasSrv.FirstDisplayedScrollingRowIndex = dgDatasSrv.SelectedRows[0].Index;

            // The package grid's designer columns pick their fields by DataPropertyName. cChecked
            // has none, so the tick column starts empty on every bind.
            dgDatasPro.DataSource = ds.Tables[1];
        }

        /// <summary>
        /// Handles double-clicks on the package grid, not the service grid.
        /// </summary>
        private void dgDatas_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // RowIndex is -1 for the column header, and a header double-click must not confirm.
            if (e.RowIndex < 0) return;
            // The double-clicked package counts as ticked.
            dgDatasPro.Rows[e.RowIndex].Cells[0].Value = true;
            // This runs the same checks as the OK button, so other packages ticked earlier are
            // confirmed together with this one. If the check fails, this row stays ticked.
            gbOK.PerformClick();
        }

        private void dgDatasSrv_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            // Reads the service code from the second cell of the clicked row; the column order
            // comes from the bound table, because this grid defines no columns of its own.
            string strSrvBM = (string)dgDatasSrv.Rows[e.RowIndex].Cells[1].Value;
            // Clicking the service already shown does nothing, so its ticks survive.
            if (m_strSrvBM != strSrvBM)
            {
                m_strSrvBM = strSrvBM;
                // The three-argument overload returns only packages, in table 0. Binding a new
                // source rebuilds the rows, so ticks made for the previous service are lost.
                DataSet ds = m_presenter.getProTimesItems(m_strCardID, m_strSrvBM, m_strTypeCode);
                dgDatasPro.DataSource = ds.Tables[0];
            }
        }

        /// <summary>
        /// Runs two passes over the package rows, checking all ticked rows first and then
        /// collecting their PROCODE values. Any failure returns early without setting DialogResult,
        /// which keeps the dialog open.
        /// </summary>
        private void gbOK_Click(object sender, EventArgs e)
        {
            // A tick still being edited is committed before the ticks are read.
            dgDatasPro.EndEdit();
            // Both loaders bind a DataTable here. AllowUserToAddRows is false, so the grid has no
            // extra new-row line and its row count equals dt.Rows.Count.
            DataTable dt = (DataTable)dgDatasPro.DataSource;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // The tick column is unbound, so a cell the user never touched holds null and
                // counts as unticked.
                if (dgDatasPro.Rows[i].Cells[0].Value == null || !(bool)dgDatasPro.Rows[i].Cells[0].Value)
                    continue;
                // This first pass checks before anything is collected. A single ticked row with 0
                // or less in the 总次 column shows a message and leaves the dialog open.
                int intYC = int.Parse(dgDatasPro.Rows[i].Cells["cProZD"].Value.ToString());
                // For example, ALLTIMES 3 passes, while ALLTIMES 0 or -1 stops the confirmation at
                // this row.
                if (intYC <= 0)
                {
                    CommonFun.ShowMessage(this, this.Text, "此项目余次为零不能使用！");
                    return;
                }
            }

            // A new list is built on every attempt, so codes from an earlier attempt are dropped.
            m_strSrvBMs = new List<string>();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (dgDatasPro.Rows[i].Cells[0].Value == null || !(bool)dgDatasPro.Rows[i].Cells[0].Value)
                    continue;
                m_strSrvBMs.Add(dgDatasPro.Rows[i].Cells["cProBM"].Value.ToString());
                // FYLYGUID comes from the bound table row because the package grid has no column
                // for that field.
                string strFYLYGUID = dt.Rows[i]["FYLYGUID"].ToString();
                // Rows whose source value, upper-cased, equals the AppointmentSetting name are
                // added without this count check. A count that fails to convert is swallowed by
                // the empty catch, and the row is kept.
                if (strFYLYGUID.ToUpper() != SourceTypeStatus.AppointmentSetting.ToString())
                {
                    try
                    {
                        // Convert.ToInt32 takes the cell value directly, whereas the first pass
                        // converts it to text and parses that.
                        int intYC = Convert.ToInt32(dgDatasPro.Rows[i].Cells["cProZD"].Value);
                        if (intYC <= 0)
                        {
                            // The message names the package from its PRONAME cell, so the user can
                            // see which tick to remove.
                            CommonFun.ShowMessage(this, this.Text, "项目\"" + dgDatasPro.Rows[i].Cells["cProName"].Value + "\"已经没有可扣剩次");
                            return;
                        }
                    }
                    catch { }
                }
            }
            // Setting DialogResult closes the modal dialog and tells the caller to read StrSrvBMs.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Cancel closes the modal dialog; the caller should ignore StrSrvBMs in that case.
        /// </summary>
        private void gbExit_Click(object sender, EventArgs e)
        {
            // Leaves StrSrvBMs as it was before the dialog closes.
            DialogResult = DialogResult.Cancel;
        }

        #region 窗体设计器生成的代码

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
            // Disposes designer-owned components only when called from Dispose, not from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            WelteLor.Controls.JY1Controls.Tiling tiling1 = new WelteLor.Controls.JY1Controls.Tiling();
            WelteLor.Controls.JY1Controls.Position position1 = new WelteLor.Controls.JY1Controls.Position();
            this.dgDatasSrv = new System.Windows.Forms.DataGridView();
            this.tceCountAndProduct = new QualeTra.Controls.TabControlEx.TabControlEx();
            this.tpSrvDetail = new System.Windows.Forms.TabPage();
            this.dgDatasPro = new System.Windows.Forms.DataGridView();
            this.tpProDetail = new System.Windows.Forms.TabPage();
            this.gbOK = new WelteLor.Controls.JY1Button();
            this.gbExit = new WelteLor.Controls.JY1Button();
            this.cChecked = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cNAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cISDEL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cJG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cYC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cProBM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cProName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cProJG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cProZSCOU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cLYFS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cProZD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cProDes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgDatasSrv)).BeginInit();
            this.tceCountAndProduct.SuspendLayout();
            this.tpSrvDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDatasPro)).BeginInit();
            this.tpProDetail.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgDatasSrv
            // 
            this.dgDatasSrv.AllowUserToAddRows = false;
            this.dgDatasSrv.AllowUserToDeleteRows = false;
            this.dgDatasSrv.AllowUserToResizeColumns = false;
            this.dgDatasSrv.AllowUserToResizeRows = false;
            this.dgDatasSrv.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgDatasSrv.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgDatasSrv.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgDatasSrv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgDatasSrv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgDatasSrv.ColumnHeadersVisible = false;
            this.dgDatasSrv.Dock = System.Windows.Forms.DockStyle.Fill;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(240)))), ((int)(((byte)(250)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgDatasSrv.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgDatasSrv.Location = new System.Drawing.Point(0, 0);
            this.dgDatasSrv.MultiSelect = false;
            this.dgDatasSrv.Name = "dgDatasSrv";
            this.dgDatasSrv.ReadOnly = true;
            this.dgDatasSrv.RowHeadersVisible = false;
            this.dgDatasSrv.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgDatasSrv.RowTemplate.Height = 23;
            this.dgDatasSrv.Size = new System.Drawing.Size(111, 250);
            this.dgDatasSrv.TabIndex = 6;
            this.dgDatasSrv.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgDatasSrv_CellMouseClick);
            // 
            // tceCountAndProduct
            // 
            this.tceCountAndProduct.Alignment = System.Windows.Forms.TabAlignment.Left;
            this.tceCountAndProduct.ClickEnabled = true;
            this.tceCountAndProduct.Controls.Add(this.tpSrvDetail);
            this.tceCountAndProduct.Controls.Add(this.tpProDetail);
            this.tceCountAndProduct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tceCountAndProduct.Location = new System.Drawing.Point(0, 0);
            this.tceCountAndProduct.Name = "tceCountAndProduct";
            this.tceCountAndProduct.Padding = new System.Drawing.Point(13, 8);
            this.tceCountAndProduct.SelectedIndex = 0;
            this.tceCountAndProduct.Size = new System.Drawing.Size(548, 278);
            this.tceCountAndProduct.TabColor.AfterChecked = WelteLor.Controls.JY1Controls.StockIEColors.ColorLike(System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(72)))), ((int)(((byte)(121))))), WelteLor.Controls.JY1Controls.ControlColors.Yellow2);
            this.tceCountAndProduct.TabColor.AfterChecked.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(213)))), ((int)(((byte)(211)))));
            this.tceCountAndProduct.TabColor.AfterChecked.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(213)))), ((int)(((byte)(211)))));
            tiling1.Image = global::QualeTra.Properties.Resources.yledge010;
            tiling1.Location = QualeTra.Controls.TabControlEx.ETileLocations.BottomToTopScale;
            tiling1.Width = null;
            this.tceCountAndProduct.TabColor.AfterChecked.Tiling = tiling1;
            this.tceCountAndProduct.TabColor.Background = WelteLor.Controls.JY1Controls.ColorPair.Green3;
            this.tceCountAndProduct.TabColor.BeforeChecked = WelteLor.Controls.JY1Controls.StockIEColors.Color1(System.Drawing.Color.White);
            this.tceCountAndProduct.TabColor.Border = WelteLor.Controls.JY1Controls.ControlColors.Red2;
            this.tceCountAndProduct.TabColor.Table = WelteLor.Controls.JY1Controls.StockIEColors.ColorLike(System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(72)))), ((int)(((byte)(121))))), WelteLor.Controls.JY1Controls.ControlColors.Yellow2);
            this.tceCountAndProduct.TabColor.Table.Color1 = System.Drawing.Color.White;
            this.tceCountAndProduct.TabColor.Table.Color2 = System.Drawing.Color.White;
            this.tceCountAndProduct.TabColor.Table.Tiling.Location = QualeTra.Controls.TabControlEx.ETileLocations.BottomToTopScale;
            this.tceCountAndProduct.TabColor.Table.Tiling.Width = null;
            this.tceCountAndProduct.TabColor.Text = System.Drawing.Color.Red;
            this.tceCountAndProduct.TabColor.TextOver = System.Drawing.Color.White;
            this.tceCountAndProduct.TabColor.TextTransparency = 110;
            this.tceCountAndProduct.TabColor.Tiling.Image = QualeTra.Controls.TabControlEx.ETeBTTColor.BSDefault;
            position1.Alignment = WelteLor.Controls.JY1Controls.StringAlignment.Near;
            position1.Line = WelteLor.Controls.JY1Controls.StringAlignment.Near;
            this.tceCountAndProduct.TabColor.Tiling.Position = position1;
            // 
            // tpSrvDetail
            // 
            this.tpSrvDetail.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.tpSrvDetail.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(213)))), ((int)(((byte)(211)))));
            this.tpSrvDetail.Controls.Add(this.dgDatasSrv);
            this.tpSrvDetail.Location = new System.Drawing.Point(26, 4);
            this.tpSrvDetail.Name = "tpSrvDetail";
            this.tpSrvDetail.Padding = new System.Windows.Forms.Padding(0);
            this.tpSrvDetail.Size = new System.Drawing.Size(518, 270);
            this.tpSrvDetail.TabIndex = 0;
            this.tpSrvDetail.Text = "选择项目";
            // 
            // dgDatasPro
            // 
            this.dgDatasPro.AllowUserToAddRows = false;
            this.dgDatasPro.AllowUserToDeleteRows = false;
            this.dgDatasPro.AllowUserToResizeColumns = false;
            this.dgDatasPro.AllowUserToResizeRows = false;
            this.dgDatasPro.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgDatasPro.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgDatasPro.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgDatasPro.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cChecked,
            this.cProBM,
            this.cProName,
            this.cProJG,
            this.cProZSCOU,
            this.cLYFS,
            this.cProZD,
            this.cProDes});
            this.dgDatasPro.Dock = System.Windows.Forms.DockStyle.Fill;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(240)))), ((int)(((byte)(250)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgDatasPro.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgDatasPro.Location = new System.Drawing.Point(0, 0);
            this.dgDatasPro.Name = "dgDatasPro";
            this.dgDatasPro.RowHeadersVisible = false;
            this.dgDatasPro.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgDatasPro.RowTemplate.Height = 23;
            this.dgDatasPro.Size = new System.Drawing.Size(426, 250);
            this.dgDatasPro.StandardTab = true;
            this.dgDatasPro.TabIndex = 7;
            this.dgDatasPro.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgDatas_CellMouseDoubleClick);
            // 
            // tpProDetail
            // 
            this.tpProDetail.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.tpProDetail.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(213)))), ((int)(((byte)(211)))));
            this.tpProDetail.Controls.Add(this.dgDatasPro);
            this.tpProDetail.Location = new System.Drawing.Point(26, 4);
            this.tpProDetail.Name = "tpProDetail";
            this.tpProDetail.Padding = new System.Windows.Forms.Padding(0);
            this.tpProDetail.Size = new System.Drawing.Size(518, 270);
            this.tpProDetail.TabIndex = 1;
            this.tpProDetail.Text = "选择次卡";
            // 
            // gbOK
            // 
            this.gbOK.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gbOK.ColorSchemes = WelteLor.Controls.JY1Controls.StockIobtColor.HotGreen;
            this.gbOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.gbOK.FillSchemes = WelteLor.Controls.JY1Controls.EFillSchemes.RectInRect;
            this.gbOK.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gbOK.HotShadow = 20;
            this.gbOK.Image = null;
            this.gbOK.Location = new System.Drawing.Point(393, 283);
            this.gbOK.Name = "gbOK";
            this.gbOK.Padding = new System.Windows.Forms.Padding(10, 0, 12, 0);
            this.gbOK.Size = new System.Drawing.Size(68, 25);
            this.gbOK.TabIndex = 9;
            this.gbOK.Text = "确定(O)";
            this.gbOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.gbOK.Click += new System.EventHandler(this.gbOK_Click);
            // 
            // gbExit
            // 
            this.gbExit.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gbExit.ColorSchemes = WelteLor.Controls.JY1Controls.StockIobtColor.SkyNoonSun;
            this.gbExit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.gbExit.FillSchemes = WelteLor.Controls.JY1Controls.EFillSchemes.RectInRect;
            this.gbExit.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gbExit.HotShadow = 20;
            this.gbExit.Image = null;
            this.gbExit.Location = new System.Drawing.Point(474, 283);
            this.gbExit.Name = "gbExit";
            this.gbExit.Padding = new System.Windows.Forms.Padding(10, 0, 12, 0);
            this.gbExit.Size = new System.Drawing.Size(68, 25);
            this.gbExit.TabIndex = 10;
            this.gbExit.Text = "退出(E)";
            this.gbExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.gbExit.Click += new System.EventHandler(this.gbExit_Click);
            // 
            // cChecked
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.cChecked.DefaultCellStyle = dataGridViewCellStyle6;
            this.cChecked.FillWeight = 5F;
            this.cChecked.HeaderText = "选择";
            this.cChecked.Name = "cChecked";
            // 
            // cB
            // 
            this.cB.DataPropertyName = "B";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.cB.DefaultCellStyle = dataGridViewCellStyle7;
            this.cB.FillWeight = 40F;
            this.cB.HeaderText = "B";
            this.cB.Name = "cB";
            this.cB.ReadOnly = true;
            this.cB.Visible = false;
            // 
            // cNAME
            // 
            this.cNAME.DataPropertyName = "SERVICENAME";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.cNAME.DefaultCellStyle = dataGridViewCellStyle8;
            this.cNAME.FillWeight = 30F;
            this.cNAME.HeaderText = "项目分类";
            this.cNAME.Name = "cNAME";
            this.cNAME.ReadOnly = true;
            // 
            // cISDEL
            // 
            this.cISDEL.DataPropertyName = "SRVCODE";
            this.cISDEL.FillWeight = 25F;
            this.cISDEL.HeaderText = "ISDEL";
            this.cISDEL.Name = "cISDEL";
            this.cISDEL.ReadOnly = true;
            this.cISDEL.Visible = false;
            // 
            // cJG
            // 
            this.cJG.DataPropertyName = "FYLYGUID";
            this.cJG.FillWeight = 25F;
            this.cJG.HeaderText = "JG";
            this.cJG.Name = "cJG";
            this.cJG.ReadOnly = true;
            this.cJG.Visible = false;
            // 
            // cYC
            // 
            this.cYC.DataPropertyName = "TIMES";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.cYC.DefaultCellStyle = dataGridViewCellStyle9;
            this.cYC.FillWeight = 20F;
            this.cYC.HeaderText = "YC";
            this.cYC.Name = "cYC";
            this.cYC.ReadOnly = true;
            this.cYC.Visible = false;
            // 
            // cProBM
            // 
            this.cProBM.DataPropertyName = "PROCODE";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.cProBM.DefaultCellStyle = dataGridViewCellStyle10;
            this.cProBM.FillWeight = 30F;
            this.cProBM.HeaderText = "次卡";
            this.cProBM.Name = "cProBM";
            this.cProBM.ReadOnly = true;
            // 
            // cProName
            // 
            this.cProName.DataPropertyName = "PRONAME";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.cProName.DefaultCellStyle = dataGridViewCellStyle11;
            this.cProName.FillWeight = 50F;
            this.cProName.HeaderText = "次卡名称";
            this.cProName.Name = "cProName";
            this.cProName.ReadOnly = true;
            // 
            // cProJG
            // 
            this.cProJG.DataPropertyName = "PROJGGUID";
            this.cProJG.HeaderText = "ProJG";
            this.cProJG.Name = "cProJG";
            this.cProJG.ReadOnly = true;
            this.cProJG.Visible = false;
            // 
            // cProZSCOU
            // 
            this.cProZSCOU.DataPropertyName = "OUTTIMES";
            this.cProZSCOU.HeaderText = "ProZSCount";
            this.cProZSCOU.Name = "cProZSCOU";
            this.cProZSCOU.ReadOnly = true;
            this.cProZSCOU.Visible = false;
            // 
            // cLYFS
            // 
            this.cLYFS.DataPropertyName = "SOURCETYPE";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.cLYFS.DefaultCellStyle = dataGridViewCellStyle12;
            this.cLYFS.FillWeight = 30F;
            this.cLYFS.HeaderText = "来源方式";
            this.cLYFS.Name = "cLYFS";
            this.cLYFS.ReadOnly = true;
            // 
            // cProZD
            // 
            this.cProZD.DataPropertyName = "ALLTIMES";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.cProZD.DefaultCellStyle = dataGridViewCellStyle13;
            this.cProZD.FillWeight = 30F;
            this.cProZD.HeaderText = "总次";
            this.cProZD.Name = "cProZD";
            this.cProZD.ReadOnly = true;
            // 
            // cProDes
            // 
            this.cProDes.DataPropertyName = "REMARK";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.cProDes.DefaultCellStyle = dataGridViewCellStyle14;
            this.cProDes.FillWeight = 100F;
            this.cProDes.HeaderText = "描述";
            this.cProDes.Name = "cProDes";
            this.cProDes.ReadOnly = true;
            // 
            // TimesItemListForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.ClientSize = new System.Drawing.Size(548, 313);
            this.Controls.Add(this.gbExit);
            this.Controls.Add(this.gbOK);
            this.Controls.Add(this.tceCountAndProduct);
            this.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TimesItemListForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "服务及其次卡选择";
            ((System.ComponentModel.ISupportInitialize)(this.dgDatasSrv)).EndInit();
            this.tceCountAndProduct.ResumeLayout(false);
            this.tpSrvDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgDatasPro)).EndInit();
            this.tpProDetail.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Read-only, single-selection service list; clicks on it drive reloads of the package
        /// grid.
        /// </summary>
        private System.Windows.Forms.DataGridView dgDatasSrv;
        private QualeTra.Controls.TabControlEx.TabControlEx tceCountAndProduct;
        private System.Windows.Forms.TabPage tpSrvDetail;
        private System.Windows.Forms.TabPage tpProDetail;
        /// <summary>
        /// Only cChecked is editable here, because every other column is read-only.
        /// </summary>
        private System.Windows.Forms.DataGridView dgDatasPro;
        /// <summary>
        /// Unbound tick column; gbOK_Click reads it by index 0, so it must stay first in the grid's
        /// column order.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn cChecked;
        private System.Windows.Forms.DataGridViewTextBoxColumn cB;
        private System.Windows.Forms.DataGridViewTextBoxColumn cNAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn cISDEL;
        private System.Windows.Forms.DataGridViewTextBoxColumn cJG;
        private System.Windows.Forms.DataGridViewTextBoxColumn cYC;
        private WelteLor.Controls.JY1Button gbExit;
        private WelteLor.Controls.JY1Button gbOK;
        /// <summary>
        /// Bound to PROCODE; its values become the entries of StrSrvBMs.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn cProBM;
        private System.Windows.Forms.DataGridViewTextBoxColumn cProName;
        private System.Windows.Forms.DataGridViewTextBoxColumn cProJG;
        private System.Windows.Forms.DataGridViewTextBoxColumn cProZSCOU;
        /// <summary>
        /// Bound to SOURCETYPE and shown for display only; the check in gbOK_Click uses FYLYGUID
        /// instead.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn cLYFS;
        /// <summary>
        /// Bound to ALLTIMES; gbOK_Click reads this column by name as the count it checks for each
        /// ticked package.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn cProZD;
        /// <summary>
        /// Bound to REMARK and shown as the widest column, since it has the largest FillWeight.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn cProDes;

        #endregion
    }
}
