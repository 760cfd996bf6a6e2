/*
 * Shows approved registration records (STATUS = 3) whose OPT_TIME falls within the date pickers'
 * range, one page at a time, in a grid with a check box on each row. DataInit runs once when the
 * form is shown and resets the range to the last month. btnQry_Click reloads page 1 with the
 * chosen range, and the pager handler loads whichever page the PageTurn control reports. Each load
 * asks PageQuery for a DataSet: its first table holds the page rows, and its second gives the
 * total count that drives the pager. Add, edit and delete act on checked rows, then call
 * btnQry_Click so the list and pager return to page 1.
 */
using System;
using System.Data;
using System.Windows.Forms;
using LitJson;
using WelteLor.Common;
using WelteLor.Controls;
using WelteLor.Presenter.IncomeAndExpense;

namespace QualeTra.Forms
{
    public partial class OtherRegisterListForm : Form, IOtherRegisterListView
    {
        private OtherRegisterListPresenter m_presenter;

        public OtherRegisterListForm()
        {
            InitializeComponent();
            m_presenter = new OtherRegisterListPresenter(this);
        }

        //窗体Show事件
        private void OtherRegisterListForm_Shown(object sender, EventArgs e)
        {
            //数据初始化
            DataInit(1);
        }

        //数据初始化
        private void DataInit(int iPageNum)
        {
            // The pager index is set before querying so the control's current page matches the
            // page being loaded.
            ptPageInfo.PageIndex = iPageNum;
            // Every run resets the range to one month back through today, overwriting whatever the
            // pickers held.
            dtpBegin.Value = System.DateTime.Now.AddMonths(-1);
            dtpEnd.Value = System.DateTime.Now;
            this.cbCheckAll.Checked = false;
            // The begin day is widened to midnight and the end day to its last second, so Between
            // covers both whole days.
            string sStartDate = dtpBegin.Value.ToString("yyyy-MM-dd 00:00:00");
            string sEndDate = dtpEnd.Value.ToString("yyyy-MM-dd 23:59:59");

            try
            {
                // Asks for page iPageNum of size ptPageInfo.PageSize, newest createtime
                // first. Table 0 holds the page rows, and table 1 holds a single row whose count
                // column is the total number of matches.
                DataSet ds = m_presenter.PageQuery("QHCZ_EFORM_REGISTER", new string[] { "ID", "NAME", "LB", "SZ_MONEY", "MD", "OPT_MAN", "SM" }, "STATUS = 3 and OPT_TIME Between '" + sStartDate + "' and '" + sEndDate + "' ORDER BY createtime Desc", null, "", ptPageInfo.PageSize, iPageNum, true);
                // The pager draws its page links from the total count, not from the number of rows
                // on this page.
                ptPageInfo.DrawControl(Convert.ToInt32(ds.Tables[1].Rows[0]["count"].ToString()));

                // The grid is emptied first, so a query that returns no rows leaves an empty list
                // rather than the previous page.
                dgDatas.RowCount = 0;
                dgDatas.Refresh();

                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                       
                        dgDatas.Rows.Clear();
                        // All rows are created at once, which lets the loop fill cells by index i
                        // to match row i of table 0.
                        dgDatas.RowCount = ds.Tables[0].Rows.Count;//初始化新增时对DataGridView控件的行数
                        this.dgDatas.Visible = false;//先将DataGridView至Visible为false,待程序加载完成后再将该值设置为true
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            // New rows start unchecked, so checked boxes never carry over from one
                            // load to the next.
                            dgDatas.Rows[i].Cells["cChecked"].Value = false;
                            dgDatas.Rows[i].Cells["cID"].Value = ds.Tables[0].Rows[i]["ID"];
                            dgDatas.Rows[i].Cells["cName"].Value = ds.Tables[0].Rows[i]["NAME"];
                            dgDatas.Rows[i].Cells["cLB"].Value = ds.Tables[0].Rows[i]["LB"];
                            dgDatas.Rows[i].Cells["cSZ_MONEY"].Value = ds.Tables[0].Rows[i]["SZ_MONEY"];
                            dgDatas.Rows[i].Cells["cMD"].Value = ds.Tables[0].Rows[i]["MD"];
                            dgDatas.Rows[i].Cells["cOPT_MAN"].Value = ds.Tables[0].Rows[i]["OPT_MAN"];
                            dgDatas.Rows[i].Cells["cSM"].Value = ds.Tables[0].Rows[i]["SM"];
                        }
                        this.dgDatas.Visible = true;//先将DataGridView至Visible为false,待程序加载完成后再将该值设置为true
                    }
                }
            }
            catch (Exception ex)
            {
                // The full exception text, including the stack trace, goes both to the log and to
                // the message box.
                LogHelper.SaveErrorLog("日常登记-加载数据", ex.ToString());
                MessageBox.Show("数据查询失败！" + ex.ToString(), "提示");
            }
            finally
            {
                // CurrentCell is cleared after every load, whether it succeeded or failed, so no
                // cell is left highlighted.
                dgDatas.CurrentCell = null;
            }
        }

        #region 功能按钮
        //新增
        private void tsbAdd_Click(object sender, EventArgs e)
        {
            // Opens the editor in Add mode with an empty tag; only an OK result triggers a reload,
            // so cancelling leaves the list as it was.
            OtherRegisterForm Form = new OtherRegisterForm() { mode = AddModifyMode.Add,tag = "" }; ;
            if (Form.ShowDialog() == DialogResult.OK)
            {
                btnQry_Click(null, null);
            }
        }

        //删除
        private void tsbDel_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing is deleted unless the user confirms.
                if (MessageBox.Show("确定要删除选定记录吗！", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    string sql;
                    
                    // Walks every row on the current page. Only rows whose check box is set
                    // produce a delete, one statement per row, matched by its ID.
                    for (int i = 0; i < dgDatas.Rows.Count; i++)
                    {
                        if (!Convert.ToBoolean(dgDatas.Rows[i].Cells["cChecked"].Value)) continue;
                        // Single quotes in the ID are doubled so that the ID stays one quoted
                        // literal in the statement.
                        string sID = dgDatas.Rows[i].Cells["cID"].Value.ToString().Replace("'", "''");
                        sql = "delete from QHCZ_EFORM_REGISTER where id='"+sID+"'";
                        m_presenter.Executes(sql);
                    }
                    // The message shows once, after all checked rows are processed.
                    MessageBox.Show("删除成功！", "提示");
                }
            }
            catch (Exception ex)
            {
                // Only the exception message is logged here, unlike the loaders, which log the
                // full exception text.
                LogHelper.SaveErrorLog("登记消耗-删除数据", ex.Message);
                MessageBox.Show("删除失败！" + ex.Message, "提示");
            }
            finally
            {
                // The reload sits in finally, so after success or failure the grid returns to page
                // 1 with all check boxes cleared.
                btnQry_Click(null, null);
            }
            
        }

        //编辑
        private void tsbEdit_Click(object sender, EventArgs e)
        {
            string id = "";
            // Scans top to bottom and stops at the first checked row; any other checked rows are
            // ignored, so editing handles one record at a time.
            for (int i = 0; i < dgDatas.Rows.Count; i++)
            {
                if (Convert.ToBoolean(dgDatas.Rows[i].Cells["cChecked"].Value))
                {
                    id = dgDatas.Rows[i].Cells["cID"].Value.ToString();
                    break;
                }
            }
            // An empty id means no row was checked, or the first checked row's ID was empty.
            if (string.IsNullOrEmpty(id))
            {
                MessageBox.Show("请选择要编辑的记录！", "提示");
                return;
            }
            // The record's ID reaches the editor through tag, in Modify mode; only an OK result
            // reloads the list.
            OtherRegisterForm Form = new OtherRegisterForm() { mode = AddModifyMode.Modify,tag=id };
            if (Form.ShowDialog() == DialogResult.OK)
            {
                btnQry_Click(null, null);
            }
        }

        //退出
        private void tsbExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        /// <summary>
        /// Header cells report RowIndex -1 and are ignored. A double-click on a data row edits the
        /// first checked row, which need not be the row clicked.
        /// </summary>
        private void dgDatas_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex <= -1) return;
            tsbEdit_Click(null, null);
        }

        /// <summary>
        /// A row's check box counts at once (the toolbar buttons read its value without taking
        /// the focus from the grid).
        /// </summary>
        private void dgDatas_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex == cChecked.Index) dgDatas.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        /// <summary>
        /// Copies the header check box state to every row of the current page only.
        /// </summary>
        private void cbCheckAll_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < dgDatas.Rows.Count; i++)
            {
                dgDatas.Rows[i].Cells["cChecked"].Value = cbCheckAll.Checked;
            }

        }

        /// <summary>
        /// Reloads page 1 using the pickers' current range. Add, edit and delete call it with null
        /// arguments to refresh after a change.
        /// </summary>
        private void btnQry_Click(object sender, EventArgs e)
        {
            try
            {
                string sStartDate = dtpBegin.Value.ToString("yyyy-MM-dd 00:00:00");
                string sEndDate = dtpEnd.Value.ToString("yyyy-MM-dd 23:59:59");
                // Same query as DataInit, except the page is fixed at 1 and "ID" is passed where
                // DataInit passes an empty string.
                ptPageInfo.PageIndex = 1;
                DataSet ds = m_presenter.PageQuery("QHCZ_EFORM_REGISTER", new string[] { "ID", "NAME", "LB", "SZ_MONEY", "MD", "OPT_MAN", "SM" }, "STATUS = 3 and OPT_TIME Between '" + sStartDate + "' and '" + sEndDate + "' ORDER BY createtime Desc", null, "ID", ptPageInfo.PageSize, 1, true);
                ptPageInfo.DrawControl(Convert.ToInt32(ds.Tables[1].Rows[0]["count"].ToString()));

                // Clearing the rows first means an empty result leaves the grid empty.
                dgDatas.Rows.Clear();
                dgDatas.Refresh();
                dgDatas.RowCount = 0;
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                       
                        dgDatas.Rows.Clear();
                        dgDatas.RowCount = ds.Tables[0].Rows.Count;//初始化新增时对DataGridView控件的行数
                        this.dgDatas.Visible = false;//先将DataGridView至Visible为false,待程序加载完成后再将该值设置为true
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            dgDatas.Rows[i].Cells["cChecked"].Value = false;
                            dgDatas.Rows[i].Cells["cID"].Value = ds.Tables[0].Rows[i]["ID"];
                            dgDatas.Rows[i].Cells["cName"].Value = ds.Tables[0].Rows[i]["NAME"];
                            dgDatas.Rows[i].Cells["cLB"].Value = ds.Tables[0].Rows[i]["LB"];
                            dgDatas.Rows[i].Cells["cSZ_MONEY"].Value = ds.Tables[0].Rows[i]["SZ_MONEY"];
                            dgDatas.Rows[i].Cells["cMD"].Value = ds.Tables[0].Rows[i]["MD"];
                            dgDatas.Rows[i].Cells["cOPT_MAN"].Value = ds.Tables[0].Rows[i]["OPT_MAN"];
                            dgDatas.Rows[i].Cells["cSM"].Value = ds.Tables[0].Rows[i]["SM"];
                        }
                        this.dgDatas.Visible = true;//先将DataGridView至Visible为false,待程序加载完成后再将该值设置为true
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.SaveErrorLog("外间登记-加载数据", ex.ToString());
                MessageBox.Show("数据查询失败！" + ex.ToString(), "提示");
            }
            finally
            {
                dgDatas.CurrentCell = null;
            }
        }

        /// <summary>
        /// 页码变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ptPageInfo_PageTurnButton_LinkClicked(object sender, PageTurn.PageTurnButtonEventArgs e)
        {
            // Reads the pickers as they are now, so a range changed without pressing query takes
            // effect from the turned page on.
            string sStartDate = dtpBegin.Value.ToString("yyyy-MM-dd 00:00:00");
            string sEndDate = dtpEnd.Value.ToString("yyyy-MM-dd 23:59:59");
            // Loads the page the pager reports in e.PageIndex, using the same filter and order as
            // the other loaders.
            DataSet ds = m_presenter.PageQuery("QHCZ_EFORM_REGISTER", new string[] { "ID", "NAME", "LB", "SZ_MONEY", "MD", "OPT_MAN", "SM" }, "STATUS = 3 and OPT_TIME Between '" + sStartDate + "' and '" + sEndDate + "' ORDER BY createtime Desc", null, "", ptPageInfo.PageSize, e.PageIndex, true);
            // Redraws the pager from the total count returned with this page.
            ptPageInfo.DrawControl(Convert.ToInt32(ds.Tables[1].Rows[0]["count"].ToString()));

            // Old rows are cleared before filling, so an empty page shows an empty grid.
            dgDatas.Rows.Clear();
            dgDatas.Refresh();
            dgDatas.RowCount = 0;
           
                    if (ds.Tables.Count > 0)
                    {
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            dgDatas.Rows.Clear();
                            dgDatas.RowCount = ds.Tables[0].Rows.Count;//初始化新增时对DataGridView控件的行数
                            this.dgDatas.Visible = false;//先将DataGridView至Visible为false,待程序加载完成后再将该值设置为true
                            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                            {
                                dgDatas.Rows[i].Cells["cChecked"].Value = false;
                                dgDatas.Rows[i].Cells["cID"].Value = ds.Tables[0].Rows[i]["ID"];
                                dgDatas.Rows[i].Cells["cName"].Value = ds.Tables[0].Rows[i]["NAME"];
                                dgDatas.Rows[i].Cells["cLB"].Value = ds.Tables[0].Rows[i]["LB"];
                                dgDatas.Rows[i].Cells["cSZ_MONEY"].Value = ds.Tables[0].Rows[i]["SZ_MONEY"];
                                dgDatas.Rows[i].Cells["cMD"].Value = ds.Tables[0].Rows[i]["MD"];
                                dgDatas.Rows[i].Cells["cOPT_MAN"].Value = ds.Tables[0].Rows[i]["OPT_MAN"];
                                dgDatas.Rows[i].Cells["cSM"].Value = ds.Tables[0].Rows[i]["SM"];
                            }
                            this.dgDatas.Visible = true;//先将DataGridView至Visible为false,待程序加载完成后再将该值设置为true
                        }
                    }
        }

        #region IDisposable Support
        /// <summary>
        /// When disposing, releases the designer's components container if one was created, then
        /// lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
