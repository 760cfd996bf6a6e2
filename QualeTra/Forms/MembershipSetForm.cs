/*
 * Defines the modal dialog that edits a membership card type and acts as the view its presenter
 * reads from and writes to. Code, name and price live in text boxes, and the included services and
 * donated products live in two grids; the Srvs and Donates properties convert grid rows to and
 * from DTO lists. On OK, a new presenter validates the view and then adds or updates depending on
 * the edit type given to the constructor. Key, enter and validating handlers keep the price and
 * the grid numbers numeric and formatted to two decimals, and the service grid locks its count
 * cell while unlimited is ticked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using WelteLor.Presenter.BaseInfo;
using WelteLor.Common;
using WelteLor.DTO.BaseInfo;
using System.Linq;

namespace QualeTra.Forms
{
    public class MembershipSetForm : Form , IMembershipSetView
    {
        /// <summary>
        /// Chosen once in the constructor; AddOrUpdate calls Add for ADD and Update for UPDATE,
        /// and does nothing for any other value.
        /// </summary>
        private EditTypeEnum m_eEditType;
        /// <summary>
        /// The record identifier passed in by the caller, exposed read-only through ID.
        /// </summary>
        private string m_strID;
        /// <summary>
        /// Replaced with a new presenter bound to this view on every OK click.
        /// </summary>
        private MembershipSetPresenter m_presenter;

        private System.ComponentModel.IContainer components = null;
        private WelteLor.Controls.JY1Button gbExit;
        private WelteLor.Controls.JY1Button gbtnOK;
        private WelteLor.Controls.JYGroupBox gbInfo;
        private WelteLor.Controls.JYTextBox tbMoney;
        private WelteLor.Controls.JYTextBox tbName;
        private WelteLor.Controls.JYLable label2;
        private WelteLor.Controls.JYLable label7;
        private WelteLor.Controls.JYLable label4;
        private WelteLor.Controls.JYLable label3;
        private WelteLor.Controls.JYLable label1;
        private WelteLor.Controls.JYTextBox tbCode;
        private WelteLor.Controls.JYPanel panel1;
        private QualeTra.Controls.TabControlEx.TabControlEx tceCountAndProduct;
        private System.Windows.Forms.TabPage tpSrvDetail;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbSrvAdd;
        private System.Windows.Forms.ToolStripButton tsbSrvDel;
        private System.Windows.Forms.TabPage tpProDetail;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton tsbProAdd;
        private System.Windows.Forms.ToolStripButton tsbProDel;
        private WelteLor.Controls.JYPanel panel2;
        private System.Windows.Forms.DataGridView dgSrv;
        private System.Windows.Forms.DataGridView dgPro;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSrvItemID;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSrvID;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSrvName;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSrvPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSrvCounts;
        private System.Windows.Forms.DataGridViewCheckBoxColumn cSrvUnLimit;
        private System.Windows.Forms.DataGridViewTextBoxColumn cProItemID;
        private System.Windows.Forms.DataGridViewTextBoxColumn cProID;
        private System.Windows.Forms.DataGridViewTextBoxColumn cProName;
        private System.Windows.Forms.DataGridViewTextBoxColumn cProPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn cProCount;

        #region IMembershipSetView 成员

        public string ID
        {
            get { return this.m_strID; }
        }

        public string MembershipName
        {
            get { return this.tbName.Text; }
            set { this.tbName.Text = value; }
        }

        public string Price
        {
            get { return this.tbMoney.Text; }
            set { this.tbMoney.Text = value; }
        }

        public string BM
        {
            get { return this.tbCode.Text; }
            set { this.tbCode.Text = value; }
        }

        /// <summary>
        /// Getter builds one DTO per grid row in display order; a null cell converts to an empty ID
        /// or to 0 for the numbers.
        /// </summary>
        public IList<MembershipDonateSetDTO> Donates
        {
            get
            {
                IList<MembershipDonateSetDTO> items = new List<MembershipDonateSetDTO>();

                for (int i = 0; i < this.dgPro.Rows.Count; ++i)
                {
                    DataGridViewRow row = this.dgPro.Rows[i];
                    MembershipDonateSetDTO info = new MembershipDonateSetDTO();
                    info.MembershipItemID = Convert.ToString(row.Cells[this.cProItemID.Name].Value);
                    info.ProID = Convert.ToString(row.Cells[this.cProID.Name].Value);
                    info.ProPrice = System.Convert.ToDecimal(row.Cells[this.cProPrice.Name].Value).ToString("0.00");
                    info.ProCount = Convert.ToDecimal(row.Cells[this.cProCount.Name].Value).ToString("0.##");
                    items.Add(info);
                }

                return items;
            }
            set
            {
                // A null list returns before clearing, so the grid keeps whatever rows it already
                // had.
                if (value == null)
                {
                    return;
                }

                this.dgPro.Rows.Clear();
                // Each item carries its product's name for the name column.
                foreach (MembershipDonateSetDTO item in value)
                {
                    this.dgPro.Rows.Add
                        ( item.MembershipItemID,item.ProID , item.ProName , Convert.ToDecimal(item.ProPrice).ToString("0.00") ,Convert.ToDecimal(item.ProCount).ToString("0.##") );
                }
            }
        }

        /// <summary>
        /// NoLimit comes from the check box column, so an unticked or never-set cell converts to
        /// false.
        /// </summary>
        public IList<MembershipSrvItemSetDTO> Srvs
        {
            get
            {
                IList<MembershipSrvItemSetDTO> items = new List<MembershipSrvItemSetDTO>();

                for (int i = 0; i < this.dgSrv.Rows.Count; ++i)
                {
                    DataGridViewRow row = this.dgSrv.Rows[i];
                    MembershipSrvItemSetDTO info = new MembershipSrvItemSetDTO();
                    info.MembershipItemID = Convert.ToString(row.Cells[this.cSrvItemID.Name].Value);
                    info.SrvItemID = Convert.ToString(row.Cells[this.cSrvID.Name].Value);
                    info.Price = Convert.ToDecimal(row.Cells[this.cSrvPrice.Name].Value).ToString("0.00");
                    info.Count = Convert.ToDecimal(row.Cells[this.cSrvCounts.Name].Value).ToString("0.##");
                    info.IsUnlimited = Convert.ToBoolean(row.Cells[this.cSrvUnLimit.Name].Value);
                    items.Add(info);
                }

                return items;
            }
            set
            {
                // Unlike Donates, the grid is cleared before the null check, so assigning null
                // empties it.
                this.dgSrv.Rows.Clear();

                if (value == null)
                {
                    return;
                }

                foreach (MembershipSrvItemSetDTO item in value)
                {
                    // Row values follow column order: item ID, service ID, name, price as text
                    // with two decimals, count, unlimited flag.
                    this.dgSrv.Rows.Add(item.MembershipItemID, item.SrvItemID, item.SrvItemName, Convert.ToDecimal(item.Price).ToString("0.00") , Convert.ToDecimal(item.Count).ToString("0.##") , item.IsUnlimited);
                }
            }
        }
        #endregion

        public MembershipSetForm( EditTypeEnum eEditType , string strID )
        {
            InitializeComponent();
            this.m_eEditType = eEditType;
            this.m_strID = strID;
        }


        #region 界面事件
        private void gbExit_Click(object sender , EventArgs e)
        {
            this.Close();
        }

        private void gbtnOK_Click( object sender , EventArgs e )
        {
            this.AddOrUpdate();
        }

        /// <summary>
        /// The OK button is hidden while the check and the save run, so it can't be clicked twice,
        /// and it is shown again on every failure path; only a successful save sets DialogResult.OK
        /// and closes the dialog.
        /// </summary>
        private void AddOrUpdate()
        {
            m_presenter = new MembershipSetPresenter(this);
            if (this.m_eEditType == EditTypeEnum.ADD || this.m_eEditType == EditTypeEnum.UPDATE)
            {
                this.gbtnOK.Visible = false;
                // The business layer checks the entries and saves; its message says what failed.
                Tuple<bool, string> result = this.m_eEditType == EditTypeEnum.ADD ? m_presenter.Add() : m_presenter.Update();
                if ( result.Item1 )
                {
                        this.gbtnOK.Visible = true;
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                }
                else
                {
                    MessageBox.Show(this, result.Item2, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    gbtnOK.Visible = true;
                }
            }
        }

        /// <summary>
        /// Only digits (codes 48–57), one dot (46) and backspace (8) pass; setting Handled drops
        /// any other key. A dot is refused when the box is empty or already has one, so "12"
        /// accepts "." but "12.5" does not.
        /// </summary>
        private void tbMoney_KeyPress(object sender , KeyPressEventArgs e)
        {
            if ( (e.KeyChar < 48 || e.KeyChar > 57) )
            {
                if ( e.KeyChar == 46 )
                {
                    if ( ((TextBox)sender).Text.Contains(".") || ((TextBox)sender).Text.Length == 0 )
                        e.Handled = true;
                    return;
                }
                if ( e.KeyChar == 8 )
                {
                    return;
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// Pads the text on focus: empty becomes "0.00", "12." becomes "12.00" and "12.5" becomes
        /// "12.50". A dot at index 0 gives nIndex 0 and is left as it is.
        /// </summary>
        private void tbMoney_Enter( object sender , EventArgs e )
        {
            if ( this.tbMoney.Text.Length == 0 )
                this.tbMoney.Text = "0.00";
            int nIndex = this.tbMoney.Text.LastIndexOf(".");
            if ( nIndex > 0 )
            {
                int nLength = this.tbMoney.Text.Length - nIndex - 1;
                if ( nLength == 0 )
                    this.tbMoney.Text += "00";
                if ( nLength == 1 )
                    this.tbMoney.Text += "0";
            }        
        }

        /// <summary>
        /// Reformats any parsable text to two decimals, for example "7" to "7.00"; unparsable text
        /// is left unchanged and focus is not held, because e.Cancel is never set.
        /// </summary>
        private void tbMoney_Validating( object sender , System.ComponentModel.CancelEventArgs e )
        {
            decimal dResult = 0m;
            bool bResult = decimal.TryParse(this.tbMoney.Text , out dResult);
            if ( bResult )
            {
                this.tbMoney.Text = dResult.ToString("0.00");
            }
        }

        /// <summary>
        /// Each service chosen in the wizard becomes a row with an empty item ID, its market price
        /// to two decimals, a count of 1 and unlimited unticked.
        /// </summary>
        private void tsbSrvAdd_Click( object sender , EventArgs e )
        {
            ServiceItemWizardForm form = new ServiceItemWizardForm();
            form.ShowDialog();
            if ( form.DialogResult == DialogResult.OK )
            {
                foreach ( SrvItemListDTO info in form.GetResult() )
                {
                    int nIndex = this.dgSrv.Rows.Add();
                    this.dgSrv.Rows[nIndex].Cells[this.cSrvItemID.Name].Value = "";
                    this.dgSrv.Rows[nIndex].Cells[this.cSrvID.Name].Value = info.ID;
                    this.dgSrv.Rows[nIndex].Cells[this.cSrvName.Name].Value = info.MC;
                    this.dgSrv.Rows[nIndex].Cells[this.cSrvPrice.Name].Value = info.DJ.ToString("0.00");
                    this.dgSrv.Rows[nIndex].Cells[this.cSrvCounts.Name].Value = 1;
                    this.dgSrv.Rows[nIndex].Cells[this.cSrvUnLimit.Name].Value = false;
                }
            }        
        }

        /// <summary>
        /// Removes the focused row; the count check avoids calling Remove when the grid is empty.
        /// </summary>
        private void tsbSrvDel_Click( object sender , EventArgs e )
        {
            if ( this.dgSrv.Rows.Count > 0 )
                this.dgSrv.Rows.Remove(this.dgSrv.CurrentRow);
        }

        /// <summary>
        /// Product rows get an empty item ID and a count of 1, and DefaultPrice is stored as the
        /// raw value, not as formatted text.
        /// </summary>
        private void tsbProAdd_Click( object sender , EventArgs e )
        {
            ProductWizardForm form = new ProductWizardForm();
            form.ShowDialog();
            if ( form.DialogResult == DialogResult.OK )
            {
                foreach ( ProductListDTO info in form.GetResult() )
                {
                    int nIndex = this.dgPro.Rows.Add();
                    this.dgPro.Rows[nIndex].Cells[this.cProItemID.Name].Value = "";
                    this.dgPro.Rows[nIndex].Cells[this.cProID.Name].Value = info.ID;
                    this.dgPro.Rows[nIndex].Cells[this.cProName.Name].Value = info.NAME;
                    this.dgPro.Rows[nIndex].Cells[this.cProPrice.Name].Value = Convert.ToDecimal(info.FJG).ToString("0.00");
                    this.dgPro.Rows[nIndex].Cells[this.cProCount.Name].Value = 1;
                }
            }        
        }

        private void tsbProDel_Click( object sender , EventArgs e )
        {
            if ( this.dgPro.Rows.Count > 0 )
                this.dgPro.Rows.Remove(this.dgPro.CurrentRow);
        }

        /// <summary>
        /// The count column gets the numeric key filter on the grid's text editing control. The grid
        /// reuses that control, so the handler is removed before being added to keep it attached
        /// once, and it stays on for the price cells edited after a count.
        /// </summary>
        private void dgSrv_EditingControlShowing( object sender , DataGridViewEditingControlShowingEventArgs e )
        {
            if ( this.dgSrv.CurrentCell.ColumnIndex == this.cSrvCounts.Index && e.Control is TextBox )
            {
                ((TextBox)e.Control).KeyPress -= new KeyPressEventHandler(tbMoney_KeyPress);
                ((TextBox)e.Control).KeyPress += new KeyPressEventHandler(tbMoney_KeyPress);
            }        
        }

        private void dgPro_EditingControlShowing( object sender , DataGridViewEditingControlShowingEventArgs e )
        {
            if ( this.dgPro.CurrentCell.ColumnIndex == this.cProCount.Index && e.Control is TextBox )
            {
                ((TextBox)e.Control).KeyPress -= new KeyPressEventHandler(tbMoney_KeyPress);
                ((TextBox)e.Control).KeyPress += new KeyPressEventHandler(tbMoney_KeyPress);
            }        
        }

        /// <summary>
        /// Double-click and value change both re-run the lock logic for the current row.
        /// </summary>
        private void dgSrv_CellMouseDoubleClick(object sender , DataGridViewCellMouseEventArgs e)
        {
            SrvControlManager();
        }

        private void dgSrv_CellValueChanged( object sender , DataGridViewCellEventArgs e )
        {
            SrvControlManager();
        }

        /// <summary>
        /// Reads the current row's unlimited flag; when ticked, the count cell becomes read-only
        /// and drawn in inactive colours, and when unticked the normal window and highlight colours
        /// return.
        /// </summary>
        private void SrvControlManager()
        {
            bool b = Convert.ToBoolean(this.dgSrv.CurrentRow.Cells[this.cSrvUnLimit.Name].Value);
            this.dgSrv.CurrentRow.Cells[this.cSrvCounts.Name].ReadOnly = b;
            this.dgSrv.CurrentRow.Cells[this.cSrvCounts.Name].Style.BackColor = b ?
                SystemColors.Control : SystemColors.Window;
            this.dgSrv.CurrentRow.Cells[this.cSrvCounts.Name].Style.ForeColor = b ?
                SystemColors.InactiveCaption : SystemColors.ControlText;
            this.dgSrv.CurrentRow.Cells[this.cSrvCounts.Name].Style.SelectionBackColor = b
                ? SystemColors.Control : SystemColors.Highlight;
            this.dgSrv.CurrentRow.Cells[this.cSrvCounts.Name].Style.SelectionForeColor = b ?
                SystemColors.InactiveCaption : SystemColors.HighlightText;
        }

        /// <summary>
        /// Price and count must parse as decimal. On failure the cell is set to "0.00", the edit is
        /// cancelled and validation is cancelled so the cell keeps focus; for example, "abc" in the
        /// price cell does not commit.
        /// </summary>
        private void dgSrv_CellValidating( object sender , DataGridViewCellValidatingEventArgs e )
        {
            if ( e.ColumnIndex == this.cSrvPrice.Index || e.ColumnIndex == this.cSrvCounts.Index )
            {
                decimal dResult = 0m;
                bool bResult = decimal.TryParse(Convert.ToString(e.FormattedValue) , out dResult);
                if ( bResult )
                {
                    e.Cancel = false;
                    return;
                }
                if ( e.ColumnIndex == this.cSrvPrice.Index )
                    this.dgSrv.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "0.00";
                if ( e.ColumnIndex == this.cSrvCounts.Index )
                    this.dgSrv.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "0.00";
                this.dgSrv.CancelEdit();
                e.Cancel = true;
            }        
        }

        /// <summary>
        /// The product grid's price and count, as dgSrv_CellValidating does for the services: text
        /// that is no number sets the cell to "0.00" and cancels the edit, so the save can read it.
        /// </summary>
        private void dgPro_CellValidating( object sender , DataGridViewCellValidatingEventArgs e )
        {
            if ( e.ColumnIndex == this.cProPrice.Index || e.ColumnIndex == this.cProCount.Index )
            {
                decimal dResult = 0m;
                if ( decimal.TryParse(Convert.ToString(e.FormattedValue) , out dResult) )
                    return;
                this.dgPro.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "0.00";
                this.dgPro.CancelEdit();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Commits an edit as soon as the cell turns dirty, so ticking the unlimited box raises
        /// CellValueChanged and relocks the count at once instead of waiting for the cell to lose
        /// focus.
        /// </summary>
        private void dgSrv_CurrentCellDirtyStateChanged( object sender , EventArgs e )
        {
            if ( this.dgSrv.CurrentCell != null )
            {
                if ( this.dgSrv.IsCurrentCellDirty == true )
                    this.dgSrv.CommitEdit(DataGridViewDataErrorContexts.Commit);        
            }
        }

        private void MembershipSetForm_Shown(object sender , EventArgs e)
        {
            // Editing shows the package as saved: code, name, price and its two item lists.
            if (this.m_eEditType == EditTypeEnum.UPDATE)
            {
                m_presenter = new MembershipSetPresenter(this);
                m_presenter.GetMemershipInfo();
            }
        }
        #endregion

        /// <summary>
        /// Disposes the designer's component container when disposing from code, then the base
        /// form.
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
        /// Builds the layout: the info group docked at the top, the OK and exit panel at the
        /// bottom, and the tabbed service and product grids filling the rest. Grids allow no
        /// user-added rows, edit on enter and hide the two ID columns.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbExit = new WelteLor.Controls.JY1Button();
            this.gbtnOK = new WelteLor.Controls.JY1Button();
            this.gbInfo = new WelteLor.Controls.JYGroupBox();
            this.tbMoney = new WelteLor.Controls.JYTextBox();
            this.tbName = new WelteLor.Controls.JYTextBox();
            this.label2 = new WelteLor.Controls.JYLable();
            this.label7 = new WelteLor.Controls.JYLable();
            this.label4 = new WelteLor.Controls.JYLable();
            this.label3 = new WelteLor.Controls.JYLable();
            this.label1 = new WelteLor.Controls.JYLable();
            this.tbCode = new WelteLor.Controls.JYTextBox();
            this.panel1 = new WelteLor.Controls.JYPanel();
            this.tceCountAndProduct = new QualeTra.Controls.TabControlEx.TabControlEx();
            this.tpSrvDetail = new System.Windows.Forms.TabPage();
            this.dgSrv = new System.Windows.Forms.DataGridView();
            this.cSrvItemID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cSrvID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cSrvName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cSrvPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cSrvCounts = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cSrvUnLimit = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbSrvAdd = new System.Windows.Forms.ToolStripButton();
            this.tsbSrvDel = new System.Windows.Forms.ToolStripButton();
            this.tpProDetail = new System.Windows.Forms.TabPage();
            this.dgPro = new System.Windows.Forms.DataGridView();
            this.cProItemID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cProID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cProName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cProPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cProCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.tsbProAdd = new System.Windows.Forms.ToolStripButton();
            this.tsbProDel = new System.Windows.Forms.ToolStripButton();
            this.panel2 = new WelteLor.Controls.JYPanel();
            this.gbInfo.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tceCountAndProduct.SuspendLayout();
            this.tpSrvDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgSrv)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.tpProDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPro)).BeginInit();
            this.toolStrip2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbExit
            // 
            this.gbExit.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.gbExit.Location = new System.Drawing.Point(470, 10);
            this.gbExit.Name = "gbExit";
            this.gbExit.Size = new System.Drawing.Size(75, 28);
            this.gbExit.TabIndex = 1;
            this.gbExit.Text = "退出";
            this.gbExit.Click += new System.EventHandler(this.gbExit_Click);
            // 
            // gbtnOK
            // 
            this.gbtnOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.gbtnOK.Location = new System.Drawing.Point(385, 10);
            this.gbtnOK.Name = "gbtnOK";
            this.gbtnOK.Size = new System.Drawing.Size(75, 28);
            this.gbtnOK.TabIndex = 0;
            this.gbtnOK.Text = "确定";
            this.gbtnOK.Click += new System.EventHandler(this.gbtnOK_Click);
            // 
            // gbInfo
            // 
            this.gbInfo.Controls.Add(this.tbCode);
            this.gbInfo.Controls.Add(this.label1);
            this.gbInfo.Controls.Add(this.label3);
            this.gbInfo.Controls.Add(this.label4);
            this.gbInfo.Controls.Add(this.label7);
            this.gbInfo.Controls.Add(this.label2);
            this.gbInfo.Controls.Add(this.tbName);
            this.gbInfo.Controls.Add(this.tbMoney);
            this.gbInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbInfo.Location = new System.Drawing.Point(0, 0);
            this.gbInfo.Name = "gbInfo";
            this.gbInfo.Size = new System.Drawing.Size(560, 90);
            this.gbInfo.TabIndex = 0;
            this.gbInfo.TabStop = false;
            this.gbInfo.Text = "基本信息";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.Text = "编码：";
            // 
            // tbCode
            // 
            this.tbCode.Location = new System.Drawing.Point(80, 22);
            this.tbCode.MaxLength = 20;
            this.tbCode.Name = "tbCode";
            this.tbCode.Size = new System.Drawing.Size(160, 21);
            this.tbCode.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(280, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.Text = "名称：";
            // 
            // tbName
            // 
            this.tbName.Location = new System.Drawing.Point(340, 22);
            this.tbName.MaxLength = 50;
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(180, 21);
            this.tbName.TabIndex = 1;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.Red;
            this.label7.Location = new System.Drawing.Point(524, 26);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(11, 12);
            this.label7.Text = "*";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 58);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.Text = "售价：";
            // 
            // tbMoney
            // 
            this.tbMoney.Location = new System.Drawing.Point(80, 54);
            this.tbMoney.Name = "tbMoney";
            this.tbMoney.Size = new System.Drawing.Size(160, 21);
            this.tbMoney.TabIndex = 2;
            this.tbMoney.Text = "0.00";
            this.tbMoney.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbMoney.Enter += new System.EventHandler(this.tbMoney_Enter);
            this.tbMoney.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbMoney_KeyPress);
            this.tbMoney.Validating += new System.ComponentModel.CancelEventHandler(this.tbMoney_Validating);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(244, 58);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(11, 12);
            this.label4.Text = "*";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.gbtnOK);
            this.panel1.Controls.Add(this.gbExit);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 410);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(560, 50);
            this.panel1.TabIndex = 2;
            // 
            // tceCountAndProduct
            // 
            this.tceCountAndProduct.Controls.Add(this.tpSrvDetail);
            this.tceCountAndProduct.Controls.Add(this.tpProDetail);
            this.tceCountAndProduct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tceCountAndProduct.Location = new System.Drawing.Point(0, 0);
            this.tceCountAndProduct.Name = "tceCountAndProduct";
            this.tceCountAndProduct.SelectedIndex = 0;
            this.tceCountAndProduct.Size = new System.Drawing.Size(560, 320);
            this.tceCountAndProduct.TabIndex = 0;
            // 
            // tpSrvDetail
            // 
            this.tpSrvDetail.Controls.Add(this.dgSrv);
            this.tpSrvDetail.Controls.Add(this.toolStrip1);
            this.tpSrvDetail.Location = new System.Drawing.Point(4, 22);
            this.tpSrvDetail.Name = "tpSrvDetail";
            this.tpSrvDetail.Padding = new System.Windows.Forms.Padding(3);
            this.tpSrvDetail.Size = new System.Drawing.Size(552, 294);
            this.tpSrvDetail.TabIndex = 0;
            this.tpSrvDetail.Text = "服务项目";
            this.tpSrvDetail.UseVisualStyleBackColor = true;
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbSrvAdd,
            this.tsbSrvDel});
            this.toolStrip1.Location = new System.Drawing.Point(3, 3);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(546, 25);
            this.toolStrip1.TabIndex = 0;
            // 
            // tsbSrvAdd
            // 
            this.tsbSrvAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbSrvAdd.Name = "tsbSrvAdd";
            this.tsbSrvAdd.Size = new System.Drawing.Size(36, 22);
            this.tsbSrvAdd.Text = "添加";
            this.tsbSrvAdd.Click += new System.EventHandler(this.tsbSrvAdd_Click);
            // 
            // tsbSrvDel
            // 
            this.tsbSrvDel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbSrvDel.Name = "tsbSrvDel";
            this.tsbSrvDel.Size = new System.Drawing.Size(36, 22);
            this.tsbSrvDel.Text = "删除";
            this.tsbSrvDel.Click += new System.EventHandler(this.tsbSrvDel_Click);
            // 
            // dgSrv
            // 
            this.dgSrv.AllowUserToAddRows = false;
            this.dgSrv.AllowUserToDeleteRows = false;
            this.dgSrv.AllowUserToResizeRows = false;
            this.dgSrv.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgSrv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgSrv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cSrvItemID,
            this.cSrvID,
            this.cSrvName,
            this.cSrvPrice,
            this.cSrvCounts,
            this.cSrvUnLimit});
            this.dgSrv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgSrv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgSrv.Location = new System.Drawing.Point(3, 28);
            this.dgSrv.MultiSelect = false;
            this.dgSrv.Name = "dgSrv";
            this.dgSrv.RowHeadersVisible = false;
            this.dgSrv.RowTemplate.Height = 23;
            this.dgSrv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgSrv.Size = new System.Drawing.Size(546, 263);
            this.dgSrv.TabIndex = 1;
            this.dgSrv.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgSrv_CellMouseDoubleClick);
            this.dgSrv.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgSrv_CellValidating);
            this.dgSrv.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgSrv_CellValueChanged);
            this.dgSrv.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgSrv_CurrentCellDirtyStateChanged);
            this.dgSrv.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgSrv_EditingControlShowing);
            // 
            // cSrvItemID
            // 
            this.cSrvItemID.HeaderText = "ItemID";
            this.cSrvItemID.Name = "cSrvItemID";
            this.cSrvItemID.Visible = false;
            // 
            // cSrvID
            // 
            this.cSrvID.HeaderText = "ID";
            this.cSrvID.Name = "cSrvID";
            this.cSrvID.Visible = false;
            // 
            // cSrvName
            // 
            this.cSrvName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cSrvName.HeaderText = "服务项目";
            this.cSrvName.Name = "cSrvName";
            this.cSrvName.ReadOnly = true;
            this.cSrvName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // cSrvPrice
            // 
            this.cSrvPrice.HeaderText = "价格";
            this.cSrvPrice.Name = "cSrvPrice";
            this.cSrvPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // cSrvCounts
            // 
            this.cSrvCounts.HeaderText = "次数";
            this.cSrvCounts.Name = "cSrvCounts";
            this.cSrvCounts.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // cSrvUnLimit
            // 
            this.cSrvUnLimit.HeaderText = "不限次数";
            this.cSrvUnLimit.Name = "cSrvUnLimit";
            // 
            // tpProDetail
            // 
            this.tpProDetail.Controls.Add(this.dgPro);
            this.tpProDetail.Controls.Add(this.toolStrip2);
            this.tpProDetail.Location = new System.Drawing.Point(4, 22);
            this.tpProDetail.Name = "tpProDetail";
            this.tpProDetail.Padding = new System.Windows.Forms.Padding(3);
            this.tpProDetail.Size = new System.Drawing.Size(552, 294);
            this.tpProDetail.TabIndex = 1;
            this.tpProDetail.Text = "赠送产品";
            this.tpProDetail.UseVisualStyleBackColor = true;
            // 
            // toolStrip2
            // 
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbProAdd,
            this.tsbProDel});
            this.toolStrip2.Location = new System.Drawing.Point(3, 3);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(546, 25);
            this.toolStrip2.TabIndex = 0;
            // 
            // tsbProAdd
            // 
            this.tsbProAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbProAdd.Name = "tsbProAdd";
            this.tsbProAdd.Size = new System.Drawing.Size(36, 22);
            this.tsbProAdd.Text = "添加";
            this.tsbProAdd.Click += new System.EventHandler(this.tsbProAdd_Click);
            // 
            // tsbProDel
            // 
            this.tsbProDel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbProDel.Name = "tsbProDel";
            this.tsbProDel.Size = new System.Drawing.Size(36, 22);
            this.tsbProDel.Text = "删除";
            this.tsbProDel.Click += new System.EventHandler(this.tsbProDel_Click);
            // 
            // dgPro
            // 
            this.dgPro.AllowUserToAddRows = false;
            this.dgPro.AllowUserToDeleteRows = false;
            this.dgPro.AllowUserToResizeRows = false;
            this.dgPro.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgPro.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgPro.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cProItemID,
            this.cProID,
            this.cProName,
            this.cProPrice,
            this.cProCount});
            this.dgPro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgPro.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgPro.Location = new System.Drawing.Point(3, 28);
            this.dgPro.MultiSelect = false;
            this.dgPro.Name = "dgPro";
            this.dgPro.RowHeadersVisible = false;
            this.dgPro.RowTemplate.Height = 23;
            this.dgPro.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgPro.Size = new System.Drawing.Size(546, 263);
            this.dgPro.TabIndex = 1;
            this.dgPro.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgPro_CellValidating);
            this.dgPro.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgPro_EditingControlShowing);
            // 
            // cProItemID
            // 
            this.cProItemID.HeaderText = "ItemID";
            this.cProItemID.Name = "cProItemID";
            this.cProItemID.Visible = false;
            // 
            // cProID
            // 
            this.cProID.HeaderText = "ID";
            this.cProID.Name = "cProID";
            this.cProID.Visible = false;
            // 
            // cProName
            // 
            this.cProName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cProName.HeaderText = "产品名称";
            this.cProName.Name = "cProName";
            this.cProName.ReadOnly = true;
            this.cProName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // cProPrice
            // 
            this.cProPrice.HeaderText = "价格";
            this.cProPrice.Name = "cProPrice";
            this.cProPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // cProCount
            // 
            this.cProCount.HeaderText = "数量";
            this.cProCount.Name = "cProCount";
            this.cProCount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.tceCountAndProduct);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 90);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(560, 320);
            this.panel2.TabIndex = 1;
            // 
            // MembershipSetForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 460);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.gbInfo);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MembershipSetForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "会员卡设置";
            this.Shown += new System.EventHandler(this.MembershipSetForm_Shown);
            this.gbInfo.ResumeLayout(false);
            this.gbInfo.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.tceCountAndProduct.ResumeLayout(false);
            this.tpSrvDetail.ResumeLayout(false);
            this.tpSrvDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgSrv)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tpProDetail.ResumeLayout(false);
            this.tpProDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPro)).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
