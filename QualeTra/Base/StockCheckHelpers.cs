/*
 * The helpers the stock-take form (ProductCheckSetForm) names from the code base it was written
 * on, joined to this program: AppCache gives the logged-in user (LoginUserInfo) and his store's
 * warehouse (Repository), DBTools and TableAdapterTools read and run SQL on the program's
 * connection, SystemParameters reads a setting "SystemParameter.<section>.<item>" from the store's
 * settings (SYS_STORE_CONFIG), FormHelper makes a table's next bill code, FrmFinder picks a row of
 * a query, and CheckSetHead / CheckSetLines are the sheet's header and the lines its grid shows.
 * A line's book quantity is the product's stock in the warehouse being counted (StkFin).
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using QualeTra.Base;
using WelteLor.DAL;

namespace WelteLor.DB.Tools
{
    /// <summary>
    /// 查询帮助
    /// </summary>
    public static class DBTools
    {
        /// <summary>
        /// 查询为表
        /// </summary>
        public static DataTable BulidDataTable(string sql)
        {
            // The text goes to StockSql.Table unchanged and without parameters, so the caller
            // builds the whole statement.
            return StockSql.Table(sql);
        }
    }
}

namespace WelteLor.Global
{
    /// <summary>
    /// 系统参数
    /// </summary>
    public static class SystemParameters
    {
        /// <summary>
        /// 参数 SystemParameter.节.项 在本店设置(SYS_STORE_CONFIG)中的值;未设置为 null
        /// </summary>
        public static object GetValue(string key)
        {
            // Only the last two parts are used. For "SystemParameter.A.B" the section is "A" and
            // the item is "B". A key with fewer than three parts answers null without any query.
            string[] parts = key.Split('.');
            if (parts.Length < 3) return null;
            string value;
            // The store's settings for that section are looked up as a dictionary, and the item's
            // text is returned, or null when the item is missing.
            return new Sys_StoreConfigDAL().Get(LoginUserInfo.Ufd, parts[parts.Length - 2]).TryGetValue(parts[parts.Length - 1], out value) ? value : null;
        }
    }
}

namespace QualeTra.Forms
{
    /// <summary>
    /// 当前用户与其仓库
    /// </summary>
    public static class AppCache
    {
        /// <summary>
        /// 用户ID
        /// </summary>
        public static string EmpID
        {
            get { return LoginUserInfo.UserID; }
        }

        /// <summary>
        /// 用户名
        /// </summary>
        public static string EmpName
        {
            get { return LoginUserInfo.UserName; }
        }

        /// <summary>
        /// 部门(门店)
        /// </summary>
        public static string DepartmentID
        {
            // The store code doubles as the department that RepositoryID uses to choose
            // warehouses.
            get { return LoginUserInfo.Ufd; }
        }

        /// <summary>
        /// 本部门的默认仓库:其第一个仓库
        /// </summary>
        public static object RepositoryID
        {
            get
            {
                // Queried on every read: the lowest RepositoryID among the store's warehouses with
                // DeleteTag 0.
                return StockSql.Scalar("SELECT TOP 1 RepositoryID FROM Repository WHERE DepartmentID = @ufd AND DeleteTag = 0 ORDER BY RepositoryID",
                    "@ufd", LoginUserInfo.Ufd);
            }
        }

        /// <summary>
        /// 正在盘点的仓库
        /// </summary>
        public static string CheckRepository { get; set; }
    }

    /// <summary>
    /// 系统状态
    /// </summary>
    public static class ModSystem
    {
        /// <summary>
        /// 程序正在首次加载
        /// </summary>
        public static bool IsFirstLoad { get; set; }
    }

    /// <summary>
    /// 单据帮助
    /// </summary>
    public static class FormHelper
    {
        /// <summary>
        /// 表的下一个单号:日期(yyyyMMdd)加当日四位序号,如 202608010001;键为表的第一列
        /// </summary>
        public static object CreateBillcode(string table)
        {
            // The code column is the one GetPriKey names for the table, and the date part is
            // today's.
            string key = WelteLor.Controls.FormColumnToDataField.GetPriKey(table);
            string day = DateTime.Now.ToString("yyyyMMdd");
            // Four underscores each match exactly one character, so only today's codes with a
            // four-character suffix count. MAX compares them as text, which orders them correctly
            // because they all have the same width.
            object last = StockSql.Scalar("SELECT MAX([" + key + "]) FROM [" + table + "] WHERE [" + key + "] LIKE @day", "@day", day + "____");
            // For example, a last code of "202608010007" gives Substring(8) "0007", so 7 + 1 = 8.
            // When no code exists today, last is null and the sequence starts at 1.
            int next = last == null ? 1 : int.Parse(Convert.ToString(last).Substring(8)) + 1;
            return day + next.ToString("0000");
        }
    }

    /// <summary>
    /// 执行SQL
    /// </summary>
    public static class TableAdapterTools
    {
        /// <summary>
        /// 在一个事务中执行一批语句
        /// </summary>
        public static void ExecuteSQL(string sql)
        {
            // All statements run on one transaction. If Execute throws, Commit is never reached,
            // and disposing the uncommitted transaction rolls the batch back.
            using (IDbConnection conn = new DALHelper().OpenConnection())
            using (IDbTransaction trans = conn.BeginTransaction())
            {
                StockSql.Execute(trans, sql);
                trans.Commit();
            }
        }
    }

    /// <summary>
    /// 从查询结果中选一行
    /// </summary>
    public class FrmFinder : SelectForm
    {
        /// <summary>
        /// Column names are matched ignoring case; a matched column shows the Chinese caption
        /// instead of its name.
        /// </summary>
        private static readonly Dictionary<string, string> s_captions = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "cBarCode", "编码" }, { "cName", "名称" }, { "cUnit", "单位" }, { "cCostPrice", "进价" }, { "cPrice", "售价" }
        };

        public FrmFinder(string sql)
        {
            DataTable dt = StockSql.Table(sql);
            // Each column's caption is its mapped text or, failing that, its own name. The second
            // array lists only the columns that have no mapped caption.
            BindData(dt, dt.Columns.Cast<DataColumn>().Select(c => s_captions.ContainsKey(c.ColumnName) ? s_captions[c.ColumnName] : c.ColumnName).ToArray(),
                dt.Columns.Cast<DataColumn>().Where(c => !s_captions.ContainsKey(c.ColumnName)).Select(c => c.ColumnName).ToArray());
        }

        /// <summary>
        /// 选中行的一列
        /// </summary>
        public string GetString(string column)
        {
            // Reads the given column from the first row of the first table in ReturnValue1. Gives
            // "" when ReturnValue1 is not a DataSet; a column missing from that row throws.
            DataSet ds = ReturnValue1 as DataSet;
            return ds == null ? "" : Convert.ToString(ds.Tables[0].Rows[0][column]);
        }
    }

    /// <summary>
    /// 盘点单表头
    /// </summary>
    public class CheckSetHead
    {
        /// <summary>
        /// Starts empty, so GetFirstRow before any Load gives an empty sheet number.
        /// </summary>
        private DataTable m_dtHead = new DataTable();

        /// <summary>
        /// 读出单号为 tag 的盘点单,显示在各控件中
        /// </summary>
        public void Load(DateTimePicker dtpDate, ComboBox cmbRepository, Label lbUser, TextBox tbDes, object tag)
        {
            // The LEFT JOIN keeps the header even when no user matches. The name falls back to
            // USER_ID, and is null when no user row joins.
            m_dtHead = StockSql.Table(@"SELECT h.cID, h.dDate, h.cRepositoryID, h.cMemo, ISNULL(u.USER_NAME, u.USER_ID) AS cUserName
                FROM tblProductCheckSet h LEFT JOIN BASE_USER u ON u.UGUID = h.cResponsiblePersonID WHERE h.cID = @id", "@id", Convert.ToString(tag));
            // The warehouse list is bound before the row check, so the combo is filled even for a
            // number that does not exist yet.
            cmbRepository.DataSource = StockSql.Table("SELECT cID, cName FROM tblRepository");
            cmbRepository.DisplayMember = "cName";
            cmbRepository.ValueMember = "cID";
            // When no sheet is found, the controls keep their current values and CheckRepository
            // is not changed.
            if (m_dtHead.Rows.Count == 0) return;
            DataRow r = m_dtHead.Rows[0];
            dtpDate.Value = Convert.ToDateTime(r["dDate"]);
            cmbRepository.SelectedValue = Convert.ToInt32(r["cRepositoryID"]);
            lbUser.Text = Convert.ToString(r["cUserName"]);
            tbDes.Text = Convert.ToString(r["cMemo"]);
            // SetProductValue reads book stock for this warehouse, so the header must be loaded
            // before product lines are filled.
            AppCache.CheckRepository = Convert.ToString(r["cRepositoryID"]);
        }

        /// <summary>
        /// 表头行;未读出时其单号为空
        /// </summary>
        public CheckSetHeadRow GetFirstRow()
        {
            // With no header row the number is "", and CheckSetLines.Load then asks for lines of
            // sheet "", normally getting none.
            return new CheckSetHeadRow(m_dtHead.Rows.Count == 0 ? "" : Convert.ToString(m_dtHead.Rows[0]["cID"]));
        }
    }

    /// <summary>
    /// 盘点单表头行
    /// </summary>
    public class CheckSetHeadRow
    {
        public CheckSetHeadRow(string id)
        {
            cID = id;
        }

        /// <summary>
        /// 单号
        /// </summary>
        public string cID { get; private set; }
    }

    /// <summary>
    /// 盘点明细:网格自己的行(不经数据绑定),各列按 DataPropertyName 对应
    /// cBarCode、cID、cName、cUnit、cStockCount、cCheckCount、cDiffer
    /// </summary>
    public class CheckSetLines
    {
        /// <summary>
        /// This order fixes both the column order of GetTable and which cells Merge may fill. The
        /// grid needs one column per name in its DataPropertyName.
        /// </summary>
        private static readonly string[] s_fields = { "cBarCode", "cID", "cName", "cUnit", "cStockCount", "cCheckCount", "cDiffer" };
        private readonly DataGridView m_grid;

        public CheckSetLines(DataGridView grid)
        {
            m_grid = grid;
        }

        private IEnumerable<DataGridViewRow> Lines
        {
            // Leaves out the grid's new-row placeholder, which is not a real line; removing it
            // would make the grid throw.
            get { return m_grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow); }
        }

        private DataGridViewCell Cell(DataGridViewRow row, string field)
        {
            // First throws InvalidOperationException when no column carries that DataPropertyName.
            return row.Cells.Cast<DataGridViewCell>().First(c => c.OwningColumn.DataPropertyName == field);
        }

        /// <summary>
        /// 各行为表(列同上)
        /// </summary>
        public DataTable GetTable()
        {
            DataTable dt = new DataTable();
            foreach (string field in s_fields) dt.Columns.Add(field, typeof(object));
            foreach (DataGridViewRow row in Lines)
            {
                // An empty cell becomes DBNull so that the row can be added to the DataTable.
                dt.Rows.Add(s_fields.Select(f => Cell(row, f).Value ?? DBNull.Value).ToArray());
            }
            return dt;
        }

        public void Clear()
        {
            // Copies the rows first, because removing from the grid while still enumerating its
            // rows would break the enumeration.
            foreach (DataGridViewRow row in Lines.ToList()) m_grid.Rows.Remove(row);
        }

        /// <summary>
        /// 加入表中各行(按同名列)
        /// </summary>
        public void Merge(DataTable dt)
        {
            foreach (DataRow src in dt.Rows)
            {
                DataGridViewRow row = m_grid.Rows[m_grid.Rows.Add()];
                // Only the fields that are also columns of dt are written; the other cells of the
                // new row stay empty.
                foreach (string field in s_fields.Where(f => dt.Columns.Contains(f)))
                {
                    Cell(row, field).Value = src[field];
                }
            }
        }

        /// <summary>
        /// 加一空行(数量为 0)
        /// </summary>
        public void AddTRow(string barcode)
        {
            DataGridViewRow row = m_grid.Rows[m_grid.Rows.Add()];
            Cell(row, "cBarCode").Value = barcode;
            // The three quantities start at decimal zero, the same type SetProductValue writes.
            Cell(row, "cStockCount").Value = 0m;
            Cell(row, "cCheckCount").Value = 0m;
            Cell(row, "cDiffer").Value = 0m;
        }

        public void Delete(int index)
        {
            // The index counts grid rows; the new-row placeholder cannot be removed this way.
            m_grid.Rows.RemoveAt(index);
        }

        /// <summary>
        /// 第 index 行填为编码 barcode 的在用产品,账面数为其在盘点仓库的库存,盘点数先同账面数
        /// </summary>
        public void SetProductValue(int index, string barcode)
        {
            // Book stock is the sum of Stkin − Stkout over undeleted StkFin rows of the counted
            // warehouse, or 0 when there are none: rows 10/3 and 5/0 give 12. Only products with
            // cBeStop = 1 match, and a null barcode is searched as "".
            DataTable dt = StockSql.Table(@"SELECT v.cID, v.cBarCode, v.cName, v.cUnit,
                    (SELECT ISNULL(SUM(s.Stkin - s.Stkout), 0) FROM StkFin s JOIN Repository r ON r.StkID = s.STKID
                     WHERE s.ProID = v.cID AND r.RepositoryID = @repository AND ISNULL(s.DeleteTag, '0') = '0') AS cStockCount
                FROM VW_ReportProductInfo v WHERE v.cBarCode = @code AND v.cBeStop = 1", "@repository", AppCache.CheckRepository, "@code", barcode ?? "");
            if (dt.Rows.Count == 0)
            {
                // The row at index is left untouched when the code is unknown.
                throw new InvalidOperationException("商品编码不存在:" + barcode);
            }
            DataRow src = dt.Rows[0];
            DataGridViewRow row = m_grid.Rows[index];
            // Quantities are shown without trailing zeros (5.00 as 5): the form reads a counted
            // quantity as a whole number.
            decimal stock = decimal.Parse(Convert.ToDecimal(src["cStockCount"]).ToString("0.####"));
            // With "0.####", 12.50 becomes 12.5 and 1.23456 becomes 1.2346, so at most four
            // decimals reach the grid.
            foreach (string field in new[] { "cBarCode", "cID", "cName", "cUnit" })
            {
                SetValue(row, field, src[field]);
            }
            SetValue(row, "cStockCount", stock);
            // The counted quantity starts equal to the book quantity, so the difference starts at
            // 0.
            SetValue(row, "cCheckCount", stock);
            SetValue(row, "cDiffer", 0m);
        }

        /// <summary>
        /// 值不同时才写入:写入会引起网格的 CellValueChanged,窗体在编码改变时又来填这一行
        /// </summary>
        private void SetValue(DataGridViewRow row, string field, object value)
        {
            DataGridViewCell cell = Cell(row, field);
            // Compares text forms, so 5 and 5m count as equal and no write happens. This stops
            // CellValueChanged from firing again for an unchanged value.
            if (Convert.ToString(cell.Value) != Convert.ToString(value))
            {
                cell.Value = value;
            }
        }

        /// <summary>
        /// 读出盘点单的明细
        /// </summary>
        public void Load(CheckSetHead head)
        {
            // Clearing first keeps a repeated Load from adding the lines twice. The LEFT JOIN
            // keeps lines whose product row is gone, leaving their code and name empty, and
            // iSortID fixes their order.
            Clear();
            Merge(StockSql.Table(@"SELECT c.BM AS cBarCode, b.cProductsID AS cID, c.NAME AS cName, b.cUnit, b.fStockCount AS cStockCount,
                    b.fCheckCount AS cCheckCount, b.fDiffer AS cDiffer
                FROM tblProductCheckSetBody b LEFT JOIN Base_Cp c ON c.ID = b.cProductsID
                WHERE b.cProductCheckSetID = @id ORDER BY b.iSortID", "@id", head.GetFirstRow().cID));
        }
    }
}
