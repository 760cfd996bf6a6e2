/*
 * 盘点入出: each product's stock and its movements in a period, from the stock ledger through the
 * stock business object: stock at the start, goods in, goods out, stock-take gains and losses,
 * other movements (sales) and stock at the end, beside the product's lower limit. The period is
 * this month until changed; 查询 reads it again.
 */
using System;
using System.Windows.Forms;
using WelteLor.BLL.ProductManagement;
using WelteLor.DAL.Factory;

namespace QualeTra.Forms
{
    /// <summary>
    /// 盘点入出
    /// </summary>
    public partial class ProductStockListForm : Form
    {
        private readonly IProductStockBLL m_bll = BLLCreator.Create<IProductStockBLL>();

        public ProductStockListForm()
        {
            InitializeComponent();
            this.dtpBegin.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            this.dtpEnd.Value = DateTime.Today;
            DataInit();
        }

        private void DataInit()
        {
            this.dgDatas.DataSource = m_bll.GetStockList(this.dtpBegin.Value, this.dtpEnd.Value);
        }

        private void gbtnQry_Click(object sender, EventArgs e)
        {
            if (this.dtpEnd.Value.Date < this.dtpBegin.Value.Date)
            {
                MessageBox.Show("结束日期不能早于开始日期!", "提示");
                return;
            }
            DataInit();
        }

        private void tsbExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                this.Close();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
