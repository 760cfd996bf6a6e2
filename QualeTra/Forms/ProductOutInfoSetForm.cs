/*
 * Shows, for one product, a grid of commission rows that can be edited and checked, and writes the
 * checked rows back to CP_OUT_INFO. The form is built with the product id and edit mode; when it
 * is shown, the Shown handler builds the grid columns and fills them from the query made by
 * GetItemSQL. Editing any cell, deleting a row or using the check-all box sets the dirty flag.
 * Save uses that flag to decide between simply closing and rewriting the product's records.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using WelteLor.Common;
using WelteLor.DAS.FrameWork;

#endregion

namespace QualeTra.Forms
{
    /// <summary>
    /// 产品附加提成维护界面
    /// </summary>
    public partial class ProductOutInfoSetForm : Form
    {
        /// <summary>
        /// Decides only the window title prefix: EAdd gives the add title, any other value gives
        /// the maintain title.
        /// </summary>
        private EditTypeEnum m_EditType;
        /// <summary>
        /// An empty or null id is written into the SQL as NULL, both in the query and in the
        /// delete.
        /// </summary>
        private string m_strID;
        /// <summary>
        /// Dirty flag. Deleting a row or changing any cell value sets it, and it is never cleared.
        /// Save writes to the database only while it is true.
        /// </summary>
        private bool m_bIsEdit;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private DataGridView dgDatas;
        private Panel panel2;
        private Panel panel1;
        private CheckBox cbCheckAll;
        private ToolStripButton tsbSave;
        private ToolStripButton tsbDel;
        private ToolStripButton tsbExit;
        private ToolStrip tsTool;
        private DataGridViewTextBoxColumn cID;
        private DataGridViewCheckBoxColumn cChecked;
        private DataGridViewTextBoxColumn cN;
        private DataGridViewTextBoxColumn cD;
        private DataGridViewTextBoxColumn cCP_JG;
        private DataGridViewTextBoxColumn cCP_COU;
        private DataGridViewTextBoxColumn cCP_HJ;

        /// <summary>
        /// 初始化实例对象
        /// </summary>
        /// <param name="eEditType">编辑状态</param>
        /// <param name="strID">产品ID(新增为空)</param>
        public ProductOutInfoSetForm(EditTypeEnum eEditType, string strID)
        {
            // Data is not loaded here. The Shown handler loads it, so the query runs only once the
            // window is visible.
            InitializeComponent();
            m_EditType = eEditType;
            m_strID = strID;
        }

        private void ProductOutInfoSetForm_Shown(object sender, EventArgs e)
        {
            Text = string.Format("{0}【附加业绩提成维护】", m_EditType == EditTypeEnum.EAdd ? "新增" : "维护");
            DataInit();
        }

        private void DataInit()
        {
            string sql = GetItemSQL();
            object[] objsP = {"产品名称", "CP_NAME",true, 150,0,""};
            // Each array describes one column: header text, data field name, a visibility flag and
            // a width. The check column's array carries one extra trailing value. Save later reads
            // cells by these field names.
            header.AddColumns(dgDatas, objsP, false);

            object[] objs1 = { "类别", "REMARK_TYPE", true, 100, 0, "" };
            header.AddColumns(dgDatas, objs1, false);


            object[] objs2 = { "ID", "ID_OUT_INFO", false, 50, 0, "" };
            header.AddColumns(dgDatas, objs2, false);

            object[] objs3 = { "", "cChecked", true, 40, 0, "",true };
            header.AddColumns(dgDatas, objs3, false);

            object[] objs4 = { "备注", "REMARK_NAME", true, 150, 0, "" };
            header.AddColumns(dgDatas, objs4, false);

            object[] objs5 = { "提成金额", "COMMISSION", true, 80, 0, "" };
            header.AddColumns(dgDatas, objs5,false);


            object[] objs6 = { "提成比例", "COMMISSION_REATE", true, 80, 0, "" };
            header.AddColumns(dgDatas, objs6, false);

            object[] objs7 = { "产品总价", "COLLECTION", true, 80, 0, "" };
            header.AddColumns(dgDatas, objs7, false);


            // Binding comes after the columns are added, so the rows fill the columns defined
            // above.
            DataTable dt = SqlHelper.ExecuteDataTable(sql);
            dgDatas.DataSource = dt;
            header.FormatGrid(this.dgDatas, dt);
            
        }

        private void tsbDel_Click(object sender, EventArgs e)
        {
            // Clearing the current cell ends any edit in progress before the row count is checked.
            dgDatas.CurrentCell = null;
            if (dgDatas.RowCount == 0) return;
            if (MessageBox.Show("是否确认删除该记录?", "提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Only the first selected row is removed, and only from the grid. The database
                // changes on the next save, which rewrites all records.
                dgDatas.Rows.Remove(dgDatas.SelectedRows[0]);

                m_bIsEdit = true;
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbSave_Click(object sender, EventArgs e)
        {

            dgDatas.CurrentCell = null;
            // With no rows and no edits the form stays open; with rows but no edits it just
            // closes.
            if (dgDatas.RowCount == 0 && !m_bIsEdit)
                return;
            if (!m_bIsEdit)//如果不是编辑状态出口
            {
                Close();
                return;
            }

            // The old records are deleted and the checked rows inserted in one transaction, so an
            // insert that fails rolls the delete back and the product keeps its records.
            using (IDbConnection conn = new SQLDB().GetSqlConnection())
            using (IDbTransaction trans = conn.BeginTransaction())
            {
                // All of the product's existing records are removed first, so after commit the
                // table holds exactly the checked rows.
                string strSql = string.Format(@"DELETE FROM CP_OUT_INFO WHERE ID_PRODUCT={0}", string.IsNullOrEmpty(m_strID) ? "NULL" : Convert.ToString(m_strID));
                new SqlHelper().ExecuteNonQuery(conn, trans, CommandType.Text, strSql);
                foreach (DataGridViewRow dr in dgDatas.Rows)
                {
                    
                    object bIsView = dr.Cells["cChecked"].Value;
                    // Unchecked rows, and rows whose check cell is still null, are not saved.
                    if (bIsView == null || Convert.ToBoolean(bIsView) == false)
                        continue;



                    // The type and remark ids come from the cells' Tag values, not from the text
                    // shown. The amounts are sent as text and converted by CAST to DECIMAL(19,2).
                    strSql = string.Format(@"INSERT INTO CP_OUT_INFO
                                           (ID_TYPE,ID_PRODUCT,ID_REMARK,ID_USER,COMMISSION,COMMISSION_REATE,COLLECTION) 
                                           VALUES 
                                           ({0},{1},{2},{3},CAST('{4}' AS DECIMAL(19,2)),CAST('{5}' AS DECIMAL(19,2)),CAST('{6}' AS DECIMAL(19,2)))",
                                          dr.Cells["REMARK_TYPE"].Tag,Convert.ToString(m_strID),dr.Cells["REMARK_NAME"].Tag, GlobalStaticObj.UserInfo.ID, EscapeSqlText(dr.Cells["COMMISSION"].Value), EscapeSqlText(dr.Cells["COMMISSION_REATE"].Value), EscapeSqlText(dr.Cells["COLLECTION"].Value));


                    new SqlHelper().ExecuteNonQuery(conn, trans, CommandType.Text, strSql);
                }
                trans.Commit();
            }

            Close();
        }

        private static string EscapeSqlText(object value)
        {
            // Doubles single quotes so the value stays inside its quoted SQL literal; for example
            // 1'5 becomes 1''5. A null value becomes an empty string.
            return Convert.ToString(value).Replace("'", "''");
        }

        private void tsbExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cbCheckAll_CheckedChanged(object sender, EventArgs e)
        {
            if (dgDatas == null)
                return;

            foreach (DataGridViewRow dr in dgDatas.Rows)
            {
                // Setting each cell raises CellValueChanged, so toggling the box marks the form as
                // edited.
                dr.Cells["cChecked"].Value = cbCheckAll.Checked;
            }
        }

        private void dgDatas_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // These are column positions, so the check depends on the order in which columns were
            // added to the grid.
            if (dgDatas.CurrentCell.ColumnIndex == 3 ||
                dgDatas.CurrentCell.ColumnIndex == 4 ||
                dgDatas.CurrentCell.ColumnIndex == 5 ||
                dgDatas.CurrentCell.ColumnIndex == 6)
            {
           
                e.Control.KeyPress += CheckKey;
            }
        }

       
        private void CheckKey(object sender, KeyPressEventArgs e)
        {
            if (dgDatas.CurrentCell == null)
                return;
            // Key 46 is '.'. In column 3 only, a second decimal point is rejected; typing '.' into
            // "12.5" is ignored.
            if (e.KeyChar == 46 && dgDatas.CurrentCell.ColumnIndex == 3 && dgDatas.CurrentCell.EditedFormattedValue != null)
            {
                if (dgDatas.CurrentCell.EditedFormattedValue.ToString().IndexOf(".") > -1)
                {
                    e.Handled = true;
                    return;
                }
            }
        }

        private void dgDatas_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // A row index below 0 is the header row, so header changes are ignored.
            if (e.RowIndex < 0)
                return;
            m_bIsEdit = true;
            if (dgDatas.Columns[e.ColumnIndex].Name == "cChecked")
                return;
            // Changing any other cell checks its row, so an edited row is included on save without
            // the user ticking it.
            dgDatas.Rows[e.RowIndex].Cells["cChecked"].Value = true;
        }

        private string GetItemSQL()
        {
            // Cross-joins the product row with three sets of remark rows. The first set is every
            // type-1 remark. The second is one row built from the current worker, the first
            // OutRemarkList entry and the first visible type-0 remark. The third is the product's
            // saved type-2 records. A name containing A, B or C is cut before the first such
            // letter, tested in that order, and then gets "(A,B,C)". For example, "X1B" becomes
            // "X1(A,B,C)".
            string strSQL = string.Format(@"SELECT A.ID,CAST(0 AS BIT) AS cChecked,A.CP_NAME,A.CP_JG,A.CP_COU,A.CP_HJ,B.* FROM (

SELECT CASE WHEN CHARINDEX('A',RTRIM(CP_NAME))>0 THEN SUBSTRING(RTRIM(CP_NAME),0,CHARINDEX('A', RTRIM(CP_NAME)))+'(A,B,C)' WHEN CHARINDEX('B',RTRIM(CP_NAME))>0 THEN  SUBSTRING(RTRIM(CP_NAME),0,CHARINDEX('B', RTRIM(CP_NAME)))+'(A,B,C)' WHEN CHARINDEX('C',RTRIM(CP_NAME))>0 THEN SUBSTRING(RTRIM(CP_NAME),0,CHARINDEX('C', RTRIM(CP_NAME)))+'(A,B,C)' ELSE  CP_NAME END AS CP_NAME,CP_JG,CP_COU,CP_HJ,ID FROM CP_PRODUCT WHERE ID=@ID

) A ,(

SELECT 1 AS REMARK_TYPE,* FROM CP_OUT_INFO_REMARK WHERE REMARK_TYPE=1 UNION ALL
SELECT 1 AS REMARK_TYPE,A.ID AS ID_OUT_INFO,NULL AS ID_PRODUCT,C.ID AS ID_REMARK,B.ID AS ID_USER,A.COMMISSION,A.COMMISSION_REATE,A.COLLECTION FROM 
(SELECT ROW_NUMBER() OVER (ORDER BY ID) AS NUM,ID FROM CP_OUT_INFO_REMARK WHERE REMARK_TYPE=0 AND ISVIEW=1 ) A ,
CP_WORKER_INFO B , CP_OUT_INFO_REMARK C
WHERE B.ID={0} AND C.ID={1} AND C.REMARK_TYPE!=1 AND C.ISVIEW=1 AND A.NUM=1


UNION ALL

SELECT 2 AS REMARK_TYPE,A.ID AS ID_OUT_INFO,A.ID_PRODUCT,B.ID AS ID_REMARK,NULL AS ID_USER,A.COMMISSION,A.COMMISSION_REATE,A.COLLECTION FROM CP_OUT_INFO A,CP_OUT_INFO_REMARK B
WHERE B.REMARK_TYPE=2 AND B.ID=A.ID_REMARK AND ID_PRODUCT=@ID
) B
", GlobalStaticObj.UserInfo.WORKER_ID, Convert.ToString(GlobalStaticObj.OutRemarkList[0].ID));

            // @ID is replaced as text after formatting, so every occurrence of it gets the id or
            // NULL.
            strSQL = strSQL.Replace("@ID", string.IsNullOrEmpty(m_strID) ? "NULL" : Convert.ToString(m_strID));

            return strSQL;
        }

        private void ProductOutInfoSetForm_FormClosed(object sender, FormClosedEventArgs e)
        {
        }
    }
}
