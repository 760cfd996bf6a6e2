/*
 * Runs a modal dialog that collects one stock-out document and saves it. The constructor fills the
 * combo boxes from the database. The user then adds grid rows and picks products through a chooser
 * dialog or types their codes, and each row's amount is recomputed whenever its count or unit
 * price changes. On OK, ProInfo first copies the header warehouse into the rows and checks the
 * codes and counts of ticked rows; only if it passes does AddOrUpdate build one header insert plus
 * one insert per ticked row and run them inside a single transaction. The field
 * m_strOldRepository, kept by the warehouse combo handler, tells ProInfo whether the rows'
 * warehouse cells need rewriting.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using myMultiColHeaderDgv;
using WelteLor.Common;
using WelteLor.Classes;
namespace QualeTra.Forms
{
    public partial class ProductOutSetForm : Form, WelteLor.Presenter.ProductManagement.IProductPrintsView
    {
        /// <summary>
        /// 已保存单据的单号(出库单打印);未保存时为 null
        /// </summary>
        public string Dno { get; private set; }

        /// <summary>
        /// Last warehouse ID seen by cmbRepository_SelectedIndexChanged, as a string that is empty
        /// when nothing is selected. It stays null until that handler first runs, and ProInfo
        /// compares it with the current selection to decide whether to rewrite each row's warehouse
        /// cells.
        /// </summary>
        string m_strOldRepository;//记录下原来的仓库值
        /// <summary>
        /// 销售出库单项
        /// </summary>
        public ProductOutSetForm()
        {
            // Controls must exist before the authority flags below set button visibility and
            // before SetCmb binds the combos.
            InitializeComponent();
            //权限获取
            SoftAuthorityEnum softAuthortity = MainForm.GetSoftAuthorityState((int)SoftFunctionTypeEnum.StoreFunctions,
                (int)DocumentTypeEnum.ProductOutDoc, MainForm.m_UserInfo.ID);
            // The add-row and delete-row buttons are shown only when the user's rights for the
            // product stock-out document allow adding or deleting respectively.
            tsbAdd.Visible = MsgDeal.m_DataRightExe.AuthenticationAddState(softAuthortity);
            tsbDel.Visible = MsgDeal.m_DataRightExe.AuthenticationDeleteState(softAuthortity);
           
            // SetCmb must run before DataInit, because DataInit selects a value in cmbType and
            // that needs the type list already bound.
            SetCmb();//下拉框初始化
            DataInit();
        }
        /// <summary>
        /// 辅助下拉框的加载
        /// </summary>
        void SetCmb()
        {
            //仓库下拉框
            DataSet dtWarehouse = MainForm.m_DBExecuter.QueryObjects(new List<string>() { TableNames.BaseStore},
                                 new List<string>() { FieldStates.Delete}, new List<string>() {"0" }, WelteLor.Controls.FormColumnToDataField.GetPriKey(TableNames.BaseStore));
            // Only stores whose delete field is "0" are listed; each item shows Name and yields ID
            // as SelectedValue, which becomes the rows' warehouse ID.
            cmbRepository.DataSource = dtWarehouse.Tables[TableNames.BaseStore];
            cmbRepository.ValueMember = FieldNames.ID;
            cmbRepository.DisplayMember = FieldNames.Name;
            //操作员下拉框
            DataSet dsUser = MainForm.m_DBExecuter.QueryObjects(new List<string>() { TableNames.BaseUser }, "su_ID,su_Name",
                                                                        FieldStates.Delete, "0",
                                                                        "su_Name");
            // Handler list holds users not flagged deleted, sorted by name; its SelectedValue is
            // written into the header as the employee ID.
            cmbUsers.DataSource = dsUser.Tables[TableNames.BaseUser];
            cmbUsers.DisplayMember = FieldNames.Name;
            cmbUsers.ValueMember = FieldNames.ID;

            //转仓方向
            List<FieldRemarks> typeitems = MainForm.GetTypeItem((int)DocumentTypeEnum.ProductOutDoc);
            // Issue types come from the type items of the product stock-out document; the selected
            // ID is saved as the header's type item.
            cmbType.DataSource = typeitems;
            cmbType.DisplayMember = FieldNames.Name;
            cmbType.ValueMember = FieldNames.ID;           
        }
        /// <summary>
        /// 窗体数据初始化
        /// </summary>
        void DataInit()
        {
            // Preselects the default issue type, which works only because SetCmb has already bound
            // cmbType.
            cmbType.SelectedValue = MainForm.ProductOutFieldRemark;//更改方向
            // Defaults to now, but only the day is saved, because GetDocumentSQL takes the date
            // part at midnight.
            dtpDate.Value = DateTime.Now;
            dtpDate.Format = DateTimePickerFormat.Custom;
            dtpDate.CustomFormat = CustomFormat.DateTimeFormat;
            // The creator label shows the logged-in user, whose ID and department go into the
            // header independently of the handler chosen in cmbUsers.
            lbUser.Text = MainForm.m_UserInfo.Name;//操作员
            // The OK button, and so any save, is shown only with data-edit rights; without them
            // the dialog can only be left through Exit.
            gbtnOK.Visible = MsgDeal .m_DataRightExe .AuthenticationDataEditState(MainForm.GetSoftAuthorityState((int)SoftFunctionTypeEnum.StoreFunctions,
                (int)DocumentTypeEnum.ProductOutDoc, MainForm.m_UserInfo.ID));
        } 
        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gbExit_Click(object sender, EventArgs e)
        {
            // A Cancel result tells the caller that nothing was saved.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        /// <summary>
        /// 确定按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gbtnOK_Click(object sender, EventArgs e)
        {
            // The grid's edit ends first, so a count or tick still being edited is saved too; an
            // edit the grid refuses stays in its editor, where ProInfo checks it.
            dgDatas.EndEdit();
            // Validation runs first; a false result leaves the dialog open with the offending cell
            // selected so the user can correct it.
            if (ProInfo() == false)
                return;
            AddOrUpdate();
            // A save that did not commit (no document number) says so and leaves the dialog open;
            // only a saved document shows its slip and closes the dialog as OK.
            if (this.Dno == null)
            {
                MessageBoxEx.Show("保存失败!");
                return;
            }
            QualeTra.Base.StockSlip.Show(QualeTra.Base.StockSlip.OutData(new WelteLor.Presenter.ProductManagement.ProductPrintsPresenter(this).GetProOut()));
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        /// <summary>
        /// 单据明细SQL
        /// </summary>
        /// <returns></returns>
        string GetProductsSQLs(string strDocumentID)
        {
            // Joins the row inserts into one batch with a semicolon after each statement, e.g. two
            // rows give "insert ...;insert ...;"; AddOrUpdate uses the list form instead.
            return string.Concat(GetProductsSQLList(strDocumentID).Select(s => s + ";"));
        }
        /// <summary>
        /// 单据明细SQL列表,每行一条语句
        /// </summary>
        /// <returns></returns>
        private List<string> GetProductsSQLList(string strDocumentID)
        {
            // One insert per row to save; a row is skipped when it is the new-row placeholder, is
            // unticked, or has product ID 0, so an empty list means no row qualified.
            List<string> lstSQL = new List<string>();
            foreach (DataGridViewRow dr in dgDatas.Rows)
            {
                if (dr.IsNewRow)
                    continue;
                if (Convert.ToBoolean(dr.Cells[TableNames.CommCheck].Value) == false)
                    continue;
                // Convert.ToInt64 turns a null cell into 0, so a row with no product chosen is
                // skipped by the next check.
                long lProducts = Convert.ToInt64(dr.Cells[TableNames.StoreProductOut + "ProductsID"].Value);
                if (lProducts == 0)
                    continue;
                string strDetailID = TableNames.StoreProductOut + FieldNames.ID;
               // Price, count and amount are read from the cells as stored; a null cell converts
               // to 0, and so does a price cell the user emptied.
               double dMoney;
               double.TryParse(Convert.ToString(dr.Cells[TableNames.StoreProductOut+"Money"].Value), out dMoney);
               double dCount=Convert.ToDouble(dr.Cells[TableNames.StoreProductOut+"Count"].Value);
               double dMoneys=Convert.ToDouble(dr.Cells[TableNames.StoreProductOut+"Moneys"].Value);
                // Single quotes are doubled so the remark can sit inside a quoted SQL literal;
                // e.g. it's becomes it''s.
                string remark=Convert.ToString(dr.Cells[TableNames.StoreProductOut+"Remark"].Value).Replace("'", "''");
                // Invariant culture keeps a dot as the decimal separator, so 12.5 never prints as
                // 12,5, which would add an extra entry to the values list.
                lstSQL.Add(string.Format(CultureInfo.InvariantCulture, @"insert into  {0}(dp_ddID,dp_DetailID,dp_Product_ID,
                                        dp_Money,dp_Count,dp_Moneys,dp_Memo)
                                        values({1},{2} ,{3},{4},{5},{6},'{7}')",
                                                 TableNames.StoreProductOut,
                                                strDocumentID,
                                                strDetailID,
                                                lProducts,
                                                dMoney,
                                                dCount,
                                                dMoneys,
                                                remark));
            }
            return lstSQL;
        }
        /// <summary>
        /// 单据头SQL
        /// </summary>
        /// <returns></returns>
        string GetDocumentSQL(string strDocumentID)
        {
            string strSQL = string.Empty;  
            // The date is the chosen day at 00:00:00 in a fixed format, department and creator
            // come from the logged-in user, the state is set to awaiting approval, and type and
            // handler are the combos' selected values.
            strSQL = string.Format(CultureInfo.InvariantCulture, @"insert into {0}(dd_DocumentID,dd_Date,dd_DepID,
                                                    dd_SuID,dd_Status,dd_TypeItemID,
                                                    dd_EmployeeID) 
                                        values({1},'{2}',{3},{4},{5},{6},{7}) ",
                                        TableNames.StoreOutDoc, 
                                        strDocumentID,dtpDate.Value.Date.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture), 
                                        MainForm.m_UserInfo.DepID, MainForm.m_UserInfo.ID,
                                        (int)DocumentStateEnum.Approvaling, 
                                        cmbType.SelectedValue, cmbUsers.SelectedValue);
            return strSQL;
        }
        /// <summary>
        /// 数据更新或添加 
        /// </summary>
        void AddOrUpdate()
        {
            // All statements run inside one transaction; if it cannot be opened, nothing is
            // written.
            if (MainForm.m_DBExecuter.BeginTran() == false)
            {
                return;
            }
            // One document ID, obtained from QueryMaxID on the header table's document ID column,
            // is used by the header and by every line so they link together.
            string strDocumentID = MainForm.m_DBExecuter.QueryMaxID
                (TableNames.StoreOutDoc, FieldNames.DocumentID).ToString();
            if (string.IsNullOrEmpty(strDocumentID) == true)
                return;
            List<string> lstsql = new List<string>();
            // Line inserts go into the list first and the header insert last; this is the order
            // handed to GetSQLExecuteInfoDTO.
            lstsql.AddRange(GetProductsSQLList(strDocumentID));
             string strSQL = GetDocumentSQL(strDocumentID);
           // Splitting on ';' makes the header statement one list entry, and RemoveEmptyEntries
           // drops empty pieces such as one after a trailing separator.
           lstsql.AddRange(strSQL.Split(new string[] { ";" },
              StringSplitOptions.RemoveEmptyEntries));          
            //语句执行
            List<SQLExecuteInfoDTO> lstInfo = MainForm.GetSQLExecuteInfoDTO(lstsql, (int)SqlExecuteTypeEnum.PriKeyUsed);
            // With nothing to execute, the method returns without committing.
            if (lstInfo == null || lstInfo.Count <= 0)
                return;
            // Runs every statement with the executer and the data-centre connection info; a
            // failure rolls everything back, so header and lines are saved all or nothing.
            SQLITransExecute stran = new SQLITransExecute(MainForm.m_DBExecuter, MainForm.m_DataCentConnectionInfo, lstInfo);
            if (stran.Execute() == false)
            {
                MainForm.m_DBExecuter.RollbackTran();//回滚
                return;
            }
            // A failed commit is also followed by a rollback attempt.
            bool bCommit = MainForm.m_DBExecuter.CommitTran();
            if (bCommit == false)
            {
                MainForm.m_DBExecuter.RollbackTran();//回滚
                return;
            }
            this.Dno = strDocumentID;
        }
        /// <summary>
        /// 添加货物行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbAdd_Click(object sender, EventArgs e)
        {
            // A new row starts with the header warehouse, stored as both its display name and its
            // ID, so CellButtonOnClick can limit the product list to it.
            dgDatas.Rows.Add();
            
            dgDatas.Rows[dgDatas.Rows.Count - 1].Cells[TableNames.StoreProductOut + "Repository"].Value = cmbRepository.Text;
            dgDatas.Rows[dgDatas.Rows.Count - 1].Cells[TableNames.StoreProductOut + "RepositoryID"].Value = cmbRepository.SelectedValue;
            // The cursor moves to the new row's code cell so a product can be typed or picked at
            // once; the grid's EditOnEnter mode opens the editor when the cell is entered.
            dgDatas.CurrentCell = dgDatas[TableNames.StoreProductOut + "Code",
                                    dgDatas.Rows.Count - 1];
            dgDatas.CurrentCell.Selected = true;
        }
        /// <summary>
        /// 编辑控件出现
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void dgDatas_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Only text editors get the key filter; other editors, such as the check box, are left
            // alone.
            DataGridViewTextBoxEditingControl txt = e.Control as DataGridViewTextBoxEditingControl;
            if (txt == null)
                return;
            // The grid reuses the text editor across cells, so the handler is removed first;
            // otherwise a code or remark cell would keep the numeric filter after a price cell was
            // edited, and repeated subscriptions would pile up.
            txt.KeyPress -= new KeyPressEventHandler(CheckKey);
            // Only the count and unit price columns are limited to numeric input.
            if (dgDatas.CurrentCell.OwningColumn.Name == TableNames.StoreProductOut + "Count" ||
                dgDatas.CurrentCell.OwningColumn.Name == TableNames.StoreProductOut + "Money")//数量,单价
            {
                txt.KeyPress += new KeyPressEventHandler(CheckKey);
            }
        }
        /// <summary>
        /// 添加数字键盘限制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void CheckKey(object sender, KeyPressEventArgs e)
        {
            // Only digits, backspace and a dot get through, so minus signs and letters cannot be
            // typed.
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != '\b' && e.KeyChar != '.')
            {
                e.Handled = true;
            }
            TextBox txt = sender as TextBox;

            // 只允许一个小数点
            if (e.KeyChar == '.' && txt != null && txt.Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// 选择产品Button单击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void CellButtonOnClick(object sender, EventArgs e)
        {
            // Opened from the code column's button; products are listed per warehouse, so a row
            // with no warehouse ID is refused with a message and focus moves to the warehouse
            // combo.
            DataGridViewRow drCur = dgDatas.CurrentRow;
            if (drCur == null)
                return;
            string strRepositoryID = drCur.Cells[TableNames.StoreProductOut + "RepositoryID"].Value == null ? string.Empty : drCur.Cells[TableNames.StoreProductOut + "RepositoryID"].Value.ToString();
            if (strRepositoryID == string.Empty || strRepositoryID == "")
            {
                MessageBoxEx.Show( "仓库必须选择！");
                cmbRepository.Focus();
                return;
            }
            // The last row's index is stored in SelectForm.MProduct before the chooser opens, and
            // is used afterwards to place the cursor in that row's count cell.
            SelectForm.MProduct = dgDatas.Rows.Count - 1;
            SelectForm selform = new SelectForm(SelectFormType.Products, strRepositoryID, false);
            if (selform.ShowDialog() == DialogResult.OK)
            {
                // The current row is read again after the modal chooser closes.
                drCur = dgDatas.CurrentRow;
                DataSet ds = (DataSet)selform.ReturnValue1;
                // Only the first row of the returned table is used; the count starts at 1 and the
                // price comes from the product, and each write raises CellValueChanged, so the
                // amount ends up equal to the price.
                drCur.Cells[TableNames.StoreProductOut +"Code"].Value = ds.Tables[0].Rows[0][TableNames.ProProducts + FieldNames.Barcode];
                drCur.Cells[TableNames.StoreProductOut +"Unit"].Value = ds.Tables[0].Rows[0][TableNames.ProProducts + "Unit"];
                drCur.Cells[TableNames.StoreProductOut + "ProductsID"].Value = ds.Tables[0].Rows[0][TableNames.ProProducts + FieldNames.ID];
                drCur.Cells[TableNames.StoreProductOut + "Name"].Value = ds.Tables[0].Rows[0]["FullName"];
                drCur.Cells[TableNames.StoreProductOut + "Count"].Value = 1;
                drCur.Cells[TableNames.StoreProductOut + "Money"].Value = ds.Tables[0].Rows[0][TableNames.ProProducts + "Money"];
                drCur.Cells[TableNames.StoreProductOut + "# Stores"].Value = ds.Tables[0].Rows[0][TableNames.CommCount];
            }
            // Runs whether or not a product was chosen: the count cell of row MProduct is selected
            // and an Enter keystroke is sent to the grid.
            dgDatas.CurrentCell = dgDatas[TableNames.StoreProductOut + "Count", SelectForm.MProduct];
            dgDatas.CurrentCell.Selected = true;
            SendKeys.Send("{ENTER}");       
        }
        /// <summary>
        /// 单元格值更改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void dgDatas_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dg = sender as DataGridView;
            // Only count and price edits recompute the amount; changes to other columns, including
            // the amount itself, return here, so writing the amount below does not start another
            // recomputation.
            if (e.ColumnIndex != dg.Columns[TableNames.StoreProductOut+"Count"].Index &&
                e.ColumnIndex != dg.Columns[TableNames.StoreProductOut+"Money"].Index)//数量和单价改变
                return;

            // Without a current row there is nowhere to write the amount.
            DataGridViewRow drCur = dg.CurrentRow;
            if (drCur == null)
                return;
            // Amount is count times price in decimal, with null or emptied cells counted as 0,
            // stored as text with two decimals; e.g. count 3 and price 2.5 give "7.50".
            drCur.Cells[TableNames.StoreProductOut+"Moneys"].Value = (Convert.ToDecimal(string.IsNullOrEmpty(Convert.ToString(dg.Rows[e.RowIndex].Cells[TableNames.StoreProductOut+"Count"].Value)) ? 0 : dg.Rows[e.RowIndex].Cells[TableNames.StoreProductOut+"Count"].Value) *                                                       
                                                                        Convert.ToDecimal(string.IsNullOrEmpty(Convert.ToString(dg.Rows[e.RowIndex].Cells[TableNames.StoreProductOut+"Money"].Value)) ? 0 : dg.Rows[e.RowIndex].Cells[TableNames.StoreProductOut+"Money"].Value)).ToString("0.00");
        }
        /// <summary>
        /// 删除明细
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbDel_Click(object sender, EventArgs e)
        {
            // User-added rows are switched off, so an empty grid has no rows at all and there is
            // nothing to remove.
            if (dgDatas.Rows.Count <= 0)
            {
                return;
            }
            dgDatas.Rows.Remove(dgDatas.CurrentRow);
        }
        /// <summary>
        /// 单元格验证
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void dgDatas_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Only the code column is checked when the user leaves a cell; a code for which
            // GetProductIDByCode returns 0 cancels validation and keeps the cursor in that cell
            // until it is corrected.
            if (e.ColumnIndex == dgDatas.Columns[TableNames.StoreProductOut + "Code"].Index)//编码
            {
                string strCode = e.FormattedValue.ToString();
                if (MainForm.m_UserInfo.GetProductIDByCode(strCode) == 0)
                {
                    MessageBoxEx.Show("货号不存在！");
                    e.Cancel = true;
                    return;
                }
            }
        }  
        /// <summary>
        /// 信息校检,及新增产品检验
        /// </summary>
        /// <returns></returns>
        bool ProInfo()
        {
            // A null selection becomes an empty string, which is treated as no warehouse chosen.
            string strRepositoryID = cmbRepository.SelectedValue == null ? string.Empty : cmbRepository.SelectedValue.ToString();
            //单据明细中的仓库和下拉框中的不一致,重新赋值
            if (m_strOldRepository != strRepositoryID)//当下拉框更改时
            {
                foreach (DataGridViewRow dr in dgDatas.Rows)
                {
                    if (dr.IsNewRow)
                        continue;
                   
                    dr.Cells[TableNames.StoreProductOut+"RepositoryID"].Value =strRepositoryID;
                    dr.Cells[TableNames.StoreProductOut+"Repository"].Value = cmbRepository.Text;
                }
            }
            // Counts the ticked rows that pass; a count of zero at the end means there is nothing
            // to save.
            int iRow = 0;
            if (strRepositoryID == string.Empty)
            {
                MessageBoxEx.Show(       "仓库必须选择！");
                cmbRepository.Focus();
                return false;
            }

            // EditedFormattedValue is used so that a value still being typed in the editor is
            // checked, not the last committed one.
            foreach (DataGridViewRow dr in dgDatas.Rows)
            {
                if (dr.IsNewRow)
                    continue;
                if (Convert.ToBoolean(dr.Cells[TableNames.CommCheck].Value) == false)
                    continue;//未被选中的不执行检验
                iRow++;
                string strCode = dr.Cells[TableNames.StoreProductOut + "Code"].EditedFormattedValue.ToString();
                // A code whose product ID is not above 0 stops validation and selects that row's
                // code cell.
                long lProductID = MainForm.m_UserInfo.GetProductIDByCode( strCode);
                if (lProductID <= 0)
                {
                    MessageBoxEx.Show("货号不存在!");
                    dgDatas.CurrentCell = dgDatas[TableNames.StoreProductOut + "Code", dr.Index];
                    return false;
                }
                // A count of 0 or less stops validation and selects that count cell; e.g. 0 is
                // rejected, 0.5 passes. An empty count reads as 0, so it is rejected the same way.
                double decCount;
                double.TryParse(Convert.ToString(dr.Cells[TableNames.StoreProductOut + "Count"].EditedFormattedValue), out decCount);
                if (decCount <= 0)
                {
                    MessageBoxEx.Show("数量不能小于等于0!");
                    dgDatas.CurrentCell = dgDatas[TableNames.StoreProductOut + "Count", dr.Index];
                    return false;
                }
            }
            // With no ticked row the document would have no lines; the dialog result is set to
            // Cancel, and returning false keeps AddOrUpdate from running.
            if (iRow == 0 )
            {
                this.DialogResult = DialogResult.Cancel;
                MessageBoxEx.Show("数据非法!");             
                return false;
            }
            
            return true;
        }
        /// <summary>
        /// 仓库下拉框改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbRepository_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both branches store the same value: the selected warehouse ID as text, or an empty
            // string when nothing is selected.
            if (dgDatas.Rows.Count <= 0)
            {
                m_strOldRepository = cmbRepository.SelectedValue == null ? string.Empty : cmbRepository.SelectedValue.ToString();
                return;
            }
            m_strOldRepository = cmbRepository.SelectedValue == null ? string.Empty : cmbRepository.SelectedValue.ToString();
        }  
    }
}
