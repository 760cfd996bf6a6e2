/*
 * The product picker of the stock forms. Opened with SelectFormType.Products and a warehouse, it
 * lists the products in use with their stock in that warehouse; the chosen rows come back in
 * ReturnValue1 as a data set whose columns the goods-out form reads (TableNames.ProProducts +
 * Barcode / Unit / ID / Money, FullName, TableNames.CommCount). Made with no arguments it only
 * carries a list to choose from (lsSelect) and a warehouse (workData) to ProductSelectForm. The
 * box above the grid filters the rows by code or name; Enter or a double click takes the row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using QualeTra.Base;

namespace QualeTra.Forms
{
    /// <summary>
    /// 选择窗体的种类
    /// </summary>
    public enum SelectFormType
    {
        /// <summary>
        /// 仓库中的产品
        /// </summary>
        Products
    }

    /// <summary>
    /// 选择产品
    /// </summary>
    public partial class SelectForm : Form
    {
        /// <summary>
        /// 调用方记下的行(选择后定位用)
        /// </summary>
        public static int MProduct;

        private DataTable m_dtData;

        public SelectForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 选择仓库中的产品
        /// </summary>
        /// <param name="type">种类</param>
        /// <param name="strRepositoryID">仓库(Repository.RepositoryID)</param>
        /// <param name="bMultiSelect">可否多选</param>
        public SelectForm(SelectFormType type, string strRepositoryID, bool bMultiSelect)
            : this()
        {
            this.dgDatas.MultiSelect = bMultiSelect;
            string p = TableNames.ProProducts;
            BindData(StockSql.Table(string.Format(@"SELECT c.BM AS {0}{1}, c.NAME AS FullName, c.DW AS {0}Unit,
                    ISNULL(c.FJJ, 0) AS {0}Money,
                    (SELECT ISNULL(SUM(s.Stkin - s.Stkout), 0) FROM StkFin s JOIN Repository r ON r.StkID = s.STKID
                     WHERE s.ProID = c.ID AND r.RepositoryID = @repository AND ISNULL(s.DeleteTag, '0') = '0') AS {2},
                    c.CP_NO AS {0}{3}
                FROM Base_Cp c WHERE c.DeleteTag = '0' ORDER BY c.BM", p, FieldNames.Barcode, TableNames.CommCount, FieldNames.ID),
                "@repository", strRepositoryID),
                new[] { "编码", "名称", "单位", "单价", "库存" }, p + FieldNames.ID);
        }

        /// <summary>
        /// 可选项
        /// </summary>
        public List<SelectItem> lsSelect { get; set; }

        /// <summary>
        /// 工作数据(仓库)
        /// </summary>
        public object workData { get; set; }

        /// <summary>
        /// 选中的行(数据集的第一个表)
        /// </summary>
        public object ReturnValue1 { get; private set; }

        /// <summary>
        /// 绑定可选的行;captions 为各列标题
        /// </summary>
        protected void BindData(DataTable dt, string[] captions, params string[] hidden)
        {
            m_dtData = dt;
            this.dgDatas.DataBindingComplete += (s, e) =>
            {
                foreach (DataGridViewColumn col in this.dgDatas.Columns)
                {
                    col.HeaderText = col.Index < captions.Length ? captions[col.Index] : col.HeaderText;
                    col.Visible = Array.IndexOf(hidden, col.Name) < 0;
                }
            };
            this.dgDatas.DataSource = dt;
        }

        /// <summary>
        /// 取选中的行;无选中时为 false
        /// </summary>
        protected virtual bool TakeSelection()
        {
            List<DataRow> rows = this.dgDatas.SelectedRows.Cast<DataGridViewRow>()
                .Where(r => r.DataBoundItem != null).OrderBy(r => r.Index)
                .Select(r => ((DataRowView)r.DataBoundItem).Row).ToList();
            if (rows.Count == 0 && this.dgDatas.CurrentRow != null && this.dgDatas.CurrentRow.DataBoundItem != null)
            {
                rows.Add(((DataRowView)this.dgDatas.CurrentRow.DataBoundItem).Row);
            }
            if (rows.Count == 0)
            {
                return false;
            }
            DataTable dt = m_dtData.Clone();
            foreach (DataRow r in rows)
            {
                dt.ImportRow(r);
            }
            DataSet ds = new DataSet();
            ds.Tables.Add(dt);
            ReturnValue1 = ds;
            return true;
        }

        private void tbQry_TextChanged(object sender, EventArgs e)
        {
            if (m_dtData == null || m_dtData.Columns.Count < 2)
            {
                return;
            }
            string strText = this.tbQry.Text.Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]").Replace("*", "[*]");
            m_dtData.DefaultView.RowFilter = strText.Length == 0 ? "" : string.Format("[{0}] LIKE '%{2}%' OR [{1}] LIKE '%{2}%'",
                m_dtData.Columns[0].ColumnName, m_dtData.Columns[1].ColumnName, strText);
        }

        private void gbtnOK_Click(object sender, EventArgs e)
        {
            if (TakeSelection())
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        private void gbtnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void dgDatas_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                gbtnOK_Click(sender, e);
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Enter)
            {
                gbtnOK_Click(this, EventArgs.Empty);
                return true;
            }
            if (keyData == Keys.Escape)
            {
                gbtnCancel_Click(this, EventArgs.Empty);
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
