/*
 * Shows rows of dbo.vWagesSrv 25 per page in the upper grid. The PageTurn strip raises an event
 * that reloads the grid for the chosen page. Entering a row loads card reward items into dgCard
 * and selects the tvCard node whose name equals that row's cBM. The card toolbar adds in-memory
 * rows flagged as new. The save and activate buttons send one batch of stored-procedure calls
 * keyed by the selected node's Tag. Delete either drops a new row locally or marks an existing row
 * deleted and saves it through PublicRegister. m_strType decides which item lists the type combo
 * and the combo columns receive.
 */
namespace QualeTra.Forms
{
    using WelteLor.Common;
    using myMultiColHeaderDgv;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public class EmployeeRewardSrvListForm : Form
    {
        /// <summary>
        /// Set to true when an existing row is deleted through PublicRegister, and to false when a
        /// new, unsaved row is only removed from the table.
        /// </summary>
        private bool m_isDeled;
        /// <summary>
        /// Guard for cmbType_SelectedIndexChanged: refilling cmbType's items can raise
        /// SelectedIndexChanged again, and this flag makes that nested call return at once.
        /// </summary>
        private bool m_isSettingType;
        private int m_iRowEdit;
        /// <summary>
        /// Starts as Add in the constructor.
        /// </summary>
        private EditTypeEnum m_eEditType;
        private int m_iOldRowIndex;
        /// <summary>
        /// Compared against "Post" and "Card" to pick which lists SetCmbType and
        /// cmbType_SelectedIndexChanged load; any other value falls to the "Way" lists where a
        /// branch allows it.
        /// </summary>
        private string m_strType;
        private IContainer components;
        private Panel pSrvDown;
        private Panel pSrvUp;
        private PageTurn ptPageInfo;
        private DataGridView dgDatas;
        private ToolStrip tsTool;
        private ToolStripLabel toolStripLabel1;
        private ToolStripComboBox cmbType;
        private QualeTra.Controls.TabControlEx.TabControlEx tbPages;
        private TabPage tpCard;
        private ToolStrip toolStrip3;
        private ToolStripButton tsbCardAdd;
        private ToolStripButton tsbCardDel;
        private MultiColHeaderDgv dgCard;
        private TreeView tvCard;
        private ToolStripButton tsbCardSave;
        private ToolStripButton tsbCardAll;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private DataGridViewTextBoxColumn cBM;
        private DataGridViewTextBoxColumn cID;
        private DataGridViewTextBoxColumn cNAME;
        private DataGridViewTextBoxColumn cLB;
        private DataGridViewTextBoxColumn cFLB;
        private DataGridViewTextBoxColumn cFJG;
        private DataGridViewTextBoxColumn cCardID;
        private DataGridViewComboBoxColumn cCardKTYPE;
        private DataGridViewComboBoxColumn cCardYZW;
        private DataGridViewComboBoxColumn cCardPayType;
        private DataGridViewTextBoxColumn cCardFCB;
        private DataGridViewComboBoxColumn cCardFCBFS;
        private DataGridViewTextBoxColumn cCardSGTC;
        private DataGridViewComboBoxColumn cCardTCFS;
        private DataGridViewTextBoxColumn cCardFYJ;
        private DataGridViewComboBoxColumn cCardFYJFS;
        private DataGridViewTextBoxColumn cCardFDKYJ;
        private DataGridViewComboBoxColumn cCardFDKYJFS;
        private DataGridViewTextBoxColumn cCardFTC;
        private DataGridViewComboBoxColumn cCardFTCFS;
        private DataGridViewTextBoxColumn cCardFDKTC;
        private DataGridViewComboBoxColumn cCardFDKTCFS;
        private DataGridViewTextBoxColumn cCardIsNew;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public EmployeeRewardSrvListForm(string strType)
        {
            // Defaults are assigned before InitializeComponent, so m_strType holds "Post" while
            // the controls are built and while the first page loads; the caller's value replaces
            // it only afterwards.
            this.m_eEditType = EditTypeEnum.Add;
            this.m_iOldRowIndex = 0;
            this.m_strType = "Post";
            this.components = null;
            this.InitializeComponent();
            // Subscribed after InitializeComponent because ptPageInfo only exists once the
            // designer code has run.
            this.ptPageInfo.PageTurnButton_LinkClicked += new PageTurn.PageTurnButtonEventHandler(this.ptPageInfo_PageTurnButton_LinkClicked);
            this.DataInit(1);
            // The caller's type is stored just before SetCmbType, which reads it to choose the
            // combo contents.
            this.m_strType = strType;
            this.SetCmbType();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cmbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.m_isSettingType)
            {
                return;
            }
            // The index is captured before the refill, because replacing the items resets the
            // selection.
            int iSelected = this.cmbType.SelectedIndex;
            this.m_isSettingType = true;
            // The Card branch refills the combo columns of dgCard rather than cmbType itself; only
            // the Post and Way branches replace cmbType's items.
            if (this.m_strType != "Post")
            {
                if (this.m_strType == "Card")
                {
                    this.SetCmbTypeCard();
                }
                else
                {
                    this.SetCmbTypeWay();
                }
            }
            else
            {
                this.SetCmbTypePost();
            }
            // The old index is restored only while it still fits the new list, e.g. index 3 is
            // kept for a 4-item list but not for a 2-item one; -1 always passes this test.
            if (iSelected < this.cmbType.Items.Count)
            {
                this.cmbType.SelectedIndex = iSelected;
            }
            this.m_isSettingType = false;
        }

        /// <summary>
        /// Returns the number of rows in the first result table, or 0 when no tree node is selected
        /// or the result cannot be read.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private int AddOrUpdateCardReward()
        {
            // Every call is keyed by the selected node's Tag, so with no selection nothing is
            // sent.
            if (null == this.tvCard.SelectedNode)
            {
                return 0;
            }
            // All grid rows are concatenated into one batch of EXEC statements and sent in a
            // single round trip.
            string strCommand = "";
            foreach (DataGridViewRow row in this.dgCard.Rows)
            {
                strCommand = strCommand + "EXEC sp_AddOrUpdateCardReward ";
                // Rows flagged by tsbCardAdd_Click as new pass an empty first argument; rows
                // loaded by DataInitCard pass their cCardID.
                if (row.Cells["cCardIsNew"].Value.ToString() == "新")
                {
                    // Single quotes in the Tag are doubled so the value stays inside its SQL
                    // string literal.
                    strCommand = strCommand + "'','" + this.tvCard.SelectedNode.Tag.ToString().Replace("'", "''") + "',";
                }
                else
                {
                    strCommand = strCommand + "'" + row.Cells["cCardID"].Value.ToString().Replace("'", "''") + "','" + this.tvCard.SelectedNode.Tag.ToString().Replace("'", "''") + "',";
                }
                // The next twenty arguments are cell values passed through DbHelper.ToSqlText,
                // each wrapped in quotes and in column order from cID to cCardFDKTCFS.
                strCommand = strCommand + "'" + DbHelper.Instance.ToSqlText(row.Cells["cID"].Value) + "',";
                strCommand = strCommand + "'" + DbHelper.Instance.ToSqlText(row.Cells["cName"].Value) + "',";
                strCommand = strCommand + "'" + DbHelper.Instance.ToSqlText(row.Cells["cLB"].Value) + "',";
                strCommand = strCommand + "'" + DbHelper.Instance.ToSqlText(row.Cells["cFLB"].Value) + "',";
                strCommand = strCommand + "'" + DbHelper.Instance.ToSqlText(row.Cells["cFJG"].Value) + "',";
                strCommand = strCommand + "'" + DbHelper.Instance.ToSqlText(row.Cells["cCardKTYPE"].Value) + "',";
                strCommand = strCommand + "'" + DbHelper.Instance.ToSqlText(row.Cells["cCardYZW"].Value) + "',";
                strCommand = strCommand + "'" + DbHelper.Instance.ToSqlText(row.Cells["cCardPayType"].Value) + "',";
                strCommand = strCommand + "'" + DbHelper.Instance.ToSqlText(row.Cells["cCardFCB"].Value) + "',";
                strCommand = strCommand + "'" + DbHelper.Instance.ToSqlText(row.Cells["cCardFCBFS"].Value) + "',";
                strCommand = strCommand + "'" + DbHelper.Instance.ToSqlText(row.Cells["cCardSGTC"].Value) + "',";
                strCommand = strCommand + "'" + DbHelper.Instance.ToSqlText(row.Cells["cCardTCFS"].Value) + "',";
                strCommand = strCommand + "'" + DbHelper.Instance.ToSqlText(row.Cells["cCardFYJ"].Value) + "',";
                strCommand = strCommand + "'" + DbHelper.Instance.ToSqlText(row.Cells["cCardFYJFS"].Value) + "',";
                strCommand = strCommand + "'" + DbHelper.Instance.ToSqlText(row.Cells["cCardFDKYJ"].Value) + "',";
                strCommand = strCommand + "'" + DbHelper.Instance.ToSqlText(row.Cells["cCardFDKYJFS"].Value) + "',";
                strCommand = strCommand + "'" + DbHelper.Instance.ToSqlText(row.Cells["cCardFTC"].Value) + "',";
                strCommand = strCommand + "'" + DbHelper.Instance.ToSqlText(row.Cells["cCardFTCFS"].Value) + "',";
                strCommand = strCommand + "'" + DbHelper.Instance.ToSqlText(row.Cells["cCardFDKTC"].Value) + "',";
                strCommand = strCommand + "'" + DbHelper.Instance.ToSqlText(row.Cells["cCardFDKTCFS"].Value) + "',";
                // The last argument joins thirteen of the same values with ';' into one string,
                // e.g. 'YZW;FCB;FCBFS;...;FDKTCFS', so each row yields 23 arguments.
                strCommand = strCommand + "'" + DbHelper.Instance.ToSqlText(row.Cells["cCardYZW"].Value) + ";" + DbHelper.Instance.ToSqlText(row.Cells["cCardFCB"].Value) + ";" + DbHelper.Instance.ToSqlText(row.Cells["cCardFCBFS"].Value) + ";" + DbHelper.Instance.ToSqlText(row.Cells["cCardSGTC"].Value) + ";" + DbHelper.Instance.ToSqlText(row.Cells["cCardTCFS"].Value) + ";" + DbHelper.Instance.ToSqlText(row.Cells["cCardFYJ"].Value) + ";" + DbHelper.Instance.ToSqlText(row.Cells["cCardFYJFS"].Value) + ";" + DbHelper.Instance.ToSqlText(row.Cells["cCardFDKYJ"].Value) + ";" + DbHelper.Instance.ToSqlText(row.Cells["cCardFDKYJFS"].Value) + ";" + DbHelper.Instance.ToSqlText(row.Cells["cCardFTC"].Value) + ";" + DbHelper.Instance.ToSqlText(row.Cells["cCardFTCFS"].Value) + ";" + DbHelper.Instance.ToSqlText(row.Cells["cCardFDKTC"].Value) + ";" + DbHelper.Instance.ToSqlText(row.Cells["cCardFDKTCFS"].Value) + "'; ";
            }
            DataSet set = DbHelper.Instance.GetDataSet(strCommand);
            // If the data set is null or has no tables, the exception is caught and 0 is returned
            // instead of updating the tree.
            try
            {
                // The tree image is set from the result row count and the constant 4, the same
                // pattern tsbCardDel_Click uses with the grid's row count.
                PublicRegister.SetTreeImg(this.tvCard, new int[] { set.Tables[0].Rows.Count, 4 });
                return set.Tables[0].Rows.Count;
            }
            catch
            {
                return 0;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // components stays null in the shown code, so only base disposal runs unless a
            // designer container is assigned.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DataInit(int iPageNum)
        {
            // The rows are numbered by cBM descending; the inner filter keeps rows 1..25*page, and
            // the outer filter keeps ((page-1)*25+1)..25*page. For page 3 that is rows 1-75, then
            // rows 51-75.
            string sqlStr = string.Concat(new object[] { "SELECT * FROM ( SELECT * FROM ( SELECT ROW_NUMBER() OVER (ORDER BY cBM DESC) as nRbc,* FROM dbo.vWagesSrv as a) as b  WHERE nRbc BETWEEN 1 AND 25 * ", iPageNum, " ) as c WHERE nRbc BETWEEN (" + iPageNum, " - 1) * 25 + 1 AND 25*(", iPageNum, ")" });
            this.dgDatas.DataSource = DbHelper.Instance.GetDataTable(sqlStr);
            DataTable dtCount = DbHelper.Instance.GetDataTable("SELECT COUNT(*) FROM dbo.vWagesSrv");
            // The total count drives PageTurn's page count; a null or empty result counts as 0
            // records.
            this.ptPageInfo.RecordCount = ((null != dtCount) && (dtCount.Rows.Count > 0)) ? Convert.ToInt32(dtCount.Rows[0][0]) : 0;
            this.ptPageInfo.currentPage = iPageNum;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DataInitCard(string strSrvItemID)
        {
            // The row set is filtered only by ciscancel = 0. The id given here feeds the
            // fn_ItemsFromString join alone, which supplies the codes that each tJCBMB2 alias
            // turns into cTYPE text.
            this.dgCard.DataSource = DbHelper.Instance.GetDataTable(@"SELECT a.*,c.cTYPE AS cCardKTYPE,h.cTYPE AS cCardYZW, k.cTYPE AS cCardPayType
,d.cTYPE as cCardFCBFS, f.cTYPE as cCardTCFS, j.cTYPE as cCardFYJFS, i.cTYPE as cCardFDKYJFS,e.cTYPE as cCardFTCFS ,l.cTYPE as cCardFDKTCFS
FROM dbo.vWagesSrvCardRewardItem a
LEFT JOIN dbo.fn_ItemsFromString('" + strSrvItemID.Replace("'", "''") + @"', 14,  ';', 15, ';',';') as g on a.cBM = g.cBM
LEFT JOIN dbo.tJCBMB2 as c ON a.cFKCARD = c.cBM
LEFT JOIN dbo.tJCBMB2 as h ON g.cCardYZW = h.cBM
LEFT JOIN dbo.tJCBMB2 as d ON g.cCardFCBFS = d.cBM
LEFT JOIN dbo.tJCBMB2 as f ON g.cCardTCFS = f.cBM
LEFT JOIN dbo.tJCBMB2 as e ON g.cCardFTCFS = e.cBM
LEFT JOIN dbo.tJCBMB2 as j ON g.cCardFYJFS = j.cBM
LEFT JOIN dbo.tJCBMB2 as i ON g.cCardFDKYJFS = i.cBM
	LEFT JOIN dbo.tJCBMB2 as l ON g.cCardFDKTCFS = l.cBM
LEFT JOIN dbo.tJCBMB2 as k ON a.cFRY_PAYTYPE = k.cBM
WHERE ciscancel = 0 ");
            // Every loaded row is flagged with the existing-row marker, so AddOrUpdateCardReward
            // sends its cCardID instead of an empty id.
            foreach (DataGridViewRow row in this.dgCard.Rows)
            {
                row.Cells["cCardIsNew"].Value = "否";
            }
        }

        /// <summary>
        /// Having any handler attached stops DataGridView from showing its default error dialog;
        /// this empty one is used by both grids.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dg_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dgCard_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CheckKey(object sender, KeyPressEventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dgCard_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Only text editing cells get the CheckKey hook; combo cells are skipped.
            if (e.Control is TextBox)
            {
                TextBox textBox = (TextBox) e.Control;
                textBox.KeyPress += new KeyPressEventHandler(this.CheckKey);
            }
            // Any real cell has a column index of 0 or more, so entering edit mode enables both
            // the add and delete buttons.
            this.tsbCardAdd.Enabled = 0 <= this.dgCard.CurrentCell.ColumnIndex;
            this.tsbCardDel.Enabled = 0 <= this.dgCard.CurrentCell.ColumnIndex;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dgDatas_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Runs each time the current row of dgDatas changes, so the card grid is rebuilt from
            // the database on every row move.
            DataGridViewRow currentRow = this.dgDatas.Rows[e.RowIndex];
            this.DataInitCard(currentRow.Cells["cBM"].Value.ToString());
            // TreeNodeCollection.Find matches on node Name and, with true, searches all levels;
            // the first match wins.
            TreeNode[] nodeArray = this.tvCard.Nodes.Find(currentRow.Cells["cBM"].Value.ToString(), true);
            if (nodeArray.Length > 0)
            {
                this.tvCard.SelectedNode = nodeArray[0];
            }
            else
            {
                // Clearing the selection makes a later save or activate call return 0 without
                // sending anything.
                this.tvCard.SelectedNode = null;
            }
        }

        /// <summary>
        /// The designer layout holds the paged list panel and a tab control with a single page
        /// (tpCard). That page contains the card toolbar, dgCard with 23 named columns (cCardID and
        /// cCardIsNew hidden) and tvCard docked left. The grid handlers above are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(EmployeeRewardSrvListForm));
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            DataGridViewCellStyle style4 = new DataGridViewCellStyle();
            this.pSrvDown = new Panel();
            this.dgDatas = new DataGridView();
            this.pSrvUp = new Panel();
            this.ptPageInfo = new PageTurn();
            this.tsTool = new ToolStrip();
            this.toolStripLabel1 = new ToolStripLabel();
            this.cmbType = new ToolStripComboBox();
            this.tbPages = new QualeTra.Controls.TabControlEx.TabControlEx();
            this.tpCard = new TabPage();
            this.toolStrip3 = new ToolStrip();
            this.tsbCardAdd = new ToolStripButton();
            this.tsbCardDel = new ToolStripButton();
            this.tsbCardSave = new ToolStripButton();
            this.tsbCardAll = new ToolStripButton();
            this.dgCard = new MultiColHeaderDgv();
            this.cBM = new DataGridViewTextBoxColumn();
            this.cID = new DataGridViewTextBoxColumn();
            this.cNAME = new DataGridViewTextBoxColumn();
            this.cLB = new DataGridViewTextBoxColumn();
            this.cFLB = new DataGridViewTextBoxColumn();
            this.cFJG = new DataGridViewTextBoxColumn();
            this.cCardID = new DataGridViewTextBoxColumn();
            this.cCardKTYPE = new DataGridViewComboBoxColumn();
            this.cCardYZW = new DataGridViewComboBoxColumn();
            this.cCardPayType = new DataGridViewComboBoxColumn();
            this.cCardFCB = new DataGridViewTextBoxColumn();
            this.cCardFCBFS = new DataGridViewComboBoxColumn();
            this.cCardSGTC = new DataGridViewTextBoxColumn();
            this.cCardTCFS = new DataGridViewComboBoxColumn();
            this.cCardFYJ = new DataGridViewTextBoxColumn();
            this.cCardFYJFS = new DataGridViewComboBoxColumn();
            this.cCardFDKYJ = new DataGridViewTextBoxColumn();
            this.cCardFDKYJFS = new DataGridViewComboBoxColumn();
            this.cCardFTC = new DataGridViewTextBoxColumn();
            this.cCardFTCFS = new DataGridViewComboBoxColumn();
            this.cCardFDKTC = new DataGridViewTextBoxColumn();
            this.cCardFDKTCFS = new DataGridViewComboBoxColumn();
            this.cCardIsNew = new DataGridViewTextBoxColumn();
            this.tvCard = new TreeView();
            this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new DataGridViewTextBoxColumn();
            this.pSrvDown.SuspendLayout();
            ((ISupportInitialize) this.dgDatas).BeginInit();
            this.pSrvUp.SuspendLayout();
            this.tsTool.SuspendLayout();
            this.tbPages.SuspendLayout();
            this.tpCard.SuspendLayout();
            this.toolStrip3.SuspendLayout();
            ((ISupportInitialize) this.dgCard).BeginInit();
            base.SuspendLayout();
            this.pSrvDown.Dock = DockStyle.Fill;
            this.pSrvDown.Controls.Add(this.dgDatas);
            this.pSrvDown.Controls.Add(this.pSrvUp);
            this.pSrvDown.Padding = new Padding(0, 5, 0, 0);
            this.pSrvDown.Size = new Size(600, 0x183);
            this.pSrvDown.TabIndex = 0;
            this.dgDatas.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style.BackColor = Color.AliceBlue;
            style.Font = new Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            style.ForeColor = SystemColors.ControlText;
            style.SelectionBackColor = Color.FromArgb(0xe3, 0xef, 0xff);
            style.SelectionForeColor = SystemColors.HighlightText;
            style.WrapMode = DataGridViewTriState.False;
            this.dgDatas.AlternatingRowsDefaultCellStyle = style;
            this.dgDatas.AllowUserToAddRows = false;
            this.dgDatas.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgDatas.Size = new Size(0xa7, 0x18a);
            this.dgDatas.TabIndex = 0;
            this.dgDatas.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgDatas.RowEnter += new DataGridViewCellEventHandler(this.dgDatas_RowEnter);
            this.dgDatas.DataError += new DataGridViewDataErrorEventHandler(this.dg_DataError);
            this.dgDatas.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            style2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style2.BackColor = Color.FromArgb(220, 0xf2, 0xff);
            style2.Font = new Font("Arial", 9f, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 0x86);
            style2.ForeColor = Color.FromArgb(0, 0, 0xc0);
            style2.SelectionBackColor = SystemColors.Highlight;
            style2.SelectionForeColor = SystemColors.HighlightText;
            style2.WrapMode = DataGridViewTriState.True;
            this.dgDatas.ColumnHeadersDefaultCellStyle = style2;
            this.dgDatas.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            this.dgDatas.BackgroundColor = SystemColors.ControlLightLight;
            style3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style3.BackColor = SystemColors.Control;
            style3.Font = new Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            style3.ForeColor = SystemColors.WindowText;
            style3.SelectionBackColor = Color.FromArgb(0xe3, 0xef, 0xff);
            style3.SelectionForeColor = SystemColors.HighlightText;
            style3.WrapMode = DataGridViewTriState.True;
            this.dgDatas.RowHeadersDefaultCellStyle = style3;
            this.pSrvUp.Dock = DockStyle.Top;
            this.pSrvUp.TabIndex = 1;
            this.pSrvUp.Size = new Size(600, 0x20);
            this.pSrvUp.Controls.Add(this.ptPageInfo);
            this.pSrvUp.Controls.Add(this.tsTool);
            this.ptPageInfo.Dock = DockStyle.Fill;
            this.ptPageInfo.Size = new Size(0x185, 0x20);
            this.tsTool.Dock = DockStyle.Left;
            this.tsTool.Items.Add(this.toolStripLabel1);
            this.tsTool.Items.Add(this.cmbType);
            this.cmbType.BackColor = Color.FromArgb(0x99, 0xb4, 0xd1);
            this.cmbType.Size = new Size(90, 0x11);
            this.cmbType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbType.SelectedIndexChanged += new EventHandler(this.cmbType_SelectedIndexChanged);
            this.tbPages.TabPages.Add(this.tpCard);
            this.tbPages.Dock = DockStyle.Fill;
            this.tbPages.Size = new Size(600, 280);
            this.tbPages.TabIndex = 0;
            this.tpCard.Controls.Add(this.toolStrip3);
            this.tpCard.Controls.Add(this.dgCard);
            this.tpCard.Controls.Add(this.tvCard);
            this.tpCard.Padding = new Padding(3);
            this.toolStrip3.BackColor = Color.FromArgb(140, 150, 0xb8);
            this.toolStrip3.Items.AddRange(new ToolStripItem[] { this.tsbCardAdd, this.tsbCardDel, this.tsbCardSave, this.tsbCardAll });
            this.toolStrip3.Dock = DockStyle.Top;
            this.toolStrip3.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip3.Size = new Size(594, 0x19);
            this.tsbCardAdd.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbCardAdd.Image = (Image) manager.GetObject("tsbCardAdd.Image");
            this.tsbCardAdd.Text = "新 增";
            this.tsbCardAdd.Click += new EventHandler(this.tsbCardAdd_Click);
            this.tsbCardDel.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbCardDel.Image = (Image) manager.GetObject("tsbCardDel.Image");
            this.tsbCardDel.Text = "刪 除";
            this.tsbCardDel.Click += new EventHandler(this.tsbCardDel_Click);
            this.tsbCardSave.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbCardSave.Image = (Image) manager.GetObject("tsbCardSave.Image");
            this.tsbCardSave.Text = "保 存";
            this.tsbCardSave.Click += new EventHandler(this.tsbCardSave_Click);
            this.tsbCardAll.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbCardAll.Image = (Image) manager.GetObject("tsbCardAll.Image");
            this.tsbCardAll.Text = "整套激活";
            this.tsbCardAll.Click += new EventHandler(this.tsbCardAll_Click);
            this.dgCard.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            style4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style4.BackColor = Color.AliceBlue;
            style4.Font = new Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            style4.ForeColor = SystemColors.ControlText;
            style4.SelectionBackColor = Color.FromArgb(0xe3, 0xef, 0xff);
            style4.SelectionForeColor = SystemColors.HighlightText;
            style4.WrapMode = DataGridViewTriState.False;
            this.dgCard.AlternatingRowsDefaultCellStyle = style4;
            this.dgCard.AllowUserToAddRows = false;
            this.dgCard.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgCard.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            style = new DataGridViewCellStyle();
            style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style.BackColor = Color.FromArgb(220, 0xf2, 0xff);
            style.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            style.ForeColor = Color.Black;
            style.SelectionBackColor = SystemColors.Highlight;
            style.SelectionForeColor = SystemColors.HighlightText;
            style.WrapMode = DataGridViewTriState.True;
            this.dgCard.ColumnHeadersDefaultCellStyle = style;
            this.dgCard.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            this.dgCard.BackgroundColor = SystemColors.ControlLightLight;
            style2 = new DataGridViewCellStyle();
            style2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style2.BackColor = SystemColors.Control;
            style2.Font = new Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            style2.ForeColor = SystemColors.WindowText;
            style2.SelectionBackColor = Color.FromArgb(0xe3, 0xef, 0xff);
            style2.SelectionForeColor = SystemColors.HighlightText;
            style2.WrapMode = DataGridViewTriState.True;
            this.dgCard.RowHeadersDefaultCellStyle = style2;
            this.dgCard.Columns.Add(this.cBM);
            this.dgCard.Columns.Add(this.cID);
            this.dgCard.Columns.Add(this.cNAME);
            this.dgCard.Columns.Add(this.cLB);
            this.dgCard.Columns.Add(this.cFLB);
            this.dgCard.Columns.Add(this.cFJG);
            this.dgCard.Columns.Add(this.cCardID);
            this.dgCard.Columns.Add(this.cCardKTYPE);
            this.dgCard.Columns.Add(this.cCardYZW);
            this.dgCard.Columns.Add(this.cCardPayType);
            this.dgCard.Columns.Add(this.cCardFCB);
            this.dgCard.Columns.Add(this.cCardFCBFS);
            this.dgCard.Columns.Add(this.cCardSGTC);
            this.dgCard.Columns.Add(this.cCardTCFS);
            this.dgCard.Columns.Add(this.cCardFYJ);
            this.dgCard.Columns.Add(this.cCardFYJFS);
            this.dgCard.Columns.Add(this.cCardFDKYJ);
            this.dgCard.Columns.Add(this.cCardFDKYJFS);
            this.dgCard.Columns.Add(this.cCardFTC);
            this.dgCard.Columns.Add(this.cCardFTCFS);
            this.dgCard.Columns.Add(this.cCardFDKTC);
            this.dgCard.Columns.Add(this.cCardFDKTCFS);
            this.dgCard.Columns.Add(this.cCardIsNew);
            this.dgCard.Dock = DockStyle.Fill;
            this.dgCard.Location = new Point(0x163, 0x52);
            this.dgCard.TabIndex = 0;
            this.dgCard.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dgCard.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.dgCard_EditingControlShowing);
            this.dgCard.CellValueChanged += new DataGridViewCellEventHandler(this.dgCard_CellValueChanged);
            this.dgCard.DataError += new DataGridViewDataErrorEventHandler(this.dg_DataError);
            this.cBM.Name = "cBM";
            this.cBM.DataPropertyName = "cBM";
            this.cBM.Width = 0x2c;
            this.cBM.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.cBM.HeaderText = "序号";
            this.cID.Name = "cID";
            this.cID.DataPropertyName = "cID";
            this.cID.Width = 50;
            this.cID.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.cID.HeaderText = "编号";
            this.cNAME.Name = "cNAME";
            this.cNAME.DataPropertyName = "cNAME";
            this.cNAME.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.cNAME.HeaderText = "名称";
            this.cLB.Name = "cLB";
            this.cLB.DataPropertyName = "cLB";
            this.cLB.Width = 0x5f;
            this.cLB.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.cLB.HeaderText = "二级分类";
            this.cFLB.Name = "cFLB";
            this.cFLB.DataPropertyName = "cFLB";
            this.cFLB.Width = 0x5f;
            this.cFLB.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.cFLB.HeaderText = "一级分类";
            this.cFJG.Name = "cFJG";
            this.cFJG.DataPropertyName = "cFJG";
            this.cFJG.Width = 0x2a;
            this.cFJG.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.cFJG.HeaderText = "赠卡规格";
            this.cCardID.Name = "cCardID";
            this.cCardID.DataPropertyName = "cCardID";
            this.cCardID.Width = 0x2c;
            this.cCardID.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.cCardID.HeaderText = "序号";
            this.cCardID.Visible = false;
            this.cCardKTYPE.Name = "cCardKTYPE";
            this.cCardKTYPE.DataPropertyName = "cCardKTYPE";
            this.cCardKTYPE.Resizable = DataGridViewTriState.False;
            this.cCardKTYPE.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.cCardKTYPE.HeaderText = "卡种类";
            this.cCardYZW.Width = 0x29;
            this.cCardYZW.Resizable = DataGridViewTriState.True;
            this.cCardYZW.HeaderText = "有效性";
            this.cCardYZW.Name = "cCardYZW";
            this.cCardYZW.DataPropertyName = "cCardYZW";
            this.cCardPayType.Width = 0x29;
            this.cCardPayType.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.cCardPayType.HeaderText = "付款方式";
            this.cCardPayType.Name = "cCardPayType";
            this.cCardPayType.DataPropertyName = "cCardPayType";
            this.cCardFCB.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.cCardFCB.DefaultCellStyle.Format = "";
            this.cCardFCB.Width = 0x2d;
            this.cCardFCB.HeaderText = "常规提成";
            this.cCardFCB.Name = "cCardFCB";
            this.cCardFCB.DataPropertyName = "cCardFCB";
            this.cCardFCBFS.Width = 0x22;
            this.cCardFCBFS.Resizable = DataGridViewTriState.False;
            this.cCardFCBFS.HeaderText = "提成方式";
            this.cCardFCBFS.Name = "cCardFCBFS";
            this.cCardFCBFS.DataPropertyName = "cCardFCBFS";
            this.cCardSGTC.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.cCardSGTC.DefaultCellStyle.Format = "";
            this.cCardSGTC.Width = 0x2d;
            this.cCardSGTC.Name = "cCardSGTC";
            this.cCardSGTC.DataPropertyName = "cCardSGTC";
            this.cCardSGTC.HeaderText = "升级后提成";
            this.cCardTCFS.Width = 0x22;
            this.cCardTCFS.Resizable = DataGridViewTriState.False;
            this.cCardTCFS.HeaderText = "提成方式";
            this.cCardTCFS.Name = "cCardTCFS";
            this.cCardTCFS.DataPropertyName = "cCardTCFS";
            this.cCardFYJ.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.cCardFYJ.DefaultCellStyle.Format = "";
            this.cCardFYJ.Width = 0x2d;
            this.cCardFYJ.Name = "cCardFYJ";
            this.cCardFYJ.DataPropertyName = "cCardFYJ";
            this.cCardFYJ.HeaderText = "非疗药金";
            this.cCardFYJFS.Width = 0x22;
            this.cCardFYJFS.Resizable = DataGridViewTriState.False;
            this.cCardFYJFS.HeaderText = "提成方式";
            this.cCardFYJFS.Name = "cCardFYJFS";
            this.cCardFYJFS.DataPropertyName = "cCardFYJFS";
            this.cCardFDKYJ.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.cCardFDKYJ.DefaultCellStyle.Format = "";
            this.cCardFDKYJ.Width = 0x2d;
            this.cCardFDKYJ.HeaderText = "非抵扣疗药金";
            this.cCardFDKYJ.Name = "cCardFDKYJ";
            this.cCardFDKYJ.DataPropertyName = "cCardFDKYJ";
            this.cCardFDKYJFS.Width = 0x22;
            this.cCardFDKYJFS.Resizable = DataGridViewTriState.False;
            this.cCardFDKYJFS.HeaderText = "提成方式";
            this.cCardFDKYJFS.Name = "cCardFDKYJFS";
            this.cCardFDKYJFS.DataPropertyName = "cCardFDKYJFS";
            this.cCardFTC.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.cCardFTC.DefaultCellStyle.Format = "";
            this.cCardFTC.Width = 0x2d;
            this.cCardFTC.HeaderText = "非常规提成";
            this.cCardFTC.Name = "cCardFTC";
            this.cCardFTC.DataPropertyName = "cCardFTC";
            this.cCardFTCFS.Width = 0x22;
            this.cCardFTCFS.Resizable = DataGridViewTriState.False;
            this.cCardFTCFS.HeaderText = "提成方式";
            this.cCardFTCFS.Name = "cCardFTCFS";
            this.cCardFTCFS.DataPropertyName = "cCardFTCFS";
            this.cCardFDKTC.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.cCardFDKTC.DefaultCellStyle.Format = "";
            this.cCardFDKTC.Width = 0x2d;
            this.cCardFDKTC.HeaderText = "非抵扣非常规";
            this.cCardFDKTC.Name = "cCardFDKTC";
            this.cCardFDKTC.DataPropertyName = "cCardFDKTC";
            this.cCardFDKTCFS.Width = 0x22;
            this.cCardFDKTCFS.Resizable = DataGridViewTriState.False;
            this.cCardFDKTCFS.HeaderText = "提成方式";
            this.cCardFDKTCFS.Name = "cCardFDKTCFS";
            this.cCardFDKTCFS.DataPropertyName = "cCardFDKTCFS";
            this.cCardIsNew.Name = "cCardIsNew";
            this.cCardIsNew.DataPropertyName = "cCardIsNew";
            this.cCardIsNew.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.cCardIsNew.HeaderText = "是否新";
            this.cCardIsNew.Visible = false;
            this.tvCard.Dock = DockStyle.Left;
            this.tvCard.Location = new Point(3, 0x52);
            this.tvCard.Size = new Size(0x160, 0x18a);
            this.tvCard.TabIndex = 0;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "cBM";
            this.dataGridViewTextBoxColumn1.Width = 0x72;
            this.dataGridViewTextBoxColumn1.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn1.HeaderText = "折扣编码";
            this.dataGridViewTextBoxColumn2.DataPropertyName = "cMC";
            this.dataGridViewTextBoxColumn2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn2.HeaderText = "折扣名称";
            this.dataGridViewTextBoxColumn3.DataPropertyName = "cSZFW";
            this.dataGridViewTextBoxColumn3.Width = 0x44;
            this.dataGridViewTextBoxColumn3.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn3.HeaderText = "生肖范围";
            this.dataGridViewTextBoxColumn4.DataPropertyName = "cCardSZFW";
            this.dataGridViewTextBoxColumn4.Width = 0x44;
            this.dataGridViewTextBoxColumn4.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn4.HeaderText = "生肖范围";
            this.dataGridViewTextBoxColumn5.DataPropertyName = "dBEG";
            this.dataGridViewTextBoxColumn5.HeaderText = "左范围值";
            this.dataGridViewTextBoxColumn6.DataPropertyName = "dEND";
            this.dataGridViewTextBoxColumn6.HeaderText = "右范围值";
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Location = new Point(0, 0);
            this.Name = "FormShrink";
            this.ClientSize = new Size(600, 0x1a9);
            this.Controls.Add(this.tbPages);
            this.Controls.Add(this.pSrvDown);
            this.FormBorderStyle = FormBorderStyle.None;
            this.WindowState = FormWindowState.Maximized;
            this.pSrvDown.ResumeLayout(false);
            ((ISupportInitialize) this.dgDatas).EndInit();
            this.pSrvUp.ResumeLayout(false);
            this.pSrvUp.PerformLayout();
            this.tsTool.ResumeLayout(false);
            this.tsTool.PerformLayout();
            this.tbPages.ResumeLayout(false);
            this.tpCard.ResumeLayout(false);
            this.tpCard.PerformLayout();
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            ((ISupportInitialize) this.dgCard).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Reloads the upper grid for the page number chosen in the PageTurn strip.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ptPageInfo_PageTurnButton_LinkClicked(object sender, PageTurn.PageTurnButtonEventArgs e)
        {
            this.DataInit(e.PageNumber);
        }

        /// <summary>
        /// The branches depend on the tab index and m_strType. With tab 0 selected, Post loads the
        /// post items and Card loads the card columns. Any other type at tab 0 matches no branch,
        /// while index -1 or 2 loads the Way items.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetCmbType()
        {
            // tbPages holds only tpCard, so this re-selects the page that is already at index 0.
            if ((this.tbPages.SelectedIndex == 0) && (this.m_strType != "Post"))
            {
                this.tbPages.SelectedTab = this.tbPages.TabPages[0];
            }
            if ((this.tbPages.SelectedIndex == 0) && (this.m_strType == "Post"))
            {
                this.SetCmbTypePost();
            }
            else if ((this.tbPages.SelectedIndex == 1) && (this.m_strType != "Card"))
            {
                this.SetCmbTypeCard();
            }
            else if ((this.tbPages.SelectedIndex == 0) && (this.m_strType == "Card"))
            {
                this.SetCmbTypeCard();
            }
            else if ((this.tbPages.SelectedIndex == -1) || (this.tbPages.SelectedIndex == 2))
            {
                this.SetCmbTypeWay();
            }
        }

        /// <summary>
        /// Each list pair is a display list and a value list matched by position, e.g. the second
        /// text maps to "1". The same pair is applied to all six method columns.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetCmbpPercentageTypeWay()
        {
            List<List<object>> list = new List<List<object>>();
            List<object> item = new List<object> {
                ":固定比例",
                ":固定额",
                ":金额(项目原价)",
                ":数量(项目次数)"
            };
            List<object> list3 = new List<object> { "0", "1", "2", "3" };
            list.Add(item);
            list.Add(list3);
            List<List<object>> list2 = list;
            PublicRegister.SetComboItems(this.cCardTCFS, list2);
            PublicRegister.SetComboItems(this.cCardFCBFS, list2);
            PublicRegister.SetComboItems(this.cCardFYJFS, list2);
            PublicRegister.SetComboItems(this.cCardFDKYJFS, list2);
            PublicRegister.SetComboItems(this.cCardFTCFS, list2);
            PublicRegister.SetComboItems(this.cCardFDKTCFS, list2);
        }

        /// <summary>
        /// Six display texts are paired by position with six values; the last text maps to
        /// "9999999".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetCmbPayType()
        {
            List<List<object>> list = new List<List<object>>();
            List<object> item = new List<object> { ":现金", ":转账", ":微信支付", ":支付宝支付", ":积分", ":N/A" };
            List<object> list3 = new List<object> { "0", "1", "2", "3", "4", "9999999" };
            list.Add(item);
            list.Add(list3);
            List<List<object>> lstPublics = list;
            PublicRegister.SetComboItems(this.cCardPayType, lstPublics);
        }

        /// <summary>
        /// Shows the card grid and tree, then fills the card-kind, validity and pay-type columns
        /// and the cCardFCB column. It finishes with the six method columns; cmbType is not touched
        /// here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetCmbTypeCard()
        {
            this.dgCard.Visible = true;
            this.tvCard.Visible = true;
            List<List<object>> list = new List<List<object>>();
            List<object> item = new List<object> { ":禅意卡", ":普通卡", ":一次套卡" };
            List<object> list3 = new List<object> { "-1", "0", "1" };
            list.Add(item);
            list.Add(list3);
            List<List<object>> lstPublics = list;
            List<List<object>> list4 = new List<List<object>>();
            List<object> list5 = new List<object> { ":使用:", ":不使用:" };
            List<object> list6 = new List<object> { "1", "0" };
            list4.Add(list5);
            list4.Add(list6);
            List<List<object>> list2 = list4;
            List<List<object>> list7 = new List<List<object>>();
            List<object> list8 = new List<object> { ":大于0享受:", ":大于0不享受:", ":允许负:" };
            List<object> list9 = new List<object> { "0", "1", "2" };
            list7.Add(list8);
            list7.Add(list9);
            List<List<object>> list10 = list7;
            PublicRegister.SetComboItems(this.cCardKTYPE, lstPublics);
            PublicRegister.SetComboItems(this.cCardYZW, list2);
            this.SetCmbPayType();
            PublicRegister.SetComboItems(this.cCardFCB, list10);
            this.SetCmbpPercentageTypeWay();
        }

        /// <summary>
        /// Hides the card grid and tree and loads four position-matched entries (values "1" to "4")
        /// into cmbType.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetCmbTypePost()
        {
            this.dgCard.Visible = false;
            this.tvCard.Visible = false;
            List<List<object>> list = new List<List<object>>();
            List<object> item = new List<object> { ":指定金额", ":指定折扣", ":积分兑换:", ":赠送:" };
            List<object> list3 = new List<object> { "1", "2", "3", "4" };
            list.Add(item);
            list.Add(list3);
            List<List<object>> lstPublics = list;
            PublicRegister.SetComboItems(this.cmbType, lstPublics);
        }

        /// <summary>
        /// Like SetCmbTypePost, but loads two entries with values "1" and "2".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetCmbTypeWay()
        {
            this.dgCard.Visible = false;
            this.tvCard.Visible = false;
            List<List<object>> list = new List<List<object>>();
            List<object> item = new List<object> { ":推欧奖励", ":金额比例" };
            List<object> list3 = new List<object> { "1", "2" };
            list.Add(item);
            list.Add(list3);
            List<List<object>> lstPublics = list;
            PublicRegister.SetComboItems(this.cmbType, lstPublics);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tsbCardAdd_Click(object sender, EventArgs e)
        {
            // The grid is assumed to be bound to a DataTable, as DataInitCard sets it; adding a
            // row to the table makes it appear in the grid.
            DataTable table = (DataTable) this.dgCard.DataSource;
            DataRow row = table.NewRow();
            // The sequence value is the current grid row count plus one, e.g. 4 rows give "5".
            row["cbm"] = (this.dgCard.Rows.Count + 1).ToString();
            // This marker is what AddOrUpdateCardReward and tsbCardDel_Click test to treat the row
            // as unsaved.
            row["cCardIsNew"] = "新";
            table.Rows.Add(row);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tsbCardAll_Click(object sender, EventArgs e)
        {
            // Sends the same batch as the save button; the returned count is not used.
            this.AddOrUpdateCardReward();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tsbCardDel_Click(object sender, EventArgs e)
        {
            // The row is removed only if the user answers Yes to the first prompt and OK to the
            // second.
            if ((DialogResult.Yes == MessageBox.Show("确认删除行号【" + this.dgCard.CurrentRow.Cells["cBM"].Value.ToString() + "】吗？", "删除确认", MessageBoxButtons.YesNo)) && (MessageBox.Show("远程服务可能已经存在此对应关系，删除将会影响正常业务，请先检查。", "提示", MessageBoxButtons.OKCancel) == DialogResult.OK))
            {
                DataTable table = (DataTable) this.dgCard.DataSource;
                // The data row is found by the cBM shown in the current grid row, and the first
                // match is taken.
                DataRow row = table.Select("cBM = '" + this.dgCard.CurrentRow.Cells["cBM"].Value.ToString() + "'")[0];
                if (!row["cCardIsNew"].Equals("新"))
                {
                    this.m_isDeled = true;
                    // An existing row is marked deleted and written back at once through
                    // PublicRegister under the key "dgCard", instead of waiting for the save
                    // button.
                    PublicRegister.SetDataRowState(DataRowToState.Deleted, row);
                    row.EndEdit();
                    PublicRegister.SaveDataRow(SqlTypeEnum.UPDATE, row, "dgCard");
                }
                else
                {
                    if (-1 < table.Rows.IndexOf(row))
                    {
                        // AcceptChanges commits the pending states of every row in the table, not
                        // just this one, before the new row is removed.
                        table.AcceptChanges();
                    }
                    table.Rows.Remove(row);
                    this.m_isDeled = false;
                }
                // Refreshes the tree image from the grid's remaining row count, whichever branch
                // ran.
                PublicRegister.SetTreeImg(this.tvCard, new int[] { this.dgCard.Rows.Count, 4 });
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tsbCardSave_Click(object sender, EventArgs e)
        {
            // Saves every grid row under the selected tree node.
            this.AddOrUpdateCardReward();
        }
    }
}
