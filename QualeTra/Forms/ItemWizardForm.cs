/*
 * The pickers that the package form (MembershipSetForm) opens to add services and products:
 * ServiceItemWizardForm lists the service items (Base_Fw) and ProductWizardForm the products
 * (Base_Cp) that are not deleted, filtered by code or name, each with a tick column. OK closes with
 * DialogResult.OK and GetResult gives the ticked rows in the grid's order.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WelteLor.Controls;
using WelteLor.DAL;
using WelteLor.DTO.BaseInfo;

namespace QualeTra.Forms
{
    /// <summary>
    /// 项目选择(勾选后确定)
    /// </summary>
    public abstract class ItemWizardForm<T> : Form where T : class
    {
        /// <summary>
        /// Passed to GetItems as the row cap, so a search only ever sees the first 1000 rows the
        /// data layer returns.
        /// </summary>
        private const int MaxRows = 1000;

        private JYTextBox tbQry;
        private JY1Button gbtnQry;
        private DataGridView dgItems;
        private DataGridViewCheckBoxColumn cCheck;
        private JY1Button gbtnOK;
        private JY1Button gbtnExit;
        /// <summary>
        /// Holds the items in the same order as the grid rows, so GetResult can map a row index
        /// straight back to its item.
        /// </summary>
        private List<T> m_items = new List<T>();

        protected ItemWizardForm(string strCaption)
        {
            InitializeComponent();
            this.Text = strCaption;
            this.Shown += (s, e) => Query();
        }

        /// <summary>
        /// 按编码或名称查询未删除的项目(关键字为空时为全部)
        /// </summary>
        protected abstract List<T> GetItems(string strKey, int nMaxRows);

        /// <summary>
        /// 列: 属性名与标题
        /// </summary>
        protected abstract string[][] ItemColumns { get; }

        /// <summary>
        /// 勾选的项目
        /// </summary>
        public List<T> GetResult()
        {
            // Convert.ToBoolean turns a never-ticked (null) cell into false. The OK button calls
            // EndEdit before closing so that a tick still being edited is committed before this
            // runs.
            List<T> result = new List<T>();
            foreach (DataGridViewRow row in this.dgItems.Rows)
            {
                if (Convert.ToBoolean(row.Cells[this.cCheck.Name].Value))
                {
                    result.Add(this.m_items[row.Index]);
                }
            }
            return result;
        }

        private void Query()
        {
            // A null list from GetItems becomes empty, so the grid is cleared rather than left
            // with stale rows.
            this.m_items = GetItems(this.tbQry.Text.Trim(), MaxRows) ?? new List<T>();
            this.dgItems.Rows.Clear();
            foreach (T item in this.m_items)
            {
                // Builds each row as false for the tick column, followed by the values of the
                // properties named in ItemColumns, in order. Each first entry must therefore name
                // a public property of T.
                object[] values = new object[] { false }.Concat(ItemColumns.Select(c => typeof(T).GetProperty(c[0]).GetValue(item, null))).ToArray();
                this.dgItems.Rows.Add(values);
            }
        }

        /// <summary>
        /// Runs from the base constructor and reads ItemColumns, so an override must not depend on
        /// fields set by the derived constructor. Columns.Count - 2 picks the middle item column to
        /// fill the width: with the tick column plus three item columns, that is index 2, the name
        /// column.
        /// </summary>
        private void InitializeComponent()
        {
            this.tbQry = new JYTextBox();
            this.gbtnQry = new JY1Button();
            this.dgItems = new DataGridView();
            this.cCheck = new DataGridViewCheckBoxColumn();
            this.gbtnOK = new JY1Button();
            this.gbtnExit = new JY1Button();
            Label lQry = new Label();
            Panel pnlTop = new Panel();
            Panel pnlBottom = new Panel();
            ((System.ComponentModel.ISupportInitialize)(this.dgItems)).BeginInit();
            this.SuspendLayout();

            lQry.Text = "编码或名称：";
            lQry.AutoSize = true;
            lQry.Location = new Point(10, 12);
            this.tbQry.Location = new Point(90, 8);
            this.tbQry.Size = new Size(200, 21);
            this.tbQry.Name = "tbQry";
            this.gbtnQry.Location = new Point(300, 6);
            this.gbtnQry.Size = new Size(70, 25);
            this.gbtnQry.Name = "gbtnQry";
            this.gbtnQry.Text = "查询";
            this.gbtnQry.Click += (s, e) => Query();
            pnlTop.Controls.AddRange(new Control[] { lQry, this.tbQry, this.gbtnQry });
            pnlTop.Dock = DockStyle.Top;
            pnlTop.Height = 38;

            this.cCheck.Name = "cCheck";
            this.cCheck.HeaderText = "选择";
            this.cCheck.Width = 50;
            this.dgItems.Columns.Add(this.cCheck);
            foreach (string[] col in ItemColumns)
            {
                DataGridViewTextBoxColumn c = new DataGridViewTextBoxColumn();
                c.Name = "c" + col[0];
                c.HeaderText = col[1];
                c.ReadOnly = true;
                this.dgItems.Columns.Add(c);
            }
            this.dgItems.Columns[this.dgItems.Columns.Count - 2].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dgItems.Name = "dgItems";
            this.dgItems.Dock = DockStyle.Fill;
            this.dgItems.AllowUserToAddRows = false;
            this.dgItems.AllowUserToDeleteRows = false;
            this.dgItems.RowHeadersVisible = false;
            this.dgItems.BackgroundColor = SystemColors.Window;

            this.gbtnOK.Location = new Point(300, 10);
            this.gbtnOK.Size = new Size(80, 28);
            this.gbtnOK.Name = "gbtnOK";
            this.gbtnOK.Text = "确定";
            this.gbtnOK.Click += (s, e) => { this.dgItems.EndEdit(); this.DialogResult = DialogResult.OK; this.Close(); };
            this.gbtnExit.Location = new Point(390, 10);
            this.gbtnExit.Size = new Size(80, 28);
            this.gbtnExit.Name = "gbtnExit";
            this.gbtnExit.Text = "退出";
            this.gbtnExit.Click += (s, e) => this.Close();
            pnlBottom.Controls.AddRange(new Control[] { this.gbtnOK, this.gbtnExit });
            pnlBottom.Dock = DockStyle.Bottom;
            pnlBottom.Height = 48;

            this.ClientSize = new Size(480, 420);
            this.Controls.Add(this.dgItems);
            this.Controls.Add(pnlTop);
            this.Controls.Add(pnlBottom);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.dgItems)).EndInit();
            this.ResumeLayout(false);
        }
    }

    /// <summary>
    /// 服务项目选择
    /// </summary>
    public class ServiceItemWizardForm : ItemWizardForm<SrvItemListDTO>
    {
        public ServiceItemWizardForm() : base("选择服务项目") { }

        protected override string[][] ItemColumns
        {
            get { return new[] { new[] { "BM", "编码" }, new[] { "MC", "服务项目" }, new[] { "DJ", "价格" } }; }
        }

        protected override List<SrvItemListDTO> GetItems(string strKey, int nMaxRows)
        {
            // Fetches page 1 with an empty query argument and stopped items excluded. The keyword
            // filter then runs in memory, so it only covers those first nMaxRows rows.
            SrvItemListQryArg arg = new SrvItemListQryArg("");
            arg.IsShowDel = false;
            List<SrvItemListDTO> items = new Base_FwDAL().GetSrvsForList(arg, 1, nMaxRows).Data ?? new List<SrvItemListDTO>();
            // Appending "" turns a null code or name into an empty string. The match is a
            // case-sensitive substring test on code or name, and an empty key keeps every row.
            return items.Where(o => strKey.Length == 0 || (o.BM + "").Contains(strKey) || (o.MC + "").Contains(strKey)).ToList();
        }
    }

    /// <summary>
    /// 产品选择
    /// </summary>
    public class ProductWizardForm : ItemWizardForm<ProductListDTO>
    {
        public ProductWizardForm() : base("选择产品") { }

        protected override string[][] ItemColumns
        {
            get { return new[] { new[] { "BM", "编码" }, new[] { "NAME", "产品名称" }, new[] { "FJG", "价格" } }; }
        }

        protected override List<ProductListDTO> GetItems(string strKey, int nMaxRows)
        {
            ProductListQryArg arg = new ProductListQryArg("");
            arg.IsShowDel = false;
            // This follows the same flow as the service picker: one unfiltered page of active
            // products, with the keyword matched afterwards against BM and NAME.
            List<ProductListDTO> items = new Base_CpDAL().GetCPsForList(arg, 1, nMaxRows).Data ?? new List<ProductListDTO>();
            return items.Where(o => strKey.Length == 0 || (o.BM + "").Contains(strKey) || (o.NAME + "").Contains(strKey)).ToList();
        }
    }
}
