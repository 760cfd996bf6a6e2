using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using QualeTra.Forms;
using WelteLor.DAL;
using Xunit;

namespace QualeTra.Tests
{
    [Collection("Database")]
    public class StockTests : IClassFixture<DatabaseFixture>
    {
        private const string AdminID = "6f1c2a5e-0d3b-4c7a-9e21-5b8d4f0a7c13";

        public StockTests()
        {
            LoginUserInfo.UserID = AdminID;
            LoginUserInfo.UserName = "admin";
            LoginUserInfo.Ufd = "001";
        }

        private static int Execute(string sql)
        {
            using (IDbConnection conn = new DALHelper().OpenConnection())
            using (IDbCommand cmd = conn.CreateCommand())
            {
                cmd.CommandText = sql;
                return cmd.ExecuteNonQuery();
            }
        }

        private static decimal Scalar(string sql)
        {
            using (IDbConnection conn = new DALHelper().OpenConnection())
            using (IDbCommand cmd = conn.CreateCommand())
            {
                cmd.CommandText = sql;
                object o = cmd.ExecuteScalar();
                return o == null || o == DBNull.Value ? 0 : Convert.ToDecimal(o);
            }
        }

        private static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private static void Click(object form, string handler)
        {
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
        }

        private static decimal Stock(string proID)
        {
            return Scalar("SELECT SUM(Stkin - Stkout) FROM StkFin WHERE ProID = '" + proID + "' AND DeleteTag = 0");
        }

        // Goods out as the form saves it: a ticked line of product number 1 (picked as the picker
        // returns it), 4 pieces, lowers the product's stock by 4 in the store's warehouse.
        [Fact]
        public void GoodsOutLowersTheStock()
        {
            Execute("INSERT INTO Base_Cp (ID, BM, NAME, DW, FJJ, DeleteTag) VALUES ('out-a', 'O1', '洗发水', '瓶', 30, '0')");
            Execute("INSERT INTO StkFin (ProID, STKID, Stkin, Stkout, DeleteTag) VALUES ('out-a', 'Stk001', 10, 0, 0)");
            int no = (int)Scalar("SELECT CP_NO FROM Base_Cp WHERE ID = 'out-a'");
            using (ProductOutSetForm form = new ProductOutSetForm())
            {
                DataGridView grid = Field<DataGridView>(form, "dgDatas");
                Click(form, "tsbAdd_Click");
                DataGridViewRow row = grid.Rows[grid.Rows.Count - 1];
                row.Cells[TableNames.CommCheck].Value = true;
                row.Cells[TableNames.StoreProductOut + "Code"].Value = "O1";
                row.Cells[TableNames.StoreProductOut + "ProductsID"].Value = no;
                row.Cells[TableNames.StoreProductOut + "Money"].Value = 30m;
                row.Cells[TableNames.StoreProductOut + "Count"].Value = 4;
                Click(form, "gbtnOK_Click");
            }
            Assert.Equal(6m, Stock("out-a"));
        }
    }
}
