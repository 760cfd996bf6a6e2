/*
 * Lets the user build a single-warehouse transfer document whose header comes from the warehouse
 * box, date picker and description box, and whose lines come from blank grid rows or from products
 * picked in a selection dialog. Picked products are filled from inventory rows for the chosen
 * warehouse. Grid events keep each line amount equal to quantity times unit price and reject
 * non-numeric or negative cell input and a quantity that is not a whole number. OK runs ProInfo
 * first and only then AddOrUpdate, which creates one document ID, writes the header row and then
 * the line rows. The constructor must call
 * InitializeComponent before DataInit, because DataInit binds and wires controls that
 * InitializeComponent creates.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WelteLor.Controls;
using WelteLor.Common;
using WelteLor.Api;


namespace QualeTra.Forms
{
    public class ProductInSetForm : Form, WelteLor.Presenter.ProductManagement.IProductPrintsView
    {
        /// <summary>
        /// 已保存单据的单号(入库单打印)
        /// </summary>
        public string Dno { get; private set; }

        public ProductInSetForm()
        {
            InitializeComponent();
            DataInit();
        }

        /// <summary>
        /// Last warehouse value: the one bound at start (recorded by DataInit), then each one
        /// recorded by cmbRepository_SelectedIndexChanged, so the first change prompts as well.
        /// </summary>
        private string m_strOldRepository;

        private System.ComponentModel.IContainer components;
        private JY1Button gbExit;
        private JY1Button gbtnOK;
        private GroupBox groupBox1;
        private ComboBox cmbRepository;
        private Label label5;
        private Label label1;
        private Label label7;
        private Label label3;
        private TextBox tbDes;
        private ComboBox cmbType;
        private Label lbUser;
        private DateTimePicker dtpDate;
        private Label label6;
        private GroupBox groupBox2;
        private ToolStrip tsTool;
        private ToolStripButton tsbAdd;
        private ToolStripButton tsbDel;
        /// <summary>
        /// The column order added in InitializeComponent fixes the indices the handlers test: 1 is
        /// cBM, 5 is cCount, 6 is cMoney and 8 is cSum.
        /// </summary>
        private myMultiColHeaderDgv.MultiColHeaderDgv dgDatas;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private TextBoxButtonColumn textBoxButtonColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private DataGridViewCheckBoxColumn cChecked;
        private TextBoxButtonColumn cBM;
        private DataGridViewTextBoxColumn cID;
        private DataGridViewTextBoxColumn cName;
        private DataGridViewTextBoxColumn cUnit;
        private DataGridViewTextBoxColumn cMoney;
        private DataGridViewTextBoxColumn cCount;
        private DataGridViewTextBoxColumn cSum;
        private DataGridViewComboBoxColumn cSupplier;

        //设置仓库combox控件数据源
        private void SetCmb()
        {
            // Index 0 needs the single item that InitializeComponent adds to cmbType.
            this.cmbType.SelectedIndex = 0;
            this.cmbRepository.DisplayMember = "RepositoryName";
            this.cmbRepository.ValueMember = "RepositoryID";
            // DisplayMember and ValueMember are set before DataSource so that binding uses them.
            // Every row of the Repository table becomes an option, and binding selects the first
            // one.
            this.cmbRepository.DataSource = DataBaseHelper.FillData("SELECT * FROM Repository").Tables[0];
            // The supplier of each line: the suppliers not deleted, each carrying its ID in info3.
            foreach (DataRow row in DataBaseHelper.FillData("SELECT ID, Name FROM Base_Cj WHERE DeleteTag = 0 ORDER BY Code").Tables[0].Rows)
            {
                this.cSupplier.Items.Add(new WelteLor.Common.ProComBoxItem(row["Name"].ToString(), row["ID"].ToString()));
            }
        }



        private void DataInit()
        {
            this.Text = "商品调拨";
            SetCmb();
            this.lbUser.Text = DwModule.SuperManager.OnlineUserInfo.UserName;
            // Moves the picker one day back from its initial value, which is the current date and
            // time.
            this.dtpDate.Value = this.dtpDate.Value.AddDays(-1);

            // This is wired only after SetCmb, so the initial binding does not reach the handler;
            // the warehouse it selected is recorded here, so the first change asks before the
            // lines of that warehouse are kept or cleared.
            this.m_strOldRepository = Convert.ToString(this.cmbRepository.SelectedValue);
            this.cmbRepository.SelectedValueChanged += new EventHandler(cmbRepository_SelectedIndexChanged);
            dgDatas.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(dgDatas_EditingControlShowing);
            dgDatas.CellValueChanged += new DataGridViewCellEventHandler(dgDatas_CellValueChanged);
            dgDatas.CellValidating += new DataGridViewCellValidatingEventHandler(dgDatas_CellValidating);
            cBM.ButtonClick += new EventHandler(CellButtonOnClick);
        }
        
        private void gbExit_Click(object sender, EventArgs e)
        {
            // With ShowDialog, setting DialogResult closes the form without writing anything.
            this.DialogResult = DialogResult.Cancel;
            
        }
        private void gbtnOK_Click(object sender, EventArgs e)
        {
            // The grid's edit ends first, so a quantity or price still being typed is saved too;
            // an entry the cell check refuses stops the save (its row shows why). The new-row
            // placeholder is left alone, as ending its edit would make it an empty line.
            if ((this.dgDatas.CurrentRow != null) && (this.dgDatas.CurrentRow.IsNewRow == false) && (this.dgDatas.EndEdit() == false))
            {
                return;
            }
            // Nothing is written unless every check in ProInfo passes.
            if (ProInfo() == true)
            {
                AddOrUpdate();
                QualeTra.Base.StockSlip.Show(QualeTra.Base.StockSlip.InData(new WelteLor.Presenter.ProductManagement.ProductPrintsPresenter(this).GetProIn()));
            }
        }

        /// <summary>
        /// Builds one INSERT per committed row, each with the row's product ID (the cID cell's Tag)
        /// for its @ProductID. The quantity is converted to an integer and the price kept as a double,
        /// as the grid's amount and the header's total form them; for example, 3 at 12.5 give 37.5.
        /// </summary>
        private List<KeyValuePair<string, object>> GetProductsSQLs(string strDocumentID)
        {
            List<KeyValuePair<string, object>> strReSQL = new List<KeyValuePair<string, object>>();
            foreach (DataGridViewRow item in this.dgDatas.Rows)
            {
                if (item.IsNewRow == false)
                {
                    object b = item.Cells["cID"].Tag;

              string strSQL = "INSERT INTO ProductIn(DocumentID,ProductID,Quantity,Price,CostPrice,Amount,SupplierID)";
                    strSQL += "values ('" + strDocumentID + "',@ProductID,'" + Convert.ToInt32(item.Cells["cCount"].Value);
                    strSQL += "','" + Convert.ToDouble(item.Cells["cMoney"].Value);
                    strSQL += "','" + Convert.ToDouble(item.Cells["cMoney"].Value);
                    strSQL += "','" + Convert.ToInt32(item.Cells["cCount"].Value) * Convert.ToDouble(item.Cells["cMoney"].Value);
                    // The supplier is info3 of the cSupplier cell's ProComBoxItem: the item the code
                    // put there, or the one of the text picked from its dropdown (Mono's combo cell
                    // keeps the text); none chosen writes no supplier. Single quotes are doubled so
                    // the value stays inside its quoted literal.
                    WelteLor.Common.ProComBoxItem supplier = item.Cells["cSupplier"].Value as WelteLor.Common.ProComBoxItem ?? this.cSupplier.Items.Cast<WelteLor.Common.ProComBoxItem>().FirstOrDefault(s => s.Text == Convert.ToString(item.Cells["cSupplier"].Value));
                    strSQL += "','" + (supplier == null ? "" : supplier.info3).Replace("'", "''") + "')";
                    strReSQL.Add(new KeyValuePair<string, object>(strSQL, b));
                }
            }
            return strReSQL;
        }

        private string GetDocumentSQL(string strDocumentID)
        {
            // The total skips rows whose quantity is null and keeps the price as a double. For
            // example, rows (2, 9.5) and (3, 4) give 2*9.5 + 3*4 = 31.
            double dtotal = 0.0D;
            foreach (DataGridViewRow item in this.dgDatas.Rows)
            {
                if ((item.IsNewRow == false) && (item.Cells["cCount"].Value != null))
                {
                    dtotal += Convert.ToDouble(item.Cells["cMoney"].Value) * Convert.ToInt32(item.Cells["cCount"].Value);
                }
            }


            string strSQL = "INSERT INTO ProductInDoc(DocumentID,[Type],[Date],[User],RepositoryID,CustomerID,DepartmentID,IsCheck,Total,OtherID,Remark)";
            strSQL += "values ('" + strDocumentID + "','" + "ADJ" + "','" + this.dtpDate.Value.ToString("yyyy-MM-dd") + "','";
                                                                    // A null user name is written as an empty string.
                                                                    strSQL += (DwModule.SuperManager.OnlineUserInfo.UserName ?? "").Replace("'", "''");
            strSQL +=  "','" + this.cmbRepository.SelectedValue.ToString().Replace("'", "''") + "','";
             strSQL += "','',0,'" + dtotal + "','0','" ;
             strSQL += this.tbDes.Text.Replace("'", "''") + "')";

            return strSQL;
        }

        private void AddOrUpdate()
        {
            // The ID comes from the fixed arguments "YB" and "ADJ" plus the picked date, and the
            // header and every line share it.
            string strDocumentID = WelteLor.Api.DataBaseHelper.CreateDocID("YB", "ADJ", this.dtpDate.Value);

            // The line INSERTs are built before anything is written, so a line that cannot be
            // built leaves no header without lines; the header is executed first and the line
            // INSERTs follow in separate excuteSql calls.
            List<KeyValuePair<string, object>> lines = GetProductsSQLs(strDocumentID);
            DwModule.SuperManager.DataProvider.excuteSql(GetDocumentSQL(strDocumentID));

            foreach (KeyValuePair<string, object> item in lines)
            {
                DwModule.SuperManager.DataProvider.excuteSql(item.Key, "@ProductID", item.Value);
            }
            this.Dno = strDocumentID;
            this.DialogResult = DialogResult.OK;
        }

        private void tsbAdd_Click(object sender, EventArgs e)
        {
            // Adds a row with every cell null; ProInfo rejects it unless a quantity of at least 1
            // is entered.
            this.dgDatas.Rows.Add(new object[0]);
        }

        private void dgDatas_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Column 1 is cBM. The grid reuses its editing TextBox, so removing before adding
            // keeps exactly one CheckKey subscription however often editing starts.
            if (this.dgDatas.CurrentCell.ColumnIndex == 1)
            {
                e.Control.KeyPress -= new KeyPressEventHandler(this.CheckKey);
                e.Control.KeyPress += new KeyPressEventHandler(this.CheckKey);
            }
        }

        private void CheckKey(object sender, KeyPressEventArgs e)
        {
            // A key press carrying this character runs the same product selection as the cell
            // button.
            if (e.KeyChar == '\x0082')
            {
                this.CellButtonOnClick(this, null);
            }
        }

        //编号的点击事件
        private void CellButtonOnClick(object sender, EventArgs e)
        {
            if (this.dgDatas.CurrentCell.ColumnIndex == 1)
            {
                SelectForm iForm = new SelectForm();
                object[] objArray = GetSet.GetProductData();
                iForm.lsSelect = (List<SelectItem>)objArray[0];
                List<string> list = (List<string>)objArray[1];
                List<int> list2 = (List<int>)objArray[2];
                // The current warehouse is passed to the selection dialog.
                iForm.workData = this.cmbRepository.SelectedValue;

                ProductSelectForm iForm2 = new ProductSelectForm(list, list2, iForm);
                if (iForm2.ShowDialog() == DialogResult.OK)
                {
                    //加载全部选择的信息，list2是编号字段
                    foreach (int num2 in list2)
                    {                      

                        // Each selected product ID is looked up in inventory for the current
                        // warehouse. A line is added only when exactly one row matches, so zero or
                        // multiple matches are skipped silently.
                        DataRow[] rowArray = GetSet.GetInventByConditionProduct(int.Parse(this.cmbRepository.SelectedValue.ToString()), num2).Select();
                        if (rowArray.Length == 1)
                        {
                            // Values fill the grid columns in their order: code, number, name,
                            // unit, a quantity of 1, the purchase price rounded to two places, the
                            // first supplier and the amount. The product's ID goes into cID's Tag.
                            double dPrice = Math.Round(Convert.ToDouble(rowArray[0]["Price"]), 2);
                            int index = this.dgDatas.Rows.Add(new object[] { 
                                false,
                                rowArray[0]["productcode"].ToString(), 
                                Convert.ToInt32(rowArray[0]["idGoods"]), 
                                rowArray[0]["Name"].ToString(), 
                                rowArray[0]["Unit"].ToString(),
                                1,
                                dPrice,
                                this.cSupplier.Items.Count > 0 ? this.cSupplier.Items[0] : null,
                                dPrice
                            });
                            this.dgDatas.Rows[index].Cells["cID"].Tag = rowArray[0]["ID"].ToString();
                        }
                    }
                }
            }
        }

        private void dgDatas_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // A committed quantity (column 5) or price (column 6) recalculates cSum as integer
            // quantity times double price; for example, 4 and 2.5 give 10.
            if (e.ColumnIndex == 5)
            {
                if (this.dgDatas.Rows[e.RowIndex].Cells["cCount"].Value != null)
                {
                    this.dgDatas.Rows[e.RowIndex].Cells["cSum"].Value = Convert.ToInt32(this.dgDatas.Rows[e.RowIndex].Cells["cCount"].Value) * Convert.ToDouble(this.dgDatas.Rows[e.RowIndex].Cells["cMoney"].Value);
                }
            }
            else if (e.ColumnIndex == 6)
            {
                if (double.Parse(this.dgDatas.Rows[e.RowIndex].Cells["cMoney"].Value.ToString()) > 1000000.0)
                {
                    MessageBox.Show("价格数值太大!");
                    // Setting the price to 0 raises this event again for column 6, which then
                    // recalculates cSum with a price of 0.
                    this.dgDatas.Rows[e.RowIndex].Cells["cMoney"].Value = 0;
                }
                else if (this.dgDatas.Rows[e.RowIndex].Cells["cCount"].Value != null)
                {
                    this.dgDatas.Rows[e.RowIndex].Cells["cSum"].Value = Convert.ToInt32(this.dgDatas.Rows[e.RowIndex].Cells["cCount"].Value) * Convert.ToDouble(this.dgDatas.Rows[e.RowIndex].Cells["cMoney"].Value);
                }
            }
        }

        private void tsbDel_Click(object sender, EventArgs e)
        {
            // MultiSelect is false, so at most one row is selected and removed.
            if (this.dgDatas.SelectedRows.Count > 0)
            {
                this.dgDatas.Rows.Remove(this.dgDatas.SelectedRows[0]);
            }
        }

        private void cmbRepository_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The prompt appears only when a previous value is recorded and differs from the new
            // one. Cancelling keeps the rows, yet the new warehouse is still recorded below.
            if (((this.m_strOldRepository != null) && (this.m_strOldRepository != this.cmbRepository.SelectedValue.ToString())) && (MessageBox.Show("更换仓库会清除现有数据,确定吗?", "警告", MessageBoxButtons.OKCancel) == DialogResult.OK))
            {
                this.dgDatas.Rows.Clear();
            }
            this.m_strOldRepository = this.cmbRepository.SelectedValue.ToString();
        }

        private void dgDatas_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            double num;
            int count;
            // Checks the typed text before the value is committed; e.Cancel keeps the cell in edit
            // mode until the input passes. A quantity must be a whole number (1.5 is refused), as
            // the amount, the total, the lines and ProInfo read it as an integer.
            if (e.ColumnIndex == 5)
            {
                if (!int.TryParse(e.FormattedValue.ToString(), out count))
                {
                    this.dgDatas.Rows[e.RowIndex].ErrorText = "数量必须为整数";
                    e.Cancel = true;
                }
                else if (count < 1)
                {
                    this.dgDatas.Rows[e.RowIndex].ErrorText = "数量不能为负数且最小为1";
                    e.Cancel = true;
                }
            }
            if (e.ColumnIndex == 6)
            {
                if (!double.TryParse(e.FormattedValue.ToString(), out num))
                {
                    this.dgDatas.Rows[e.RowIndex].ErrorText = "价格必须为数值类型";
                    e.Cancel = true;
                }
                else if (num < 0)
                {
                    this.dgDatas.Rows[e.RowIndex].ErrorText = "价格不能为负数";
                    e.Cancel = true;
                }
            }
            // Column 8 is cSum, which follows the same rule as price.
            if (e.ColumnIndex == 8)
            {
                if (!double.TryParse(e.FormattedValue.ToString(), out num))
                {
                    this.dgDatas.Rows[e.RowIndex].ErrorText = "金额必须为数值类型";
                    e.Cancel = true;
                }
                else if (num < 0)
                {
                    this.dgDatas.Rows[e.RowIndex].ErrorText = "金额不能为负数";
                    e.Cancel = true;
                }
            }
        }

        private bool ProInfo()
        {
            if (this.tbDes.Text.Length == 0)
            {
                MessageBox.Show("请填写描述！");
                return false;
            }
            // A count of 1 means the grid holds only its new-row placeholder, so no detail lines
            // exist.
            if (this.dgDatas.Rows.Count == 1)
            {
                MessageBox.Show("请录入明细信息！");
                return false;
            }
            foreach (DataGridViewRow row in (IEnumerable)this.dgDatas.Rows)
            {
                // Every committed row needs a quantity that parses as an integer of at least 1;
                // the first failure shows one message and stops the save.
                if ((row.IsNewRow == false) && ((row.Cells["cCount"].Value == null) || (int.Parse(row.Cells["cCount"].Value.ToString()) < 1)))
                {
                    MessageBox.Show("数量输入有误！");
                    return false;
                }
            }
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            // components is created in InitializeComponent and disposed only when disposing is
            // true.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls and wires only the toolbar and button clicks; DataInit
        /// wires the grid and warehouse events.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gbExit = new JY1Button();
            this.gbtnOK = new JY1Button();
            this.groupBox1 = new GroupBox();
            this.cmbRepository = new ComboBox();
            this.label5 = new Label();
            this.label1 = new Label();
            this.label7 = new Label();
            this.label3 = new Label();
            this.tbDes = new TextBox();
            this.cmbType = new ComboBox();
            this.lbUser = new Label();
            this.dtpDate = new DateTimePicker();
            this.label6 = new Label();
            this.groupBox2 = new GroupBox();
            this.tsTool = new ToolStrip();
            this.tsbAdd = new ToolStripButton();
            this.tsbDel = new ToolStripButton();
            this.dgDatas = new myMultiColHeaderDgv.MultiColHeaderDgv();
            this.cChecked = new DataGridViewCheckBoxColumn();
            this.cBM = new TextBoxButtonColumn();
            this.cID = new DataGridViewTextBoxColumn();
            this.cName = new DataGridViewTextBoxColumn();
            this.cUnit = new DataGridViewTextBoxColumn();
            this.cCount = new DataGridViewTextBoxColumn();
            this.cMoney = new DataGridViewTextBoxColumn();
            this.cSupplier = new DataGridViewComboBoxColumn();
            this.cSum = new DataGridViewTextBoxColumn();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tsTool.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDatas)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.cmbType);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.cmbRepository);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.dtpDate);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.lbUser);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.tbDes);
            this.groupBox1.Location = new Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(760, 90);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(16, 24);
            this.label1.Name = "label1";
            this.label1.Text = "类型:";
            // 
            // cmbType
            // 
            this.cmbType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbType.FlatStyle = FlatStyle.Flat;
            this.cmbType.Items.AddRange(new object[] { "调拨" });
            this.cmbType.Location = new Point(70, 20);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new Size(150, 20);
            this.cmbType.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(250, 24);
            this.label5.Name = "label5";
            this.label5.Text = "仓库:";
            // 
            // cmbRepository
            // 
            this.cmbRepository.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbRepository.FlatStyle = FlatStyle.Flat;
            this.cmbRepository.Location = new Point(304, 20);
            this.cmbRepository.Name = "cmbRepository";
            this.cmbRepository.Size = new Size(150, 20);
            this.cmbRepository.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(484, 24);
            this.label3.Name = "label3";
            this.label3.Text = "日期:";
            // 
            // dtpDate
            // 
            this.dtpDate.Format = DateTimePickerFormat.Short;
            this.dtpDate.Location = new Point(538, 20);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new Size(150, 21);
            this.dtpDate.TabIndex = 3;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(16, 58);
            this.label6.Name = "label6";
            this.label6.Text = "操作员:";
            // 
            // lbUser
            // 
            this.lbUser.AutoSize = true;
            this.lbUser.Location = new Point(70, 58);
            this.lbUser.Name = "lbUser";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(250, 58);
            this.label7.Name = "label7";
            this.label7.Text = "描述:";
            // 
            // tbDes
            // 
            this.tbDes.BorderStyle = BorderStyle.FixedSingle;
            this.tbDes.Location = new Point(304, 54);
            this.tbDes.Name = "tbDes";
            this.tbDes.Size = new Size(384, 21);
            this.tbDes.TabIndex = 4;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dgDatas);
            this.groupBox2.Controls.Add(this.tsTool);
            this.groupBox2.Location = new Point(12, 108);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(760, 360);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            // 
            // tsTool
            // 
            this.tsTool.GripStyle = ToolStripGripStyle.Hidden;
            this.tsTool.Items.AddRange(new ToolStripItem[] {
            this.tsbAdd,
            this.tsbDel});
            this.tsTool.Name = "tsTool";
            this.tsTool.TabIndex = 0;
            // 
            // tsbAdd
            // 
            this.tsbAdd.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.tsbAdd.Name = "tsbAdd";
            this.tsbAdd.Text = "添加";
            this.tsbAdd.Click += new EventHandler(this.tsbAdd_Click);
            // 
            // tsbDel
            // 
            this.tsbDel.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.tsbDel.Name = "tsbDel";
            this.tsbDel.Text = "删除";
            this.tsbDel.Click += new EventHandler(this.tsbDel_Click);
            // 
            // dgDatas
            // 
            this.dgDatas.BackgroundColor = SystemColors.Window;
            this.dgDatas.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgDatas.Columns.AddRange(new DataGridViewColumn[] {
            this.cChecked,
            this.cBM,
            this.cID,
            this.cName,
            this.cUnit,
            this.cCount,
            this.cMoney,
            this.cSupplier,
            this.cSum});
            this.dgDatas.Dock = DockStyle.Fill;
            this.dgDatas.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dgDatas.MultiSelect = false;
            this.dgDatas.Name = "dgDatas";
            this.dgDatas.RowHeadersVisible = false;
            this.dgDatas.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgDatas.TabIndex = 1;
            // 
            // cChecked
            // 
            this.cChecked.HeaderText = "选择";
            this.cChecked.Name = "cChecked";
            this.cChecked.Width = 40;
            // 
            // cBM
            // 
            this.cBM.HeaderText = "编号";
            this.cBM.Name = "cBM";
            // 
            // cID
            // 
            this.cID.HeaderText = "ID";
            this.cID.Name = "cID";
            this.cID.Visible = false;
            // 
            // cName
            // 
            this.cName.HeaderText = "名称";
            this.cName.Name = "cName";
            this.cName.ReadOnly = true;
            // 
            // cUnit
            // 
            this.cUnit.HeaderText = "单位";
            this.cUnit.Name = "cUnit";
            this.cUnit.ReadOnly = true;
            // 
            // cCount
            // 
            this.cCount.HeaderText = "数量";
            this.cCount.Name = "cCount";
            // 
            // cMoney
            // 
            this.cMoney.HeaderText = "单价";
            this.cMoney.Name = "cMoney";
            // 
            // cSupplier
            // 
            this.cSupplier.FlatStyle = FlatStyle.Flat;
            this.cSupplier.HeaderText = "供应商";
            this.cSupplier.Name = "cSupplier";
            // 
            // cSum
            // 
            this.cSum.HeaderText = "金额";
            this.cSum.Name = "cSum";
            // 
            // gbtnOK
            // 
            this.gbtnOK.Location = new Point(596, 478);
            this.gbtnOK.Name = "gbtnOK";
            this.gbtnOK.Size = new Size(80, 28);
            this.gbtnOK.TabIndex = 6;
            this.gbtnOK.Text = "确定";
            this.gbtnOK.Click += new EventHandler(this.gbtnOK_Click);
            // 
            // gbExit
            // 
            this.gbExit.Location = new Point(692, 478);
            this.gbExit.Name = "gbExit";
            this.gbExit.Size = new Size(80, 28);
            this.gbExit.TabIndex = 7;
            this.gbExit.Text = "取消";
            this.gbExit.Click += new EventHandler(this.gbExit_Click);
            // 
            // ProductInSetForm
            // 
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(784, 518);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.gbtnOK);
            this.Controls.Add(this.gbExit);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProductInSetForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tsTool.ResumeLayout(false);
            this.tsTool.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDatas)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
