/*
 * The helpers the goods-in form (ProductInSetForm) names from the code base it was written on,
 * joined to this program: DataBaseHelper fills data sets and makes document numbers, DwModule's
 * SuperManager gives the logged-in user (LoginUserInfo) and runs statements, GetSet reads the
 * products to pick from and a picked product's row for a warehouse, and ProComBoxItem is a combo
 * item that carries an ID (the supplier's) in info3. Products are picked by their number
 * (Base_Cp.CP_NO); a warehouse's stock is its StkFin rows (Repository.StkID).
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using QualeTra.Base;
using WelteLor.DAL;

namespace WelteLor.Api
{
    /// <summary>
    /// 数据库帮助
    /// </summary>
    public static class DataBaseHelper
    {
        /// <summary>
        /// 查询为数据集(一个表)
        /// </summary>
        public static DataSet FillData(string sql)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(StockSql.Table(sql));
            return ds;
        }

        /// <summary>
        /// 单号:前缀 + 类型 + 单据日期(yyyyMMdd) + 制单时刻(HHmmssfff),如 YBADJ20260801142530123
        /// </summary>
        public static string CreateDocID(string prefix, string type, DateTime date)
        {
            return prefix + type + date.ToString("yyyyMMdd") + DateTime.Now.ToString("HHmmssfff");
        }
    }
}

namespace DwModule
{
    /// <summary>
    /// 当前用户与数据执行
    /// </summary>
    public static class SuperManager
    {
        private static readonly DataProvider s_provider = new DataProvider();

        /// <summary>
        /// 登录用户
        /// </summary>
        public static OnlineUser OnlineUserInfo
        {
            get { return new OnlineUser(LoginUserInfo.UserName); }
        }

        /// <summary>
        /// 数据执行
        /// </summary>
        public static DataProvider DataProvider
        {
            get { return s_provider; }
        }
    }

    /// <summary>
    /// 登录用户
    /// </summary>
    public class OnlineUser
    {
        public OnlineUser(string userName)
        {
            UserName = userName;
        }

        /// <summary>
        /// 登录名
        /// </summary>
        public string UserName { get; private set; }
    }

    /// <summary>
    /// 数据执行
    /// </summary>
    public class DataProvider
    {
        /// <summary>
        /// 执行语句,参数为 名称,值 成对给出;返回影响行数
        /// </summary>
        public int excuteSql(string sql, params object[] nameValuePairs)
        {
            return StockSql.Execute(null, sql, nameValuePairs);
        }
    }
}

namespace WelteLor.Common
{
    /// <summary>
    /// 下拉项:显示文字,info3 为其ID
    /// </summary>
    public class ProComBoxItem
    {
        public ProComBoxItem(string text, string info3)
        {
            Text = text;
            this.info3 = info3;
        }

        public string Text { get; private set; }

        public string info3 { get; private set; }

        public override string ToString()
        {
            return Text;
        }
    }
}

namespace QualeTra.Forms
{
    /// <summary>
    /// 可选的一项:产品编号(CP_NO)、编码、名称、单位
    /// </summary>
    public class SelectItem
    {
        public SelectItem(int id, string code, string name, string unit)
        {
            ID = id;
            Code = code;
            Name = name;
            Unit = unit;
        }

        public int ID { get; private set; }

        public string Code { get; private set; }

        public string Name { get; private set; }

        public string Unit { get; private set; }
    }

    /// <summary>
    /// 入库选产品的数据
    /// </summary>
    public static class GetSet
    {
        /// <summary>
        /// [0] 可选的产品(List&lt;SelectItem&gt;),[1] 选中的名称、[2] 选中的编号(由选择窗体填入)
        /// </summary>
        public static object[] GetProductData()
        {
            List<SelectItem> items = StockSql.Table("SELECT CP_NO, BM, NAME, DW FROM Base_Cp WHERE DeleteTag = '0' ORDER BY BM")
                .Rows.Cast<DataRow>()
                .Select(r => new SelectItem(Convert.ToInt32(r["CP_NO"]), Convert.ToString(r["BM"]), Convert.ToString(r["NAME"]), Convert.ToString(r["DW"])))
                .ToList();
            return new object[] { items, new List<string>(), new List<int>() };
        }

        /// <summary>
        /// 仓库中的一个产品:idGoods(编号)、ID、productcode、Name、Unit、Price(进价)、Stock(该仓库存)
        /// </summary>
        public static DataTable GetInventByConditionProduct(int repositoryID, int productNo)
        {
            return StockSql.Table(@"SELECT c.CP_NO AS idGoods, c.ID, c.BM AS productcode, c.NAME AS Name, c.DW AS Unit,
                    ISNULL(c.FJJ, 0) AS Price,
                    (SELECT ISNULL(SUM(s.Stkin - s.Stkout), 0) FROM StkFin s JOIN Repository r ON r.StkID = s.STKID
                     WHERE s.ProID = c.ID AND r.RepositoryID = @repository AND ISNULL(s.DeleteTag, '0') = '0') AS Stock
                FROM Base_Cp c WHERE c.CP_NO = @no AND c.DeleteTag = '0'", "@repository", repositoryID, "@no", productNo);
        }
    }
}
