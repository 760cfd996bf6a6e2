/*
 * Lists member records from T_VIP in a paged grid, filtered by the search type picked in
 * cmbQryType, with totals for the shown page, header-click sorting, a dialog for editing or
 * viewing a member, two import paths and one JSON export. When the form is first shown, it sets
 * the date range, loads the card-type and employee tables, queries page 1, and then decides from
 * the user's authority whether the grid's links react. The query and the spreadsheet import both
 * look members up in those two tables by name. DataQry builds an inner query numbered by
 * row_number over cardno descending, counts it for the pager ptPageInfo, and wraps it in a joined
 * query cut to one page window. Both imports write T_VIP rows through tfConnection to
 * PubVar.m_strOtherServerIP, and the sort handler keeps a list of clicked column indexes between
 * clicks so that earlier columns act as tie-breakers.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Linq;

using LitJson;

using WelteLor;
using WelteLor.Common;
using WelteLor.Controls;
using QualeTra.Base;

namespace QualeTra.Forms
{
    /// <summary>
    /// The IPowerCheck contract is met by PowerCheck, which returns true unconditionally, so access
    /// to the list is gated only by the 会员资料经理 checks inside the handlers.
    /// </summary>
    public class HyInfoListForm : Form, IPowerCheck
    {
        /// <summary>
        /// Holds the indexes of columns clicked an odd number of times, in click order. It lives
        /// across header clicks, so a column sorted earlier stays in the list and breaks ties for
        /// later sorts.
        /// </summary>
        List<int> m_iOrderColumnsIndexList = new List<int>();
        SortOrder m_dDirection;//排序方式 
        DataGridViewColumn m_colSortedColumn;//排序列 

        /// <summary>
        /// Holds every column of T_HYKLX and is filled by SetCmb on Shown. DataQry and both
        /// card-type lookups in btnImport_Click read it, so it is null until the form has been
        /// shown.
        /// </summary>
        private DataTable m_dtCardTypes;
        /// <summary>
        /// Holds guid and name from T_YHZL in that order, so column 0 of a matching row is the guid
        /// that DataQry compares with REALNAME and that btnImport_Click writes into realname.
        /// </summary>
        private DataTable m_dtEmployees;
        /// <summary>
        /// Created with no columns or rows. Wherever Rows.Count &gt; 0, the first cell of its first
        /// row is pasted as-is into an "hyfrom in (...)" list, so that cell must already be a
        /// comma-separated SQL value list.
        /// </summary>
        private DataTable m_dtHYFrom = new DataTable();

        #region 初始化
        /// <summary>
        /// Builds the designer controls, then sets the grid's look and hooks the Shown and
        /// column-header events. The first data load waits for Shown instead of running here.
        /// </summary>
        public HyInfoListForm()
        {
            InitializeComponent();
            this.Shown += new EventHandler(InventoryListForm_Shown);
            this.dgDatas.RowsDefaultCellStyle.BackColor = Color.White;
            this.dgDatas.AlternatingRowsDefaultCellStyle.BackColor = SystemColors.Control;
            // Header clicks re-sort only the rows already in the grid. Because of that, a sort is
            // lost whenever DataQry rebuilds the page.
            this.dgDatas.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(dgDatas_ColumnHeaderMouseClick);
            // In Fill mode the columns share the grid width between them, and the two lines after
            // it stop the user from resizing rows or columns by hand.
            this.dgDatas.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;//禁用用户调整行高列宽
            this.dgDatas.AllowUserToResizeColumns = false;
            this.dgDatas.AllowUserToResizeRows = false;
            // Esc closes the list, which has no close button of its own (the title bar's is
            // missing where no window manager draws one).
            this.KeyPreview = true;
            this.KeyDown += delegate(object sender, KeyEventArgs e) { if (e.KeyCode == Keys.Escape) Close(); };
        }
        #region 数据绑定
        /// <summary>
        /// The order matters here. The dates are set before the query, and SetCmb has to run before
        /// DataQry because DataQry reads cmbQryType.Text and m_dtCardTypes. ControlManager runs
        /// last. An exception in any step skips the steps after it and is shown as a message.
        /// </summary>
        private void InventoryListForm_Shown(object sender, EventArgs e)
        {
            try
            {
                // Sets the default range to run from one year before today up to today. Only the
                // 发卡日期 and 过期日期 branches of DataQry read it.
                this.dtpBegin.Text = DateTime.Now.AddYears(-1).ToShortDateString();
                this.dtpEnd.Text = DateTime.Now.ToShortDateString();
                SetCmb();
                DataQry(1);
                ControlManager();
            }
            catch (Exception ex)
            {
                MsgBox.Show("出现异常：" + ex.Message);
            }
        }

        /// <summary>
        /// Fills the search combo boxes and loads the two lookup tables. Selecting index 0 first
        /// raises cmbQryType_SelectedIndexChanged while the tables are still unloaded, but ==全部==
        /// falls to that switch's default branch, which reads neither table.
        /// </summary>
        private void SetCmb()
        {
            cmbQryType.SelectedIndex = 0;

            this.m_dtCardTypes = LocalData.GetDataTable("select * from T_HYKLX");
            this.m_dtEmployees = LocalData.GetDataTable("select guid,name from T_YHZL");
            // With no card types, 全部 is still added, so DataQry's 全部 test and its empty-filter
            // branch keep working.
            if (this.m_dtCardTypes.Rows.Count <= 0)
            {
                this.cmbCardType.Items.Add("全部");
                this.cmbCardType.Sorted = false;
                this.cmbCardType.SelectedIndex = 0;
                return;
            }

            List<string> temp = new List<string>();
            foreach (DataRow dr in this.m_dtCardTypes.Rows)
            {
                temp.Add(dr["CARDTYPENAME"].ToString());
            }

            this.cmbCardType.Items.Add("全部");
            foreach (string s in temp.ToArray())
            {
                this.cmbCardType.Items.Add(s);
            }
            // Setting Sorted orders every item by its text, 全部 included. The setting stays on, so
            // the items that SetCmbValues adds later are sorted as well.
            this.cmbCardType.Sorted = true;
            this.cmbCardType.SelectedIndex = 0;
        }

        /// <summary>
        /// Shows one page of the current filter. iPageNum counts from 1, and the method replaces
        /// the grid rows, the page totals and the pager's row count. It is called from Shown, the
        /// filter button, Enter in tbValue, the pager and after a saved edit.
        /// </summary>
        void DataQry(int iPageNum)
        {
            int iNumPerPage = this.ptPageInfo.PerPageRowCount;
            // With PerPageRowCount 500 (the designer value), page 3 gives iStartRow 1000. The
            // window below is then rownumber > 1000 and rownumber <= 1500, i.e. rows 1001 to 1500.
            int iStartRow = (iPageNum - 1) * iNumPerPage;
            // Single quotes are doubled so that the value can sit inside a SQL string literal. For
            // example, a'b becomes a''b.
            string strQryValue = this.tbValue.Text.Trim().Replace("'", "''");
            // 会员类型 and 授权人员 are chosen in the combo box (全部: all), not typed.
            if (this.cmbQryType.Text == "会员类型" || this.cmbQryType.Text == "授权人员")
                strQryValue = this.cmbCardType.Text == "全部" ? "" : this.cmbCardType.Text.Trim().Replace("'", "''");

            // strSQL stays empty when no branch below matches or a lookup finds nothing, and the
            // fallback query further down handles that case.
            string strSQL = "";
            // ==全部== filters only on dr = 0. It ignores cbIsDel and any typed value, so deleted
            // and kept members both appear.
            if (this.cmbQryType.Text == "==全部==")
            {
                // row_number gives 1-based numbers in card-number descending order. The page
                // window and the grid's 序号 column both use these numbers.
                strSQL = @"select row_number() over (order by h.cardno desc) as rownumber,h.* from T_VIP h
                           where h.dr = 0 ";
                if (m_dtHYFrom.Rows.Count > 0) strSQL += "and h.hyfrom in (" + m_dtHYFrom.Rows[0][0].ToString() + ")";
            }
            else if (this.cmbQryType.Text == "会员号码")
            {
                // When cbIsDel is checked, "1 = 1" replaces the isdel test, so rows with isdel set
                // are listed along with the rest.
                strSQL = @"select row_number() over (order by h.cardno desc) as rownumber,h.* from T_VIP as h
                           where h.dr = 0 and " + (this.cbIsDel.Checked ? "1 = 1" : "h.isdel = 0");
                if (m_dtHYFrom.Rows.Count > 0) strSQL += "and h.hyfrom in (" + m_dtHYFrom.Rows[0][0].ToString() + ")";
                // The match is a prefix match. Typing 123 finds cards 123, 1234 and 12399, and an
                // empty box matches every card.
                strSQL += " and h.cardno like '" + strQryValue + "%'";

            }
            else if (this.cmbQryType.Text == "会员姓名")
            {
                strSQL = @"select row_number() over (order by h.cardno desc) as rownumber,h.* from T_VIP as h
                           where h.dr = 0 and " + (this.cbIsDel.Checked ? "1 = 1" : "h.isdel = 0");
                if (m_dtHYFrom.Rows.Count > 0) strSQL += "and h.hyfrom in (" + m_dtHYFrom.Rows[0][0].ToString() + ")";
                strSQL += " and h.name like '" + strQryValue + "%'";

            }
            else if (this.cmbQryType.Text == "会员电话")
            {
                strSQL = @"select row_number() over (order by h.cardno desc) as rownumber,h.* from T_VIP as h
                           where h.dr = 0 and " + (this.cbIsDel.Checked ? "1 = 1" : "h.isdel = 0");
                if (m_dtHYFrom.Rows.Count > 0) strSQL += "and h.hyfrom in (" + m_dtHYFrom.Rows[0][0].ToString() + ")";
                strSQL += " and h.tel like '" + strQryValue + "%'";

            }
            else if (this.cmbQryType.Text == "会员类型")
            {
                // An empty value here means 全部 was chosen in cmbCardType, so no card-type
                // condition is added.
                if (strQryValue==""){
                    strSQL = @"select row_number() over (order by h.cardno desc) as rownumber,h.* from T_VIP as h
                           where h.dr = 0 and " + (this.cbIsDel.Checked ? "1 = 1" : "h.isdel = 0");
                    if (m_dtHYFrom.Rows.Count > 0) strSQL += "and h.hyfrom in (" + m_dtHYFrom.Rows[0][0].ToString() + ")";
                }
                else
                {
                    // The chosen name is looked up in the loaded table, and the first column of
                    // the first match is compared with CARDTYPE. The page query later joins
                    // CARDTYPE to T_HYKLX.guid.
                    DataRow[] drs = m_dtCardTypes.Select("CARDTYPENAME = '" + strQryValue + "'");
                    // If the name is not found, strSQL stays empty and the no-row fallback runs.
                    if (drs.Length > 0)
                    {
                        strSQL = @"select row_number() over (order by h.cardno desc) as rownumber,h.* from T_VIP as h
                               where h.dr = 0 and " + (this.cbIsDel.Checked ? "1 = 1" : "h.isdel = 0");
                        if (m_dtHYFrom.Rows.Count > 0) strSQL += "and h.hyfrom in (" + m_dtHYFrom.Rows[0][0].ToString() + ")";
                        strSQL += " and H.CARDTYPE = '" + drs[0][0] + "'";
                    }
                }
            }
            else if (this.cmbQryType.Text == "授权人员")
            {
                if (strQryValue == "")
                {
                    strSQL = @"select row_number() over (order by h.cardno desc) as rownumber,h.* from T_VIP as h
                           where h.dr = 0 and " + (this.cbIsDel.Checked ? "1 = 1" : "h.isdel = 0");
                    if (m_dtHYFrom.Rows.Count > 0) strSQL += "and h.hyfrom in (" + m_dtHYFrom.Rows[0][0].ToString() + ")";

                }
                else
                {
                    // The first column of the match (guid, from SetCmb's select) is compared with
                    // REALNAME, which the page query joins to T_YHZL.guid to show the employee's
                    // name.
                    DataRow[] drs = m_dtEmployees.Select("NAME = '" + strQryValue + "'");
                    if (drs.Length > 0)
                    {
                        strSQL = @"select row_number() over (order by h.cardno desc) as rownumber,h.* from T_VIP as h
                               where h.dr = 0 and " + (this.cbIsDel.Checked ? "1 = 1" : "h.isdel = 0");
                        if (m_dtHYFrom.Rows.Count > 0) strSQL += "and h.hyfrom in (" + m_dtHYFrom.Rows[0][0].ToString() + ")";
                        strSQL += " and H.REALNAME = '" + drs[0][0] + "'";
                    }
                }
            }
            else if (this.cmbQryType.Text == "发卡日期")
            {
                DateTime dtBegin = Convert.ToDateTime(this.dtpBegin.Text).Date;
                // The end bound is the day after the chosen end date and is used with "<", so the
                // whole end day counts. Begin and end both on day D give D <= begindate < D+1.
                DateTime dtEnd = Convert.ToDateTime(this.dtpEnd.Text).AddDays(1).Date;
                strSQL = @"select row_number() over (order by h.cardno desc) as rownumber,h.* from T_VIP as h
                           where h.dr = 0 and " + (this.cbIsDel.Checked ? "1 = 1" : "h.isdel = 0");
                if (m_dtHYFrom.Rows.Count > 0) strSQL += "and h.hyfrom in (" + m_dtHYFrom.Rows[0][0].ToString() + ")";
                // Dates are written as yyyy-MM-dd text literals, so the database converts them
                // when it compares.
                strSQL += " and h.begindate >= '" + dtBegin.ToString("yyyy-MM-dd") + "' and h.begindate < '" + dtEnd.ToString("yyyy-MM-dd") + "' ";

            }
            else if (this.cmbQryType.Text == "过期日期")
            {
                DateTime dtBegin = Convert.ToDateTime(this.dtpBegin.Text).Date;
                DateTime dtEnd = Convert.ToDateTime(this.dtpEnd.Text).AddDays(1).Date;
                strSQL = @"select row_number() over (order by h.cardno desc) as rownumber,h.* from T_VIP as h
                           where h.dr = 0 and " + (this.cbIsDel.Checked ? "1 = 1" : "h.isdel = 0");
                if (m_dtHYFrom.Rows.Count > 0) strSQL += "and h.hyfrom in (" + m_dtHYFrom.Rows[0][0].ToString() + ")";
                // Works like the 发卡日期 branch but tests enddate.
                strSQL += " and h.enddate >= '" + dtBegin.ToString("yyyy-MM-dd") + "' and h.enddate < '" + dtEnd.ToString("yyyy-MM-dd") + "' ";

            }
            else if (this.cmbQryType.Text == "充值类型")
            {
                // Unlike 会员类型, this type shows tbValue (through the default branch of
                // cmbQryType_SelectedIndexChanged). The typed text must therefore equal a
                // CARDTYPENAME exactly to match anything, and an empty box lists every member.
                if (strQryValue == "")
                {
                    strSQL = @"select row_number() over (order by h.cardno desc) as rownumber,h.* from T_VIP as h
                           where h.dr = 0 and " + (this.cbIsDel.Checked ? "1 = 1" : "h.isdel = 0");
                    if (m_dtHYFrom.Rows.Count > 0) strSQL += "and h.hyfrom in (" + m_dtHYFrom.Rows[0][0].ToString() + ")";
                }
                else
                {
                    DataRow[] drs = m_dtCardTypes.Select("CARDTYPENAME = '" + strQryValue + "'");
                    if (drs.Length > 0)
                    {
                        strSQL = @"select row_number() over (order by h.cardno desc) as rownumber,h.* from T_VIP as h
                               where h.dr = 0 and " + (this.cbIsDel.Checked ? "1 = 1" : "h.isdel = 0");
                        if (m_dtHYFrom.Rows.Count > 0) strSQL += "and h.hyfrom in (" + m_dtHYFrom.Rows[0][0].ToString() + ")";
                        strSQL += " and H.CARDTYPE = '" + drs[0][0] + "'";
                    }
                }
            }

            // A type or name typed that matches none, or a search type with no filter of its own
            // (消费类型), finds no member.
            if (strSQL == "") strSQL = "select 0 as rownumber, h.* from T_VIP as h where 1 = 0";

            // The pager learns the filter's row count and the page shown.
            this.ptPageInfo.TotalRowCount = LocalData.GetDataCount("select count(*) from (" + strSQL + ") c").ToString();
            // CurrentPage is set to the page that was asked for, so the pager and the grid agree
            // even when this call comes from a filter reset to page 1.
            this.ptPageInfo.CurrentPage = iPageNum;
            // Wraps the filter query and keeps only the page window: the lower bound is exclusive
            // and the upper bound inclusive. It joins the card-type name and the employee name,
            // and kjf counts T_CZMXDP rows for the card with sfzk = 0 and dr = 0, giving 0 through
            // isnull.
            string strQrySQL = @"select rownumber,cardno,h.cardtype,t1.cardtypename,h.begindate,h.enddate,
                              h.realname,t2.name,h.name,h.sex,h.tel,h.ckcs,h.cksum,h.xfcs,h.xfsum,h.sysr,h.cardsum,h.xdzhzkl,h.ldcs,h.ldsum,
                              isnull((select count(id) from T_CZMXDP where sfzk=0 and hykh=H.cardno AND dr = 0),0) as kjf,
                              h.id,h.isdel,t1.mdzke,t1.ldzke,h.JS_MBM,h.JS_LY,h.IDCARD
                              from (" + strSQL + @") as h
                              left join T_HYKLX t1 on h.cardtype = t1.guid
                              left join T_YHZL t2 on h.realname = t2.guid
                              where rownumber > " + (iStartRow) + " and rownumber <= " + (iStartRow + iNumPerPage);
            // The result goes through SQLDecryption.HyDecryption before any cell is read, so the
            // grid shows whatever that call leaves in the table.
            DataTable dtRes = LocalData.GetDataTable(strQrySQL);
            SQLDecryption.HyDecryption(dtRes);

            // The grid is cleared before the empty check. On an empty page the method returns
            // here, so the total labels and the pager's Enabled keep their earlier values.
            this.dgDatas.Rows.Clear();
            if (dtRes.Rows.Count <= 0) return;
            foreach (DataRow dr in dtRes.Rows)
            {
                // Values in the grid's column order: NAME is the authorising employee (t2.name, read
                // first) and NAME1 the member's own name.
                this.dgDatas.Rows.Add("修改", "详情", dr["CARDNO"].ToString(), dr["NAME"].ToString(), dr["NAME1"].ToString(), dr["SEX"].ToString(), dr["TEL"].ToString(),
                                      dr["CARDTYPENAME"].ToString(), Convert.ToDateTime(dr["BEGINDATE"]).Date,
                                      Convert.ToDateTime(dr["ENDDATE"]).Date, dr["CKCS"].ToString(), dr["CKSUM"].ToString(), dr["XFCS"].ToString(),
                                      dr["XFSUM"].ToString(), dr["LDCS"].ToString(), dr["CARDSUM"].ToString(), dr["SYSR"].ToString(),
                                      dr["LDSUM"].ToString(), dr["JS_MBM"].ToString(), dr["JS_LY"].ToString(), dr["IDCARD"].ToString(), dr["MDZKE"].ToString(), dr["LDZKE"].ToString(), dr["ROWNUMBER"].ToString(), dr["ISDEL"].ToString(), dr["ID"].ToString());
            }

            // The totals cover only the rows of the current page, not the whole filter.
            // Convert.ToDecimal throws on a DBNull CKSUM, XFSUM or CARDSUM.
            decimal dCKSUM = 0;
            int dCardCount = 0;
            decimal dDonateMoney = 0;
            decimal dPoint = 0;
            foreach (DataRow dr in dtRes.Rows)
            {
                dCardCount += 1;
                dCKSUM += Convert.ToDecimal(dr["CKSUM"]);
                dDonateMoney += Convert.ToDecimal(dr["XFSUM"]);
                dPoint += Convert.ToDecimal(dr["CARDSUM"]);
            }
            // Shows the page's row count. With 1200 matches and 500 rows per page, pages 1 and 2
            // show 500 and page 3 shows 200.
            this.lbCount.Text = dCardCount.ToString();
            this.lbSaveMoney.Text = (dCardCount > 0 ? dCKSUM : 0).ToString("0.00");
            this.lbDonateMoney.Text = (dCardCount > 0 ? dDonateMoney : 0).ToString("0.00");
            this.lbPoint.Text = (dCardCount > 0 ? dPoint : 0).ToString("0.00");

            //如果当前查询为真且删除的总计和加载出的数据不一致，则禁用
            if ((Convert.ToInt32(this.dgDatas.Rows.Count) != Convert.ToInt32(this.ptPageInfo.TotalRowCount) && this.cbIsDel.Checked) == true)
            {
                this.ptPageInfo.Enabled = false;
            }
            else { this.ptPageInfo.Enabled = true; }
        }

        /// <summary>
        /// When cbIsDel is checked, this first sets TotalRowCount from a count of rows with isdel =
        /// 0 and then reloads. DataQry sets TotalRowCount again from its own count, so the value
        /// stored here only lasts until that call.
        /// </summary>
        private void ptPageInfo_PageTurnButton_LinkClicked(object sender, PageTurn.PageTurnButtonEventArgs e)
        {
            //如果当前查询为真，查询所有数据之和
            if (this.cbIsDel.Checked == true)
            {
                string strQrySQL = "select count(id) from T_VIP where isdel = 0";
                object objRes = LocalData.GetSingleResult(strQrySQL);
                this.ptPageInfo.TotalRowCount = objRes.ToString();
                // With 500 rows per page, a count of 300 is kept as it is. A count of 800 is
                // replaced by the number of rows now in the grid.
                if (Convert.ToInt32(this.ptPageInfo.PerPageRowCount) >= Convert.ToInt32(this.ptPageInfo.TotalRowCount))
                {
                    this.ptPageInfo.TotalRowCount = this.ptPageInfo.TotalRowCount;
                }
                else { this.ptPageInfo.TotalRowCount = this.dgDatas.Rows.Count.ToString(); }
            }
            
            // Reloads the page that the pager reports as current.
            DataQry(this.ptPageInfo.CurrentPage);
        }

        private void btnQry_Click(object sender, EventArgs e)
        {
            // A new filter always starts again from page 1.
            DataQry(1);
        }

        /// <summary>
        /// Clears the typed value and shows the editor that fits the chosen type: the date panel
        /// for the two date types, cmbCardType for 会员类型 and 授权人员, and tbValue for everything else,
        /// including ==全部==, 充值类型 and 消费类型.
        /// </summary>
        private void cmbQryType_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.tbValue.Text = "";
            switch (cmbQryType.Text)
            {
                case "发卡日期": this.tbValue.Visible = false; this.cmbCardType.Visible = false; this.pDate.Visible = true; break;
                case "过期日期": this.tbValue.Visible = false; this.cmbCardType.Visible = false; this.pDate.Visible = true; break;
                // The same combo box is reused for card types and employees, and is refilled from
                // the table that matches the chosen search type.
                case "会员类型": this.tbValue.Visible = false; this.cmbCardType.Visible = true; this.pDate.Visible = false; SetCmbValues(m_dtCardTypes, "CARDTYPENAME"); break;
                case "授权人员": this.tbValue.Visible = false; this.cmbCardType.Visible = true; this.pDate.Visible = false; SetCmbValues(m_dtEmployees, "NAME"); break;
               
                default: this.tbValue.Visible = true; this.cmbCardType.Visible = false; this.pDate.Visible = false; break;
            }
        }

        /// <summary>
        /// The combo box lists the card types or the employees to choose from, 全部 chosen.
        /// </summary>
        private void SetCmbValues(DataTable dtValues, string strColumn)
        {
            // Clearing first keeps the card-type and employee lists from mixing when the user
            // switches between the two search types.
            this.cmbCardType.Items.Clear();
            this.cmbCardType.Items.Add("全部");
            foreach (DataRow dr in dtValues.Rows)
            {
                this.cmbCardType.Items.Add(dr[strColumn].ToString());
            }
            // Selecting by value finds 全部 wherever the Sorted setting placed it, and DataQry reads
            // 全部 as no filter.
            this.cmbCardType.SelectedItem = "全部";
        }
        #endregion

        /// <summary>
        /// Sets the grid to read-only and unsubscribes the click handler first, then re-enables
        /// both only for users holding 会员资料经理. Removing a handler that is not attached does
        /// nothing, so repeated calls leave at most one subscription.
        /// </summary>
        private void ControlManager()
        {
            this.dgDatas.ReadOnly = true;

            this.dgDatas.CellContentClick -= new DataGridViewCellEventHandler(dgDatas_CellContentClick);
            // The empty branch keeps the grid read-only with no click handler, so 修改 and 详情 do
            // nothing for users without the authority.
            if (PubFunc.AuthorityCheck(PubVar.m_strRYGUID, MenusControl.MenuAuthorityItems.会员资料经理) == false)
            {
            }
            else
            {
                this.dgDatas.ReadOnly = false;

                this.dgDatas.CellContentClick += new DataGridViewCellEventHandler(dgDatas_CellContentClick);
            }
        }

        #region 修改
        private void dgDatas_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // 修改 opens the member's details for editing, 详情 shows them read-only; the page is
            // read again after a save.
            if (e.RowIndex < 0 || (e.ColumnIndex != this.cEDIT.Index && e.ColumnIndex != this.cDetail.Index))
            {
                // Header clicks (row -1) and clicks on any column other than 修改 or 详情 are ignored.
                return;
            }
            // The hidden cID column holds T_VIP's ID for the row, and this ID is the key the
            // dialog opens.
            string strID = this.dgDatas.Rows[e.RowIndex].Cells[this.cID.Index].Value.ToString();
            // The second argument is true when 详情 was clicked. The using block disposes the dialog
            // when it closes.
            using (MembershipInfoSetForm form = new MembershipInfoSetForm(strID, e.ColumnIndex == this.cDetail.Index))
            {
                // Only an OK result reloads the data, and it reloads the same page, so the user
                // keeps their place.
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    DataQry(this.ptPageInfo.CurrentPage);
                }
            }
        }

        private void dgDatas_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header double clicks and double clicks on column 0 (cEDIT) are ignored.
            if (e.RowIndex <= -1 || e.ColumnIndex == 0)
            {
                return;
            }
            else if (e.ColumnIndex == 24)
            {
                if (e.Button == MouseButtons.Left)
                {
                    if (!PubFunc.AuthorityCheck(PubVar.m_strRYGUID, MenusControl.MenuAuthorityItems.会员资料经理))
                    {
                        return;
                    }

                    this.ControlManager();
                }
            }
        }
        #endregion

        #endregion

        #region 导入
        //import
        private void tbValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is the Enter key, so pressing Enter in the search box runs a new query
            // from page 1.
            if (Convert.ToInt32(e.KeyChar) == 13)
            {
                this.btnQry_Click(null, null);
            }
        }

        /// <summary>
        /// Imports members from Sheet1 of a downloaded spreadsheet. The steps run in this order:
        /// authority check, software-type check, confirmation, download, a card-type check over all
        /// rows, and then a per-row write loop. The loop stops at the first bad row, and rows
        /// already written stay written.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            if (PubFunc.AuthorityCheck(PubVar.m_strRYGUID, MenusControl.MenuAuthorityItems.会员资料经理) == false)
            {
                return;
            }

            if (PubVar.m_strCompanySoftType != SoftTypeEnum.IJYSOFT.ToString())
            {
                MsgBox.Show("您还未开通会员资料批量导入功能，请向系统管理员申请开通。", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (MsgBox.Show("导入后无法撤销此操作，确认要导入会员资料吗？", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }

            // Makes sure the Temp folder under the current directory exists before the file is
            // downloaded into it.
            if (!Directory.Exists(Environment.CurrentDirectory + @"\Temp"))
            {
                Directory.CreateDirectory(Environment.CurrentDirectory + @"\Temp");
            }
            // Asks TfClient.DownloadFile for Temp\Membership.xls and saves it to the local Temp
            // path that is read just below.
            TfClient.DownloadFile("数据库服务器电脑名", "Temp\\Membership.xls",
                                                    Environment.CurrentDirectory + @"\Temp\Membership.xls");

            string strFilePath = Environment.CurrentDirectory + @"\Temp\Membership.xls";

            // Columns are used by position. Column 0 is the guid, 1 reserved1, 2 both cardno and
            // name, 3 sex, 4 card-type name, 5 and 6 the dates, 7 tel, 8 zhye, 9 the 是 flag, 13
            // sysr, 15 employee name and 24 idcard.
            DataTable dtTempMembershipResult = PubFunc.GetOleDataTable(strFilePath, " select * from [Sheet1$]");//Excel表获取
            foreach (DataRow drTemp in dtTempMembershipResult.Rows)
            {
                foreach (DataColumn dc in dtTempMembershipResult.Columns)
                {
                    // Quotes in every text cell are doubled so that the string.Format statements
                    // below can place the cells inside SQL literals. Cells that OleDb returns as
                    // numbers or dates are left as they are.
                    if (drTemp[dc] is string) drTemp[dc] = ((string)drTemp[dc]).Replace("'", "''");
                }
            }

            string strErrorTip = "";
            // This first pass checks every row's card type before anything is written, so one
            // unknown type anywhere ends the import with nothing saved.
            for (int i = 0; i < dtTempMembershipResult.Rows.Count; i++)
            {
                if (LocalData.GetDataCount(string.Format(@"select count(id) from T_HYKLX where cardtypename = '{0}' and dr =0", dtTempMembershipResult.Rows[i][4].ToString().Trim())) < 1)
                {
                    strErrorTip = "该等级为" + dtTempMembershipResult.Rows[i][4].ToString().Trim() + "的会员卡类型不存在";
                    break;
                }
            }
            if (strErrorTip.Trim() == "")
            {
                for (int i = 0; i < dtTempMembershipResult.Rows.Count; i++)
                {
                    // A row whose guid (column 0) already exists in T_VIP with dr = 0 is skipped
                    // rather than updated.
                    if (LocalData.GetDataCount(string.Format(@"select count(guid) from {0} where guid = '{1}' and dr = 0", "T_VIP", dtTempMembershipResult.Rows[i][0].ToString().Trim())) > 0)
                    {
                        continue;
                    }
                    string Chk1 = dtTempMembershipResult.Rows[i][2].ToString().Trim();
                    // A card number that already exists stops the loop. Rows before it have
                    // already been written.
                    if(LocalData.GetDataCount(string.Format(@"select count(guid) from {0} where cardno = '{1}' and dr = 0","T_VIP", Chk1))>0) 
                    {
                        strErrorTip = "该卡号已存在,不可重复添加！";
                        break;
                    }

                    string strYHZL = "";
                    // The same Select runs twice: once to test for a match and once to take the
                    // first matching row's GUID.
                    if (this.m_dtEmployees.Select("NAME = '" + dtTempMembershipResult.Rows[i][15].ToString().Trim() + "'").Length > 0)
                    {
                        DataRow dr = this.m_dtEmployees.Select("NAME = '" + dtTempMembershipResult.Rows[i][15].ToString().Trim() + "'")[0];
                        strYHZL = dr["GUID"].ToString();
                    }
                    else
                    {
                        strErrorTip = "该授权人员姓名为：" + dtTempMembershipResult.Rows[i][15].ToString().Trim() + "的授权人员不存在";
                        break;
                    }

                    string strHYKLX = "";
                    if (this.m_dtCardTypes.Select("CARDTYPENAME = '" + dtTempMembershipResult.Rows[i][4].ToString().Trim() + "'").Length > 0)
                    {
                        DataRow dr = this.m_dtCardTypes.Select("CARDTYPENAME = '" + dtTempMembershipResult.Rows[i][4].ToString().Trim() + "'")[0];
                        strHYKLX = dr["GUID"].ToString();
                    }
                    else
                    {
                        strErrorTip = "该等级为" + dtTempMembershipResult.Rows[i][4].ToString().Trim() + "的会员卡类型不存在";
                        break;
                    }

                    // A start date that cannot be parsed becomes the current moment, time
                    // included. An end date that cannot be parsed becomes the fixed far-off date
                    // written in the code.
                    DateTime dStart = DateTime.TryParse(dtTempMembershipResult.Rows[i][5].ToString().Trim(), out dStart) ? dStart.Date : DateTime.Now;
                    DateTime dEnd = DateTime.TryParse(dtTempMembershipResult.Rows[i][6].ToString().Trim(), out dEnd) ? dEnd.Date : new DateTime(2099, 12, 31);
                    string dReserved1 = dtTempMembershipResult.Rows[i][1].ToString().Trim();
                    string dName = dtTempMembershipResult.Rows[i][2].ToString().Trim();
                    // Any value other than M, an empty cell included, becomes F.
                    string dsex = dtTempMembershipResult.Rows[i][3].ToString().Trim() == "M" ? "M" : "F";
                    string dTel = dtTempMembershipResult.Rows[i][7].ToString().Trim();
                    string dIDCard = dtTempMembershipResult.Rows[i][24].ToString().Trim();
                    // An empty or non-numeric cell throws here. The exception is not caught in
                    // this handler, so the import ends with earlier rows already written.
                    decimal dZhye = Convert.ToDecimal(dtTempMembershipResult.Rows[i][8].ToString().Trim());
                    decimal dSysr = Convert.ToDecimal(dtTempMembershipResult.Rows[i][13].ToString().Trim());
                    
                    // Rejects a row with an empty name or tel, or a zhye that rounds to 0 as an
                    // int. Convert.ToInt32 rounds to the nearest value with ties to even, so 0.4
                    // and 0.5 are rejected while 0.6 passes.
                    if(dName == " " || dName == "" || dsex == " " || dsex == "" || dTel == " " || dTel == "" || dZhye == 0 || Convert.ToInt32(dZhye) == 0)
                    {
                        strErrorTip = "该行数据不足,请检查姓名、性别、电话、折后余额等是否有遗漏！";
                        break;
                    }

                    // 是 in column 9 chooses an update by guid instead of an insert. Because of the
                    // skip at the top of the loop, the update only reaches guids not already held
                    // by a row with dr = 0.
                    if (dtTempMembershipResult.Rows[i][9].ToString().Trim() == "是")
                    {
                        // cardsum and sysr both take {12} (dSysr), and zhye takes {11}. upid is
                        // the current user's guid, and the dates go in through DateTime's default
                        // culture formatting.
                        tfConnection.Instance.SqlExecute(string.Format(@"
                        update {0} set 
                        [cardno]='{2}',[cardtype]='{3}',[realname]='{4}',[begindate]='{5}',[enddate]='{6}',[reserved1]='{7}',[name]='{8}',
                        [sex]='{9}',[tel]='{10}',[cardsum]='{12}',[zhye]='{11}',[sysr]='{12}',[xdzkl]='1',[xdzhzkl]='1',[isct]='0',[note]='4',
                        [upid]='{1}',[idcard] = '{14}' where guid = '{13}'", "T_VIP", PubVar.m_strRYGUID, dtTempMembershipResult.Rows[i][2].ToString().Trim(),
                                strHYKLX, strYHZL, dStart, dEnd, dReserved1, dName, dsex, dTel, dZhye, dSysr, dtTempMembershipResult.Rows[i][0].ToString().Trim(), dIDCard),
                            PubVar.m_strOtherServerIP);
                    }
                    else
                    {
                        // The insert sets the same fields as the update, plus the guid from column
                        // 0 and an uptime of getdate().
                        tfConnection.Instance.SqlExecute(string.Format(@"
                        insert into {0} 
                        ([cardno],[cardtype],[realname],[begindate],[enddate],[reserved1],[name],[sex],[tel],[cardsum],[zhye],[sysr],[xdzkl],[xdzhzkl],[guid],[isct],[note],[upid]
                        ,[idcard] , [uptime])
                         values
                        ('{2}','{3}','{4}','{5}','{6}','{7}','{8}','{9}','{10}','{12}','{11}','{12}','1','1','{13}','0','4','{1}', '{14}', getdate())",
                                "T_VIP", PubVar.m_strRYGUID, dtTempMembershipResult.Rows[i][2].ToString().Trim(),
                                strHYKLX, strYHZL, dStart, dEnd, dReserved1, dName, dsex, dTel, dZhye, dSysr, dtTempMembershipResult.Rows[i][0].ToString().Trim(), dIDCard),
                            PubVar.m_strOtherServerIP);
                    }
                }
            }
            // Shows the first error that stopped the import, or a success message when every row
            // went through.
            MsgBox.Show(strErrorTip.Trim().Length > 0 ? "导入失败:" + strErrorTip : "导入成功!");
        }

        //template
        private void llTemplate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // GetSaveFilePath returns an empty string when the user cancels, and the copy then
            // does not run.
            string strFilePath = PubFunc.GetSaveFilePath("请选择保存路径", "会员资料模板", "xls");
            if (strFilePath == "")
            {
                return;
            }

            string strLocalPath = Application.StartupPath + "\\AccessReport\\会员资料导入模板.xls";
            this.Cursor = Cursors.WaitCursor;
            // Overwrites any file already at the chosen path with the template bundled under
            // AccessReport.
            File.Copy(strLocalPath, strFilePath, true);
            this.Cursor = Cursors.Default;
            MsgBox.Show("由本地系统模块中的：\r\n" + strLocalPath + "\r\n复制到：\r\n" + strFilePath + "\r\n成功！");

        }

        /// <summary>
        /// Imports members from a JSON text file. The file must hold an array of objects with
        /// string values, and every key read below must be present, otherwise the dictionary
        /// indexer throws.
        /// </summary>
        private void btnJCImport_Click(object sender, EventArgs e)
        {
            string filter = "文本文件|*.txt";//文件筛选器
            string title = "选择文件";//打开文件窗口的标题
            // Only the first of the selected files is read.
            string[] temp = PubFunc.OpenMultipleFilePath(filter, title);
            if (temp.Length <= 0) return;

            string strFilePath = temp[0];
            StreamReader streamReader = new StreamReader(strFilePath);
            string strLine;
            string s = "";
            while ((strLine = streamReader.ReadLine()) != null)
            {
                // Each line is trimmed and the lines are joined with no separator, so JSON spread
                // over several lines parses as one text.
                s += strLine.Trim();
            }
            streamReader.Close();

            List<Dictionary<string, string>> data = JsonMapper.ToObject<List<Dictionary<string,string>>>(s);

            foreach(Dictionary<string, string> d in data)
            {
                // A member is skipped if a T_VIP row with dr = 0 already has the same order
                // number, name and member id.
                DataTable dt = LocalData.GetDataTable("select * from T_VIP where appnum = '" + d["用建虹订单号"].Replace("'", "''") +
                    "' and name = '" + d["会员姓名"].Replace("'", "''") + "' and memberno = '" + d["会员id"].Replace("'", "''") + "' and dr = 0");
                if (dt.Rows.Count > 0) continue;

                string strTimeNow = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                // The card number continues from the highest CARDNO numerically above today's
                // yyyyMMdd followed by 00. For a day D, the first card is D01 (D × 100 + 1); if
                // D07 is the highest, the new card is D08.
                dt = LocalData.GetDataTable("select CARDNO from T_VIP where CARDNO > " + DateTime.Now.ToString("yyyyMMdd") + "00 order by CARDNO desc");
                string strCARDNO = dt.Rows.Count > 0 ? (int.Parse(dt.Rows[0][0].ToString()) + 1).ToString() : (int.Parse(DateTime.Now.ToString("yyyyMMdd")) * 100 + 1).ToString();
                string strGUID = SqlClient.CreateGuid();
                // The card type is looked up by the 等级 name. If there is no match, CARDTYPE is
                // written as an empty string.
                dt = LocalData.GetDataTable("select guid from T_HYKLX where cardtypename = '" + d["等级"].Trim().Replace("'", "''") + "'");
                string strCardType = dt.Rows.Count > 0 ? dt.Rows[0][0].ToString() : ""; ;

                // ID and GUID get the same new guid. The counters and amounts start at zero,
                // BEGINDATE and ENDDATE are both today, RQ is now and REALNAME is NULL. 消费金额 goes
                // into CREDIT and 消费剩余金额 into FREE_CREDIT.
                string query = @"INSERT INTO [dbo].[T_VIP]
                               ([DR]
                               ,[ID]
                               ,[NBBH]
                               ,[UPID]
                               ,[EDITTIME]
                               ,[SJTBSJ]
                               ,[CARDNO]
                               ,[GUID]
                               ,[NO]
                               ,[ISCT]
                               ,[NOTE]
                               ,[HYFROM]
                               ,[KTCS]
                               ,[CKCS]
                               ,[CKSUM]
                               ,[ZHYE]
                               ,[XFCS]
                               ,[CARDSUM]
                               ,[CARDTYPE]
                               ,[SFHT]
                               ,[XDZHZKL]
                               ,[LDCS]
                               ,[XDZKL]
                               ,[HTCS]
                               ,[ENDDATE]
                               ,[JFZFS]
                               ,[REALNAME]
                               ,[XFSUM]
                               ,[SYCZJE]
                               ,[PHOTOADD]
                               ,[RQ]
                               ,[BACKNOTE]
                               ,[SJH]
                               ,[SJTBCF]
                               ,[BACKFLG]
                               ,[RESERVED1]
                               ,[JFGZ]
                               ,[LDSUM]
                               ,[BIRTHDAY], [NAME], [FLAG], [COST_ID], [SEX], [TEL]
                               ,[BALANCE], [PAID_BALANCE], [CREDIT], [FREE_CREDIT], [APPNUM], [MEMBERNO], [BEGINDATE])
                         VALUES
                            ('0', '" + strGUID + "', NULL, NULL, NULL, NULL, '" + strCARDNO + @"', '" + strGUID + @"', NULL, '0', NULL, NULL, '0', '0', '0.00', '0.00', '0', '0.00', '" + strCardType + @"',
                            '0', '0', '0', NULL, '0', '" + System.DateTime.Now.ToString("yyyy-MM-dd") + @"', NULL, NULL, '0.00', '0.00', NULL, '" + strTimeNow + @"', NULL, NULL, NULL, NULL, NULL, '0.00', '0.00',
                            NULL, '" + d["会员姓名"].Replace("'", "''") + @"', NULL, '', '', '" + d["会员电话"].Replace("'", "''") + @"', '0.00', '0.00', '" + d["消费金额"].Replace("'", "''") + @"', '" + d["消费剩余金额"].Replace("'", "''") + @"', '" + d["用建虹订单号"].Replace("'", "''") + "', '" + d["会员id"].Replace("'", "''") + "', '" + System.DateTime.Now.ToString("yyyy-MM-dd") + @"')";
                // The existence check and the card-number lookup above read through LocalData,
                // while the insert goes through tfConnection to PubVar.m_strOtherServerIP.
                tfConnection.Instance.SqlExecute(query, PubVar.m_strOtherServerIP);
            }
            MsgBox.Show("导入成功!");
        }

        private void llJCTemplate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Works like llTemplate_LinkClicked but copies the text-import template.
            string strFilePath = PubFunc.GetSaveFilePath("请选择保存路径", "会员资料", "txt");
            if (strFilePath == "")
            {
                return;
            }

            string strLocalPath = Application.StartupPath + "\\AccessReport\\进销会员资料导入模板.txt";
            this.Cursor = Cursors.WaitCursor;
            File.Copy(strLocalPath, strFilePath, true);
            this.Cursor = Cursors.Default;
            MsgBox.Show("由本地系统模块中的：\r\n" + strLocalPath + "\r\n复制到：\r\n" + strFilePath + "\r\n成功！");
        }
        #endregion

        #region 导出
        private void btnExport_Click(object sender, EventArgs e)
        {
            // With no rows in the grid, it shows a message and returns.
            if (this.dgDatas.Rows.Count == 0)
            {
                MsgBox.Show("会员资料无数据,请检查!");
                return;
            }
        }
        #endregion

        #region 导出进销模板
        /// <summary>
        /// Writes every member with dr = 0 to a text file as a JSON array of objects. The keys each
        /// object gets come from the comma-separated codes in T_CONFIG's SubMiName value.
        /// </summary>
        private void btnJCExport_Click(object sender, EventArgs e)
        {
            string strFilePath = PubFunc.GetSaveFilePath("请选择保存路径", "会员卡推送模板", "txt");
            if (strFilePath == "")
            {
                return;
            }

            // ch joins the row named by CKKH, and ls holds per-card counts and sums from T_XSDPZB.
            // t adds the config value to every row through "on 1=1". Rows are ordered by card
            // number, cast to numeric, descending.
            string query = "select h.*,ch.cardno as cardsno,ch.cardsum as chye,ch.begindate as bd,t.value as VALUE,isnull(ls.xfcs,0) as lcgmcs,isnull(ls.xfsum,0) as lcgmje from T_VIP h left join T_VIP ch on h.CKKH = ch.guid left join (select hykh,count(id)as XFCS,sum(je)as XFSUM from T_XSDPZB where dr = 0 and hykh <> '' group by hykh) as ls on h.CARDNO = ls.HYKH left join (select VALUE from T_CONFIG where VKEY= 'SubMiName' and dr = 0) as t on 1=1 where h.CARDNO in (select CARDNO from T_VIP where dr = 0) order by cast(CARDNO as numeric) desc";
            DataTable dt = LocalData.GetDataTable(query);
            if (dt.Rows.Count <= 0)
            {
                MsgBox.Show("暂无数据");
                return;
            }
            string result = "";
            foreach (DataRow dr in dt.Rows)
            {
                Dictionary<string, string> d = new Dictionary<string, string>();
                d.Add("会员卡号", dr["CARDNO"].ToString());
                // Codes not tested below are ignored. An empty or missing config value splits into
                // one empty code, so each object then holds only 会员卡号.
                string[] s = dr["VALUE"].ToString().Split(',');
                foreach (string p in s)
                {
                    if (p == "0")
                        d.Add("会员姓名", dr["NAME"].ToString());
                    if (p == "1")
                        d.Add("会员等级", dr["CARDTYPE"].ToString());
                    if (p == "2")
                        d["会员卡号"] = dr["CARDNO"].ToString();
                    if (p == "3")
                    {
                        d.Add("会员所在医院编号", "");
                        d.Add("会员所在医院名称", "");
                    }
                    if (p == "4")
                        d.Add("会员卡激活状态", "已激活");
                    if (p == "6")
                        d.Add("会员卡分类", "实体卡");
                    if (p == "7")
                        d.Add("会员生日", dr["BIRTHDAY"].ToString());
                    if (p == "8")
                        d.Add("会员身份证号", dr["IDCARD"].ToString());
                    if (p == "11")
                        d.Add("转赠现金券金额", "");
                    if (p == "12")
                        d.Add("转赠提成", "");
                    if (p == "13")
                        d.Add("会员性别", dr["SEX"].ToString());
                    if (p == "17")
                        d.Add("会员联系电话", dr["TEL"].ToString());
                    if (p == "18")
                    {
                        d.Add("余额类型", "");
                        // The balance is CKSUM, taken as 0 when null, plus CARDSUM: for example,
                        // 100 + 20.5 gives 120.5. A null CARDSUM throws.
                        d.Add("会员余额", ((dr["CKSUM"] == DBNull.Value ? 0 : Convert.ToDecimal(dr["CKSUM"])) + Convert.ToDecimal(dr["CARDSUM"])).ToString());
                    }
                    if (p == "19")
                        d.Add("会员有效期", dr["ENDDATE"].ToString());
                    if (p == "23")
                    {
                        d.Add("会员充值笔数", dr["CKCS"].ToString());
                        d.Add("会员充值总金额", (dr["CKSUM"] == DBNull.Value ? 0 : Convert.ToDecimal(dr["CKSUM"])).ToString());
                    }
                    if (p == "24")
                    {
                        d.Add("会员消费笔数", dr["XFCS"].ToString());
                        d.Add("会员消费总金额", dr["XFSUM"].ToString());
                        if(dr["CKSUM"] == DBNull.Value)
                            d.Add("会员剩余总金额", (Convert.ToDecimal(dr["CARDSUM"])).ToString());
                        else
                            d.Add("会员剩余总金额", (Convert.ToDecimal(dr["CKSUM"]) + Convert.ToDecimal(dr["CARDSUM"])).ToString());
                    }
                    if (p == "25")
                        d.Add("会员积分", "");
                    if (p == "26")
                        d.Add("最近积分变动日期", "");
                    if (p == "27")
                        d.Add("最近积分变动描述", "");
                    if (p == "34")
                        d.Add("微信会员卡卡号", dr["WX_CARDNO"].ToString());
                    if (p == "36")
                        d.Add("邀请人会员卡号", dr["INVITER_CARDNO"].ToString());
                    if (p == "38")
                        d.Add("会员发卡单据号", "");
                    if (p == "39")
                        d.Add("发放会员卡人名称", dr["REALNAME"].ToString());
                    if (p == "40")
                        d.Add("会员发放日期", dr["BEGINDATE"].ToString());
                }
                // Each object is written by LitJson and followed by a comma.
                result += JsonMapper.ToJson(d);
                result += ",";
            }
            // Drops the last comma and adds the brackets, so two members give [{...},{...}]. The
            // check above guarantees at least one row, so there is a comma to drop.
            result = "[" + result.Substring(0, result.Length - 1) + "]";

            // StreamWriter(path) replaces any existing file and writes UTF-8.
            StreamWriter sw = new StreamWriter(strFilePath.ToString());
            sw.Write(result);
            sw.Flush();
            sw.Close();
            MsgBox.Show("保存成功");
        }
        #endregion

        /// <summary>
        /// Returns true unconditionally.
        /// </summary>
        public bool PowerCheck()
        {
            return true;
        }

        #region 列头排序
        /// <summary>
        /// 列头单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void dgDatas_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Clears the arrow from the previously sorted column, so only one header shows a
            // glyph.
            if (this.m_colSortedColumn != null)
            {
                m_colSortedColumn.HeaderCell.SortGlyphDirection = SortOrder.None;
            }

            // A first click on a column adds it and sorts Descending. A second click removes it
            // and sorts Ascending.
            if (this.m_iOrderColumnsIndexList.IndexOf(e.ColumnIndex) < 0)
            {
                this.m_iOrderColumnsIndexList.Add(e.ColumnIndex);
                this.m_dDirection = SortOrder.Descending;
            }
            else
            {
                this.m_iOrderColumnsIndexList.RemoveAt(this.m_iOrderColumnsIndexList.IndexOf(e.ColumnIndex));
                this.m_dDirection = SortOrder.Ascending;
            }

            // The row objects are collected before the grid is cleared, so the same rows, with
            // their cell values, are added back in the new order.
            List<DataGridViewRow> bindRows = new List<DataGridViewRow>();
            for (int i = 0; i < this.dgDatas.Rows.Count; ++i)
            {
                bindRows.Add(this.dgDatas.Rows[i]);
            }

            this.m_colSortedColumn = this.dgDatas.Columns[e.ColumnIndex];
            // The clicked column is put at the front so that it decides the order and the other
            // listed columns only break ties. Clicking 3 then 5 gives [5, 3, 5] during the sort
            // and [3, 5] afterwards.
            this.m_iOrderColumnsIndexList.Insert(0, e.ColumnIndex);
            if (m_dDirection == SortOrder.Descending)
            {
                // Descending uses PubFunc.CompareAllSortColumn's result as it is. The other branch
                // negates it, so the two directions are exact reverses of each other.
                bindRows.Sort(new Comparison<DataGridViewRow>(delegate(DataGridViewRow row1, DataGridViewRow row2)
                {
                    return PubFunc.CompareAllSortColumn(row1, row2, this.m_iOrderColumnsIndexList);
                }));
            }
            else
            {
                bindRows.Sort(new Comparison<DataGridViewRow>(delegate(DataGridViewRow row1, DataGridViewRow row2)
                {
                    return (-1) * PubFunc.CompareAllSortColumn(row1, row2, this.m_iOrderColumnsIndexList);
                }));
            }

            this.dgDatas.Rows.Clear();
            foreach (DataGridViewRow row in bindRows)
            {
                this.dgDatas.Rows.Add(row);
            }

            // Remove drops the first occurrence, which is the copy inserted at the front above,
            // and the list returns to its state from before the sort.
            this.m_iOrderColumnsIndexList.Remove(e.ColumnIndex);

            // The list holds column indexes but is checked against DisplayIndex; the two are equal
            // while the columns keep their designer order. A column still in the list shows
            // Descending, and a removed one shows Ascending.
            if (this.m_iOrderColumnsIndexList.IndexOf(this.m_colSortedColumn.DisplayIndex) > -1)
            {
                m_dDirection = SortOrder.Descending;
            }
            else
            {
                m_dDirection = SortOrder.Ascending;
            }

            m_colSortedColumn.HeaderCell.SortGlyphDirection = m_dDirection;
        }
        #endregion

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// Disposes the designer's component container, which holds the tooltip, before the base
        /// form disposes the controls.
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
        /// Creates the controls. The column order set here fixes the positions that other code
        /// relies on: the value order in DataQry's Rows.Add, index 24 in the double-click handler,
        /// and the cmbQryType item texts that DataQry and the switch compare.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmbCardType = new System.Windows.Forms.ComboBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnJCImport = new System.Windows.Forms.Button();
            this.llJCTemplate = new System.Windows.Forms.LinkLabel();
            this.cbIsDel = new System.Windows.Forms.CheckBox();
            this.btnImport = new System.Windows.Forms.Button();
            this.llMembershipTemplate = new System.Windows.Forms.LinkLabel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.lbSaveMoney = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lbDonateMoney = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lbPoint = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lbCount = new System.Windows.Forms.Label();
            this.btnQry = new WelteLor.Controls.JY1Button();
            this.label1 = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.cmbQryType = new System.Windows.Forms.ComboBox();
            this.pDate = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.dtpEnd = new System.Windows.Forms.DateTimePicker();
            this.dtpBegin = new System.Windows.Forms.DateTimePicker();
            this.tbValue = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dgDatas = new System.Windows.Forms.DataGridView();
            this.cEDIT = new System.Windows.Forms.DataGridViewLinkColumn();
            this.cDetail = new System.Windows.Forms.DataGridViewLinkColumn();
            this.cCARDNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cNAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cSEX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cTEL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cKN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cBD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cKGS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cKYE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cZSYE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cKYC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cKJF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cEndDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cCKSUM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cXFSUM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cLDSUM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cJS_MBM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cJS_LY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cIDCard = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cMD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cLD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cRowNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cISDEL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ptPageInfo = new QualeTra.Forms.PageTurn();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnJCExport = new System.Windows.Forms.Button();
            this.ttDes = new System.Windows.Forms.ToolTip(this.components);
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.pDate.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDatas)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.Controls.Add(this.cmbCardType);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1074, 98);
            this.panel1.TabIndex = 0;
            // 
            // cmbCardType
            // 
            this.cmbCardType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCardType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbCardType.FormattingEnabled = true;
            this.cmbCardType.Location = new System.Drawing.Point(199, 34);
            this.cmbCardType.Name = "cmbCardType";
            this.cmbCardType.Size = new System.Drawing.Size(123, 20);
            this.cmbCardType.TabIndex = 73;
            this.cmbCardType.Visible = false;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panel3.Controls.Add(this.btnJCImport);
            this.panel3.Controls.Add(this.llJCTemplate);
            this.panel3.Controls.Add(this.cbIsDel);
            this.panel3.Controls.Add(this.btnImport);
            this.panel3.Controls.Add(this.llMembershipTemplate);
            this.panel3.Controls.Add(this.flowLayoutPanel2);
            this.panel3.Controls.Add(this.btnQry);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.flowLayoutPanel1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1074, 98);
            this.panel3.TabIndex = 0;
            // 
            // btnJCImport
            // 
            this.btnJCImport.FlatAppearance.BorderSize = 0;
            this.btnJCImport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnJCImport.Image = global::QualeTra.Properties.Resources.Btn_DIR;
            this.btnJCImport.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnJCImport.Location = new System.Drawing.Point(337, 4);
            this.btnJCImport.Name = "btnJCImport";
            this.btnJCImport.Size = new System.Drawing.Size(61, 49);
            this.btnJCImport.TabIndex = 65;
            this.btnJCImport.Text = "进销导入";
            this.btnJCImport.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnJCImport.UseVisualStyleBackColor = true;
            this.btnJCImport.Click += new System.EventHandler(this.btnJCImport_Click);
            // 
            // llJCTemplate
            // 
            this.llJCTemplate.AutoSize = true;
            this.llJCTemplate.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.llJCTemplate.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.llJCTemplate.LinkColor = System.Drawing.Color.DarkBlue;
            this.llJCTemplate.Location = new System.Drawing.Point(334, 56);
            this.llJCTemplate.Name = "llJCTemplate";
            this.llJCTemplate.Size = new System.Drawing.Size(66, 12);
            this.llJCTemplate.TabIndex = 67;
            this.llJCTemplate.TabStop = true;
            this.llJCTemplate.Text = "进销导入模板";
            this.llJCTemplate.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llJCTemplate_LinkClicked);
            // 
            // cbIsDel
            // 
            this.cbIsDel.AutoSize = true;
            this.cbIsDel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbIsDel.Location = new System.Drawing.Point(273, 14);
            this.cbIsDel.Name = "cbIsDel";
            this.cbIsDel.Size = new System.Drawing.Size(48, 16);
            this.cbIsDel.TabIndex = 66;
            this.cbIsDel.Text = "已删";
            this.cbIsDel.UseVisualStyleBackColor = true;
            // 
            // btnImport
            // 
            this.btnImport.FlatAppearance.BorderSize = 0;
            this.btnImport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnImport.Image = global::QualeTra.Properties.Resources.Btn_DIR;
            this.btnImport.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnImport.Location = new System.Drawing.Point(276, 33);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(45, 49);
            this.btnImport.TabIndex = 65;
            this.btnImport.Text = "导入";
            this.btnImport.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // llMembershipTemplate
            // 
            this.llMembershipTemplate.AutoSize = true;
            this.llMembershipTemplate.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.llMembershipTemplate.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.llMembershipTemplate.LinkColor = System.Drawing.Color.DarkBlue;
            this.llMembershipTemplate.Location = new System.Drawing.Point(273, 85);
            this.llMembershipTemplate.Name = "llMembershipTemplate";
            this.llMembershipTemplate.Size = new System.Drawing.Size(55, 12);
            this.llMembershipTemplate.TabIndex = 67;
            this.llMembershipTemplate.TabStop = true;
            this.llMembershipTemplate.Text = "导入模板";
            this.llMembershipTemplate.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llTemplate_LinkClicked);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel2.Controls.Add(this.label2);
            this.flowLayoutPanel2.Controls.Add(this.lbSaveMoney);
            this.flowLayoutPanel2.Controls.Add(this.label6);
            this.flowLayoutPanel2.Controls.Add(this.lbDonateMoney);
            this.flowLayoutPanel2.Controls.Add(this.label5);
            this.flowLayoutPanel2.Controls.Add(this.lbPoint);
            this.flowLayoutPanel2.Controls.Add(this.label8);
            this.flowLayoutPanel2.Controls.Add(this.lbCount);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(454, 26);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(430, 62);
            this.flowLayoutPanel2.TabIndex = 62;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.label2.Location = new System.Drawing.Point(3, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 25);
            this.label2.TabIndex = 55;
            this.label2.Text = "Σ充值总金额:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbSaveMoney
            // 
            this.lbSaveMoney.BackColor = System.Drawing.Color.Transparent;
            this.lbSaveMoney.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lbSaveMoney.ForeColor = System.Drawing.Color.Purple;
            this.lbSaveMoney.Location = new System.Drawing.Point(89, 0);
            this.lbSaveMoney.Name = "lbSaveMoney";
            this.lbSaveMoney.Size = new System.Drawing.Size(120, 25);
            this.lbSaveMoney.TabIndex = 63;
            this.lbSaveMoney.Text = "0.00";
            this.lbSaveMoney.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.label6.Location = new System.Drawing.Point(215, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(80, 25);
            this.label6.TabIndex = 57;
            this.label6.Text = "Σ消费金额:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbDonateMoney
            // 
            this.lbDonateMoney.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lbDonateMoney.ForeColor = System.Drawing.Color.Purple;
            this.lbDonateMoney.Location = new System.Drawing.Point(301, 0);
            this.lbDonateMoney.Name = "lbDonateMoney";
            this.lbDonateMoney.Size = new System.Drawing.Size(120, 25);
            this.lbDonateMoney.TabIndex = 59;
            this.lbDonateMoney.Text = "0";
            this.lbDonateMoney.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.label5.Location = new System.Drawing.Point(3, 25);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(80, 25);
            this.label5.TabIndex = 64;
            this.label5.Text = "Σ折后余额:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbPoint
            // 
            this.lbPoint.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lbPoint.ForeColor = System.Drawing.Color.Purple;
            this.lbPoint.Location = new System.Drawing.Point(89, 25);
            this.lbPoint.Name = "lbPoint";
            this.lbPoint.Size = new System.Drawing.Size(120, 25);
            this.lbPoint.TabIndex = 65;
            this.lbPoint.Text = "0";
            this.lbPoint.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.label8.Location = new System.Drawing.Point(215, 25);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(80, 25);
            this.label8.TabIndex = 61;
            this.label8.Text = "共:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbCount
            // 
            this.lbCount.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lbCount.ForeColor = System.Drawing.Color.Purple;
            this.lbCount.Location = new System.Drawing.Point(301, 25);
            this.lbCount.Name = "lbCount";
            this.lbCount.Size = new System.Drawing.Size(70, 25);
            this.lbCount.TabIndex = 62;
            this.lbCount.Text = "0";
            this.lbCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnQry
            // 
            this.btnQry.BackColor = System.Drawing.Color.Transparent;
            this.btnQry.Image = global::QualeTra.Properties.Resources.Add;
            this.btnQry.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnQry.JYButtonStyle = WelteLor.Controls.JYButtonStyles.普通;
            this.btnQry.Location = new System.Drawing.Point(340, 26);
            this.btnQry.Name = "btnQry";
            this.btnQry.PenColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(191)))), ((int)(((byte)(255)))));
            this.btnQry.Size = new System.Drawing.Size(108, 23);
            this.btnQry.TabIndex = 26;
            this.btnQry.Text = "      过滤";
            this.btnQry.Tips = "根据输入条件过滤数据";
            this.btnQry.UseVisualStyleBackColor = false;
            this.btnQry.JYButtonClicked += new WelteLor.Controls.JYButtonEventHandler(this.btnQry_Click);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(454, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 23);
            this.label1.TabIndex = 61;
            this.label1.Text = "查询汇总";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.cmbQryType);
            this.flowLayoutPanel1.Controls.Add(this.pDate);
            this.flowLayoutPanel1.Controls.Add(this.tbValue);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 30);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(441, 35);
            this.flowLayoutPanel1.TabIndex = 62;
            // 
            // cmbQryType
            // 
            this.cmbQryType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbQryType.FormattingEnabled = true;
            this.cmbQryType.Items.AddRange(new object[] {
            "==全部==",
            "会员号码",
            "会员姓名",
            "会员电话",
            "会员类型",
            "充值类型",
            "授权人员",
            "发卡日期",
            "过期日期",
            "消费类型"});
            this.cmbQryType.Location = new System.Drawing.Point(3, 8);
            this.cmbQryType.Name = "cmbQryType";
            this.cmbQryType.Size = new System.Drawing.Size(72, 20);
            this.cmbQryType.TabIndex = 50;
            this.cmbQryType.SelectedIndexChanged += new System.EventHandler(this.cmbQryType_SelectedIndexChanged);
            // 
            // pDate
            // 
            this.pDate.Controls.Add(this.label4);
            this.pDate.Controls.Add(this.dtpEnd);
            this.pDate.Controls.Add(this.dtpBegin);
            this.pDate.Location = new System.Drawing.Point(81, 3);
            this.pDate.Name = "pDate";
            this.pDate.Size = new System.Drawing.Size(299, 29);
            this.pDate.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(136, 7);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(17, 12);
            this.label4.TabIndex = 59;
            this.label4.Text = "至";
            // 
            // dtpEnd
            // 
            this.dtpEnd.CalendarFont = new System.Drawing.Font("微软雅黑", 10F);
            this.dtpEnd.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEnd.Location = new System.Drawing.Point(159, 2);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(108, 23);
            this.dtpEnd.TabIndex = 58;
            // 
            // dtpBegin
            // 
            this.dtpBegin.CalendarFont = new System.Drawing.Font("微软雅黑", 10F);
            this.dtpBegin.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.dtpBegin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpBegin.Location = new System.Drawing.Point(24, 2);
            this.dtpBegin.Name = "dtpBegin";
            this.dtpBegin.Size = new System.Drawing.Size(108, 23);
            this.dtpBegin.TabIndex = 57;
            // 
            // tbValue
            // 
            this.tbValue.Location = new System.Drawing.Point(81, 3);
            this.tbValue.Name = "tbValue";
            this.tbValue.Size = new System.Drawing.Size(130, 21);
            this.tbValue.TabIndex = 52;
            this.tbValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbValue_KeyPress);
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(94, 23);
            this.label3.TabIndex = 61;
            this.label3.Text = "查询功能";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.dgDatas);
            this.panel2.Controls.Add(this.ptPageInfo);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 98);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1074, 529);
            this.panel2.TabIndex = 2;
            // 
            // dgDatas
            // 
            this.dgDatas.AllowUserToAddRows = false;
            this.dgDatas.AllowUserToResizeColumns = false;
            this.dgDatas.AllowUserToResizeRows = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgDatas.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgDatas.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgDatas.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgDatas.CausesValidation = false;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(236)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgDatas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgDatas.ColumnHeadersHeight = 23;
            this.dgDatas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgDatas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cEDIT,
            this.cDetail,
            this.cCARDNO,
            this.cP,
            this.cNAME,
            this.cSEX,
            this.cTEL,
            this.cKN,
            this.cBD,
            this.cKGS,
            this.cKYE,
            this.cZSYE,
            this.cKYC,
            this.cKJF,
            this.cEndDate,
            this.cCKSUM,
            this.cXFSUM,
            this.cLDSUM,
            this.cJS_MBM,
            this.cJS_LY,
            this.cIDCard,
            this.cMD,
            this.cLD,
            this.cRowNumber,
            this.cISDEL,
            this.cID});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Purple;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgDatas.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgDatas.EnableHeadersVisualStyles = false;
            this.dgDatas.MultiSelect = false;
            this.dgDatas.ReadOnly = true;
            this.dgDatas.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("微软雅黑", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgDatas.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgDatas.RowHeadersWidth = 30;
            this.dgDatas.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgDatas.RowTemplate.Height = 19;
            this.dgDatas.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgDatas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgDatas.Size = new System.Drawing.Size(1074, 497);
            this.dgDatas.TabIndex = 28;
            this.dgDatas.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgDatas_CellMouseDoubleClick);
            // 
            // cEDIT
            // 
            this.cEDIT.ActiveLinkColor = System.Drawing.Color.MediumVioletRed;
            this.cEDIT.Frozen = false; // Mono refuses the grid's Fill mode (set in the constructor) while a column is frozen
            this.cEDIT.HeaderText = "修改";
            this.cEDIT.LinkColor = System.Drawing.Color.Navy;
            this.cEDIT.Name = "cEDIT";
            this.cEDIT.ReadOnly = true;
            this.cEDIT.Text = "修改";
            this.cEDIT.ToolTipText = "修改";
            this.cEDIT.TrackVisitedState = false;
            this.cEDIT.UseColumnTextForLinkValue = true;
            this.cEDIT.Width = 50;
            // 
            // cDetail
            // 
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Red;
            this.cDetail.DefaultCellStyle = dataGridViewCellStyle1;
            this.cDetail.HeaderText = "详情";
            this.cDetail.Name = "cDetail";
            this.cDetail.Text = "";
            this.cDetail.UseColumnTextForLinkValue = true;
            // 
            // cCARDNO
            // 
            this.cCARDNO.DataPropertyName = "CARDNO";
            this.cCARDNO.HeaderText = "会员卡号";
            this.cCARDNO.Name = "cCARDNO";
            this.cCARDNO.ReadOnly = true;
            // 
            // cP
            // 
            this.cP.HeaderText = "授权人";
            this.cP.Name = "cP";
            this.cP.ReadOnly = true;
            // 
            // cNAME
            // 
            this.cNAME.DataPropertyName = "NAME";
            this.cNAME.HeaderText = "会员姓名";
            this.cNAME.Name = "cNAME";
            this.cNAME.ReadOnly = true;
            // 
            // cSEX
            // 
            this.cSEX.DataPropertyName = "SEX";
            this.cSEX.HeaderText = "会员性别";
            this.cSEX.Name = "cSEX";
            this.cSEX.ReadOnly = true;
            // 
            // cTEL
            // 
            this.cTEL.DataPropertyName = "TEL";
            this.cTEL.HeaderText = "联系电话";
            this.cTEL.Name = "cTEL";
            this.cTEL.ReadOnly = true;
            // 
            // cKN
            // 
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Purple;
            this.cKN.DefaultCellStyle = dataGridViewCellStyle6;
            this.cKN.HeaderText = "会员类型";
            this.cKN.Name = "cKN";
            this.cKN.ReadOnly = true;
            // 
            // cBD
            // 
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.DarkBlue;
            this.cBD.DefaultCellStyle = dataGridViewCellStyle7;
            this.cBD.HeaderText = "发卡日期";
            this.cBD.Name = "cBD";
            this.cBD.ReadOnly = true;
            // 
            // cKGS
            // 
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.DarkBlue;
            this.cKGS.DefaultCellStyle = dataGridViewCellStyle8;
            this.cKGS.HeaderText = "有效日期";
            this.cKGS.Name = "cKGS";
            this.cKGS.ReadOnly = true;
            this.cKGS.Width = 94;
            // 
            // cKYE
            // 
            this.cKYE.HeaderText = "充值次数";
            this.cKYE.Name = "cKYE";
            this.cKYE.ReadOnly = true;
            // 
            // cZSYE
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.cZSYE.DefaultCellStyle = dataGridViewCellStyle9;
            this.cZSYE.HeaderText = "充值总金额";
            this.cZSYE.Name = "cZSYE";
            this.cZSYE.ReadOnly = true;
            // 
            // cKYC
            // 
            this.cKYC.HeaderText = "消费次数";
            this.cKYC.Name = "cKYC";
            this.cKYC.ReadOnly = true;
            // 
            // cKJF
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.cKJF.DefaultCellStyle = dataGridViewCellStyle10;
            this.cKJF.HeaderText = "消费总金额";
            this.cKJF.Name = "cKJF";
            this.cKJF.ReadOnly = true;
            // 
            // cEndDate
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.cEndDate.DefaultCellStyle = dataGridViewCellStyle11;
            this.cEndDate.HeaderText = "消费有效次数";
            this.cEndDate.Name = "cEndDate";
            this.cEndDate.ReadOnly = true;
            // 
            // cCKSUM
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.cCKSUM.DefaultCellStyle = dataGridViewCellStyle12;
            this.cCKSUM.HeaderText = "消费剩余金额";
            this.cCKSUM.Name = "cCKSUM";
            this.cCKSUM.ReadOnly = true;
            // 
            // cXFSUM
            // 
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.cXFSUM.DefaultCellStyle = dataGridViewCellStyle13;
            this.cXFSUM.HeaderText = "赠送金额";
            this.cXFSUM.Name = "cXFSUM";
            this.cXFSUM.ReadOnly = true;
            // 
            // cLDSUM
            // 
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.cLDSUM.DefaultCellStyle = dataGridViewCellStyle14;
            this.cLDSUM.HeaderText = "赠送剩余金额";
            this.cLDSUM.Name = "cLDSUM";
            this.cLDSUM.ReadOnly = true;
            // 
            // cJS_MBM
            // 
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.cJS_MBM.DefaultCellStyle = dataGridViewCellStyle15;
            this.cJS_MBM.HeaderText = "英文及数字名";
            this.cJS_MBM.Name = "cJS_MBM";
            this.cJS_MBM.ReadOnly = true;
            // 
            // cJS_LY
            // 
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.cJS_LY.DefaultCellStyle = dataGridViewCellStyle16;
            this.cJS_LY.HeaderText = "来源";
            this.cJS_LY.Name = "cJS_LY";
            this.cJS_LY.ReadOnly = true;
            // 
            // cIDCard
            // 
            this.cIDCard.DataPropertyName = "IDCARD";
            this.cIDCard.HeaderText = "证件";
            this.cIDCard.Name = "cIDCard";
            this.cIDCard.ReadOnly = true;
            // 
            // cMD
            // 
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.cMD.DefaultCellStyle = dataGridViewCellStyle17;
            this.cMD.HeaderText = "门店折扣";
            this.cMD.Name = "cMD";
            this.cMD.ReadOnly = true;
            // 
            // cLD
            // 
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.cLD.DefaultCellStyle = dataGridViewCellStyle18;
            this.cLD.HeaderText = "老店折扣";
            this.cLD.Name = "cLD";
            this.cLD.ReadOnly = true;
            // 
            // cRowNumber
            // 
            this.cRowNumber.HeaderText = "序号";
            this.cRowNumber.Name = "cRowNumber";
            this.cRowNumber.ReadOnly = true;
            this.cRowNumber.Width = 53;
            // 
            // cISDEL
            // 
            this.cISDEL.DataPropertyName = "ISDEL";
            this.cISDEL.HeaderText = "ISDEL";
            this.cISDEL.Name = "cISDEL";
            this.cISDEL.ReadOnly = true;
            this.cISDEL.Visible = false;
            // 
            // cID
            // 
            this.cID.DataPropertyName = "ID";
            this.cID.HeaderText = "ID";
            this.cID.Name = "cID";
            this.cID.ReadOnly = true;
            this.cID.Visible = false;
            // 
            // ptPageInfo
            // 
            this.ptPageInfo.BackColor = System.Drawing.Color.Transparent;
            this.ptPageInfo.CurrentPage = 1;
            this.ptPageInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ptPageInfo.Location = new System.Drawing.Point(0, 497);
            this.ptPageInfo.Name = "ptPageInfo";
            this.ptPageInfo.PerPageRowCount = 500;
            this.ptPageInfo.Size = new System.Drawing.Size(1074, 32);
            this.ptPageInfo.TabIndex = 29;
            this.ptPageInfo.TotalPage = 1;
            this.ptPageInfo.TotalRowCount = "0";
            this.ptPageInfo.PageTurnButton_LinkClicked += new PageTurn.PageTurnButtonEventHandler(this.ptPageInfo_PageTurnButton_LinkClicked);
            // 
            // btnExport
            // 
            this.btnExport.FlatAppearance.BorderSize = 0;
            this.btnExport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExport.ForeColor = System.Drawing.Color.Purple;
            this.btnExport.Image = global::QualeTra.Properties.Resources.Btn_EXCEL;
            this.btnExport.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnExport.Location = new System.Drawing.Point(913, 107);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(64, 54);
            this.btnExport.TabIndex = 65;
            this.btnExport.Text = "导出Excel";
            this.btnExport.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnJCExport
            // 
            this.btnJCExport.BackColor = System.Drawing.Color.Transparent;
            this.btnJCExport.FlatAppearance.BorderSize = 0;
            this.btnJCExport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnJCExport.ForeColor = System.Drawing.Color.Purple;
            this.btnJCExport.Image = global::QualeTra.Properties.Resources.Btn_DAORU;
            this.btnJCExport.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnJCExport.Location = new System.Drawing.Point(843, 107);
            this.btnJCExport.Name = "btnJCExport";
            this.btnJCExport.Size = new System.Drawing.Size(64, 54);
            this.btnJCExport.TabIndex = 66;
            this.btnJCExport.Text = "进销导出";
            this.btnJCExport.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnJCExport.UseVisualStyleBackColor = false;
            this.btnJCExport.Click += new System.EventHandler(this.btnJCExport_Click);
            // 
            // HyInfoListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(1074, 627);
            this.Controls.Add(this.btnJCExport);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HyInfoListForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "会员资料";
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.pDate.ResumeLayout(false);
            this.pDate.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgDatas)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Holds ttDes, the only component created with this container.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Its PerPageRowCount, CurrentPage and TotalRowCount are read and set by DataQry and by
        /// the pager handler.
        /// </summary>
        private PageTurn ptPageInfo;
        private System.Windows.Forms.Panel panel3;
        private WelteLor.Controls.JY1Button btnQry;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Its Text, not its index, chooses the branch in DataQry and in
        /// cmbQryType_SelectedIndexChanged.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbQryType;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        /// <summary>
        /// Holds the typed value for every search type except the two date types, 会员类型 and 授权人员.
        /// </summary>
        private System.Windows.Forms.TextBox tbValue;
        private System.Windows.Forms.Panel pDate;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker dtpEnd;
        private System.Windows.Forms.DateTimePicker dtpBegin;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbSaveMoney;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lbDonateMoney;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lbCount;
        /// <summary>
        /// Despite its name, it holds either card-type names or employee names, depending on the
        /// chosen search type.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbCardType;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn19;
        private System.Windows.Forms.DataGridView dgDatas;
        private System.Windows.Forms.Button btnImport;
        private System.Windows.Forms.LinkLabel llMembershipTemplate;
        private System.Windows.Forms.Button btnJCImport;
        private System.Windows.Forms.LinkLabel llJCTemplate;
        private System.Windows.Forms.ToolTip ttDes;
        /// <summary>
        /// When checked, rows with isdel set are included, and the pager's count and Enabled state
        /// follow the rules in DataQry and the page-turn handler.
        /// </summary>
        private System.Windows.Forms.CheckBox cbIsDel;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn20;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn21;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Button btnJCExport;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lbPoint;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn22;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn23;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn24;
        /// <summary>
        /// Index 0 is the 修改 link. Double clicks on it are ignored, and single clicks open the
        /// dialog for editing.
        /// </summary>
        private System.Windows.Forms.DataGridViewLinkColumn cEDIT;
        /// <summary>
        /// Index 1 is the 详情 link. Single clicks open the same dialog in its read-only mode.
        /// </summary>
        private System.Windows.Forms.DataGridViewLinkColumn cDetail;
        private System.Windows.Forms.DataGridViewTextBoxColumn cCARDNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn cP;
        private System.Windows.Forms.DataGridViewTextBoxColumn cNAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSEX;
        private System.Windows.Forms.DataGridViewTextBoxColumn cTEL;
        private System.Windows.Forms.DataGridViewTextBoxColumn cKN;
        private System.Windows.Forms.DataGridViewTextBoxColumn cBD;
        private System.Windows.Forms.DataGridViewTextBoxColumn cKGS;
        private System.Windows.Forms.DataGridViewTextBoxColumn cKYE;
        private System.Windows.Forms.DataGridViewTextBoxColumn cZSYE;
        private System.Windows.Forms.DataGridViewTextBoxColumn cKYC;
        private System.Windows.Forms.DataGridViewTextBoxColumn cKJF;
        private System.Windows.Forms.DataGridViewTextBoxColumn cEndDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn cCKSUM;
        private System.Windows.Forms.DataGridViewTextBoxColumn cXFSUM;
        private System.Windows.Forms.DataGridViewTextBoxColumn cLDSUM;
        private System.Windows.Forms.DataGridViewTextBoxColumn cJS_MBM;
        private System.Windows.Forms.DataGridViewTextBoxColumn cJS_LY;
        private System.Windows.Forms.DataGridViewTextBoxColumn cIDCard;
        private System.Windows.Forms.DataGridViewTextBoxColumn cMD;
        private System.Windows.Forms.DataGridViewTextBoxColumn cLD;
        /// <summary>
        /// Shows the row_number value, so the numbering follows card-number order across pages
        /// rather than the grid's current sort.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn cRowNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn cISDEL;
        /// <summary>
        /// A hidden column holding T_VIP's ID, which dgDatas_CellContentClick passes to
        /// MembershipInfoSetForm.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn cID;
        #endregion
    }
}
