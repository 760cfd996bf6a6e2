/*
 * Picks several products at once for the goods-in form: the SelectForm it is given carries the
 * products to choose from (lsSelect); the user ticks them, and OK adds each ticked product's name
 * and number (CP_NO) to the two lists the caller passed in.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace QualeTra.Forms
{
    /// <summary>
    /// 多选产品
    /// </summary>
    public class ProductSelectForm : SelectForm
    {
        private readonly List<string> m_lstNames;
        private readonly List<int> m_lstIDs;

        /// <param name="lstNames">选中产品的名称(填入)</param>
        /// <param name="lstIDs">选中产品的编号(填入)</param>
        /// <param name="selectForm">可选的产品</param>
        public ProductSelectForm(List<string> lstNames, List<int> lstIDs, SelectForm selectForm)
        {
            m_lstNames = lstNames;
            m_lstIDs = lstIDs;
            DataTable dt = new DataTable();
            dt.Columns.Add("Code");
            dt.Columns.Add("Name");
            dt.Columns.Add("Unit");
            dt.Columns.Add("Checked", typeof(bool));
            dt.Columns.Add("ID", typeof(int));
            foreach (SelectItem item in selectForm.lsSelect ?? new List<SelectItem>())
            {
                dt.Rows.Add(item.Code, item.Name, item.Unit, false, item.ID);
            }
            BindData(dt, new[] { "编码", "名称", "单位", "选择" }, "ID");
            this.dgDatas.ReadOnly = false;
            foreach (DataColumn col in dt.Columns)
            {
                col.ReadOnly = col.ColumnName != "Checked";
            }
            this.dgDatas.CellContentClick += (s, e) => this.dgDatas.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        protected override bool TakeSelection()
        {
            this.dgDatas.EndEdit();
            DataTable dt = (DataTable)this.dgDatas.DataSource;
            List<DataRow> rows = dt.Rows.Cast<DataRow>().Where(r => r["Checked"] is bool && (bool)r["Checked"]).ToList();
            if (rows.Count == 0)
            {
                MessageBox.Show("请选择产品！");
                return false;
            }
            foreach (DataRow r in rows)
            {
                m_lstNames.Add(r["Name"].ToString());
                m_lstIDs.Add((int)r["ID"]);
            }
            return true;
        }
    }
}
