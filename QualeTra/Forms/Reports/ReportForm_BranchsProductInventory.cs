/*
 * Filters stock turnover rows by up to two column and value pairs, then shows them in the grid one
 * page at a time with a totals message, or re-runs the same query unpaged for spreadsheet export
 * and printing. Each combo box holds a SQL column name as its value, and that name is spliced
 * straight into the WHERE text. The query button and the page-turn control both go through
 * DataQry, which hands select lists, the joined source and the filter to SqlHelper.GetQryTable.
 * The export and print links call DataInit_GetProItem instead, which repeats the same select and
 * joins in one statement, so a column change must be made in both places.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WelteLor.Common;
using WelteLor.DAS.FrameWork;
using MessageBoxHelper = QualeTra.MsgBox;

namespace QualeTra.Forms.Reports
{/// <summary>
/// 门店商品库存周转统计表
/// </summary>
    public partial class ReportForm_BranchsProductInventory : Form
    {
        /// <summary>
        /// Report name from the caller; it is passed to ExcelHelper.SaveSheet when exporting.
        /// </summary>
        private string m_strReprotName;
        /// <summary>
        /// 门店商品库存周转统计表构造函数
        /// </summary>
        public ReportForm_BranchsProductInventory(string strReportName)
        {
            InitializeComponent();
            m_strReprotName = strReportName;

            // Runs after InitializeComponent, because dgDatas is only created there.
            this.dgDatas.FillDataGrid(false);

            // DataInit leaves both combos on their first entry, so a query run before the user
            // changes them filters on c.ItemID.
            DataInit();
        }
        /// <summary>
        /// 界面数据初始化
        /// </summary>
        private void DataInit()
        {
            // Each combo is bound to a two-column table: "value" holds the column name used in the
            // SQL (c is the SmartProduct alias), and "text" holds the label the user sees.
            DataTable dtValue1 = new DataTable();
            dtValue1.Columns.Add("value");
            dtValue1.Columns.Add("text");

            DataRow drValue1_ItemID = dtValue1.NewRow();
            drValue1_ItemID[0] = "c.ItemID";
            drValue1_ItemID[1] ="品目编码";

            DataRow drValue1_ItemName = dtValue1.NewRow();
            drValue1_ItemName[0] = "c.ItemName";
            drValue1_ItemName[1] = "品目名称";

            dtValue1.Rows.Add(drValue1_ItemID);
            dtValue1.Rows.Add(drValue1_ItemName);

            cmbType1.FillDataTable(dtValue1, "value", "text");

            #region type2

            // A second table with the same two rows backs cmbType2, so both filters offer the same
            // columns.
            DataTable dtValue2 = new DataTable();
            dtValue2.Columns.Add("value");
            dtValue2.Columns.Add("text");

            DataRow drValue2_ItemID = dtValue2.NewRow();
            drValue2_ItemID[0] = "c.ItemID";
            drValue2_ItemID[1] = "品目编码";

            DataRow drValue2_ItemName = dtValue2.NewRow();
            drValue2_ItemName[0] = "c.ItemName";
            drValue2_ItemName[1] = "品目名称";

            dtValue2.Rows.Add(drValue2_ItemID);
            dtValue2.Rows.Add(drValue2_ItemName);

            cmbType2.FillDataTable(dtValue2, "value", "text");

            #endregion
            
            // Selecting an entry after binding means SelectedValue is already a column name when
            // the first query reads it.
            cmbType2.SelectedIndex = 0;
            cmbType1.SelectedIndex = 0;
        }

        /// <summary>
        /// 商品信息信息
        /// </summary>
        private DataTable DataInit_GetProItem()
        {
            // tbValue pairs with cmbType1 and textBox1 with cmbType2; single quotes are doubled so
            // the value fits inside a SQL string literal, e.g. O'Neil becomes O''Neil.
            string strItemID =Tools.GetStr(cmbType1.SelectedValue);
            string strValue1 =Tools.GetStr(tbValue.Text).Replace("'", "''");

            string strItemID2 = Tools.GetStr(cmbType2.SelectedValue);
            string strValue2 = Tools.GetStr(textBox1.Text).Replace("'", "''");

            string strSelect = "";
            // An empty box adds no condition, and two filled boxes add two ANDed exact-match
            // tests; for example, item code 1001 adds " and c.ItemID='1001'".
            if (strValue1 != "")
            {
                strSelect += " and "+strItemID + "='" + strValue1 + "'";
            }
         
            if (strValue2 != "")
            {
                strSelect += " and " + strItemID2 + "='" + strValue2 + "'";
            }

            // Subquery a sums StockPile rows with StockPileType=1 per branch and product, and
            // subquery b sums Report_SaleDetailed per branch and product. They are joined on both
            // keys, then to SmartProduct and Branch. Derived columns combine both sides: with
            // b.InstockPrice 500, InstockPriceEx 20 and SalePrice 400, PriceLoss is 500+20-400 =
            // 120. "where 1=1" lets each filter be appended starting with " and".
            string strSql = "select  distinct f.BranchID, f.BranchName,c.ItemID,"
                         +"c.ItemName,c.Color,c.Size,c.NCost,b.SaleNum,b.InstockNum,b.CheckoutNum,b.InstockPrice+a.InstockPriceEx as InstockPrice,b.CheckoutPrice,b.DisCount,b.InstockCost+a.InstockCostEx as instockCost,b.InstockPrice+a.InstockPriceEx-b.SalePrice as PriceLoss,b.InstockCost+a.InstockCostEx-b.SaleCost as CostLoss,a.InstockNum*c.NCost as NLoss,b.CheckoutPrice-b.SalePrice as asdf,((b.InstockPrice+a.InstockPriceEx-b.CheckoutPrice)/(a.InstockNum)) as DayWsTurnRate,(a.InstockNum/365) as DayCgTurnRate  from ("
                         + "select BranchID,ProductID,sum(InstockCostEx) as InstockCostEx,sum(InstockNum) as InstockNum,sum(InstockPriceEx) as InstockPriceEx from StockPile where StockPileType=1 group by BranchID,ProductID"
                         +") as a join ("
                         +"select BranchID,ProductID,sum(SaleNum) as SaleNum ,sum(InstockNum) as InstockNum,sum(CheckoutNum) as CheckoutNum,sum(InstockCost) as InstockCost,sum(InstockPrice) as InstockPrice,sum(CheckoutPrice) as CheckoutPrice,sum(DisCount) as DisCount,sum(SalePrice) as SalePrice,sum(SaleCost) as SaleCost from Report_SaleDetailed group by BranchID,ProductID"
                         + ") as b on a.BranchID=b.BranchID and a.ProductID=b.ProductID join "
                         + "SmartProduct as C on c.ItemID=b.ProductID join Branch as f on a.BranchID=f.BranchID where 1=1"+strSelect;


            // Returns every matching row, not one page, so export and print always cover the whole
            // filtered result.
            return Tools.GetDataTable(strSql);
        }
        /// <summary>
        /// 获取门店名称
        /// </summary>  
        private DataTable DataInit_GetBrahchAll()
        {
            Sys_BranchAllClass mySysBranchAllClass = new Sys_BranchAllClass();

            return mySysBranchAllClass.GetListSorted("BranchName,BranchID", "asc");
        }

        /// <summary>
        /// 查询门店信息
        /// </summary>
        private void btnQry_Click(object sender, EventArgs e)
        {
            // A new search starts at page 1 through the default iPageNum.
            this.DataQry(QryType.Normal);
        }
        /// <summary>
        /// Excel导出
        /// </summary>
        private void llExcelExport_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The query is run again instead of reading the grid, so the export takes its rows
            // from the current filter boxes rather than from the page on screen.
            DataTable dtDatas = DataInit_GetProItem();

            JYLib.ExcelHelper excelHelper = new JYLib.ExcelHelper();

            excelHelper.SaveSheet(this.dgDatas, this.m_strReprotName, dtDatas);
        }
        /// <summary>
        /// 打印
        /// </summary>
        private void llPrint_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DataTable dtData = DataInit_GetProItem();

            if (dtData != null)
            {
                // The report is fed the table's DataSet, so the table is named and moved into a
                // new DataSet. It is first removed from any DataSet it already belongs to, because
                // a DataTable can belong to only one DataSet and Add throws otherwise.
                dtData.TableName = "PrintView_ProductReportBranchsProductInventory";
                if (dtData.DataSet != null)
                {
                    dtData.DataSet.Tables.Remove(dtData);
                }
                new DataSet().Tables.Add(dtData);
            }

            // A null table still reaches PrintView, which checks for it.
            this.PrintView(dtData);
        }
        /// <summary>
        /// 打印
        /// </summary>
        private void PrintView(DataTable dtData)
        {
            // A null table and a table with zero rows both end here with a message, and no report
            // is opened.
            if (dtData == null || dtData.Rows.Count == 0)
            {
                MessageBoxHelper.Show("你还没有选中要打印的项");

                return;
            }

            // The arrays are matched by index: the single fill object is the DataSet built in
            // llPrint_LinkClicked, and no report parameters are sent.
            string[] strNames = new string[] { "productReportBranchsProductInventory" };
            string[] strFills = new string[] { "DataSet1" };
            object[] objFillDatas = new object[] { dtData.DataSet };
            object[] objReportPars = new object[] { };

            ReportHelper.ShowReport("QualeTra", "sale_Sale1.rdlc", strNames, strFills, objFillDatas, objReportPars);
        }
        /// <summary>
        /// 数据分页显示（同时会统计合计数据）
        /// </summary>
        private void DataQry(QryType emQryType, int iPageNum = 1)
        {
            // strSelectList1 repeats the select list of DataInit_GetProItem, and strSelectList2
            // wraps the same measures in sum(); both go to GetQryTable.
            string strSelectList1 = "  distinct f.BranchID, f.BranchName,c.ItemID,"
                         + "c.ItemName,c.Color,c.Size,c.NCost,b.SaleNum,b.InstockNum,b.CheckoutNum,b.InstockPrice+a.InstockPriceEx as InstockPrice,b.CheckoutPrice,b.DisCount,b.InstockCost+a.InstockCostEx as instockCost,b.InstockPrice+a.InstockPriceEx-b.SalePrice as PriceLoss,b.InstockCost+a.InstockCostEx-b.SaleCost as CostLoss,a.InstockNum*c.NCost as NLoss,b.CheckoutPrice-b.SalePrice as asdf,((b.InstockPrice+a.InstockPriceEx-b.CheckoutPrice)/(a.InstockNum)) as DayWsTurnRate,(a.InstockNum/365) as DayCgTurnRate ";

           string strSelectList2 = " distinct f.BranchID, f.BranchName,c.ItemID,"
                         + "c.ItemName,c.Color,c.Size,c.NCost,sum(b.SaleNum) as SaleNum,sum(b.InstockNum) as InstockNum,sum(b.CheckoutNum) as CheckoutNum,sum(b.InstockPrice+a.InstockPriceEx) as InstockPrice,sum(b.CheckoutPrice) ,sum(b.DisCount) as DisCount,sum(b.InstockCost+a.InstockCostEx) as InstockCost,sum(b.InstockPrice+a.InstockPriceEx-b.SalePrice) as PriceLoss,sum(b.InstockCost+a.InstockCostEx-b.SaleCost) as CostLoss,sum(a.InstockNum*c.NCost) as NLoss,sum(b.CheckoutPrice-b.SalePrice) as Asdf,sum((b.InstockPrice+a.InstockPriceEx-b.CheckoutPrice)/(a.InstockNum)) as DayWsTurnRate,sum(a.InstockNum/365) as DayCgTurnRate ";

            // Same joined source as DataInit_GetProItem, ending in "where 1=1" so that strSearch
            // can begin with " and".
            string strTableName = "("
                         + "select BranchID,ProductID,sum(InstockCostEx) as InstockCostEx,sum(InstockNum) as InstockNum,sum(InstockPriceEx) as InstockPriceEx from StockPile where StockPileType=1 group by BranchID,ProductID"
                         + ") as a join ("
                         + "select BranchID,ProductID,sum(SaleNum) as SaleNum ,sum(InstockNum) as InstockNum,sum(CheckoutNum) as CheckoutNum,sum(InstockCost) as InstockCost,sum(InstockPrice) as InstockPrice,sum(CheckoutPrice) as CheckoutPrice,sum(DisCount) as DisCount,sum(SalePrice) as SalePrice,sum(SaleCost) as SaleCost from Report_SaleDetailed group by BranchID,ProductID"
                         + ") as b on a.BranchID=b.BranchID and a.ProductID=b.ProductID join "
                         + "SmartProduct as C on c.ItemID=b.ProductID join Branch as f on a.BranchID=f.BranchID where 1=1";

            string strSearch = "";
            string strHJList = "";

            if (Tools.GetStr(tbValue.Text) != "")
            {
                strSearch += " and " + Tools.GetStr(cmbType1.SelectedValue) + "=" + "'" + Tools.GetStr(tbValue.Text).Replace("'", "''") + "'";
            }
         
            if (Tools.GetStr(textBox1.Text) != "")
            {
                strSearch += " and " + Tools.GetStr(cmbType2.SelectedValue) + "=" + "'" + Tools.GetStr(textBox1.Text).Replace("'", "''") + "'";
            }

            // Rows are ordered by BranchID, descending.
            string strOrder = " order by BranchID Desc";

            GetFromSQLWithPages(emQryType, strSelectList1, strSelectList2, strTableName, strSearch, strHJList, strOrder, iPageNum);
        }
        /// <summary>
        /// 分页查询数据
        /// </summary>
        private void GetFromSQLWithPages(QryType emQryType, string strSelectList1, string strSelectList2, string strTableName, string strSearch, string strHJList, string strOrder, int iPageNum)
        {
            Hashtable hashtable = SqlHelper.GetQryTable(this.ptPageInfo, emQryType, strSelectList1, strSelectList2, strTableName,
                strSearch, strHJList, strOrder, 97, iPageNum);

            // The Hashtable returns the rows under "QryTable" and the text for lbSum under "Msg".
            // If the entry is missing, the as cast yields null.
            DataTable dtData = hashtable["QryTable"] as DataTable;

            // On null, the grid and lbSum keep the previous result and only a message is shown.
            if (dtData == null)
            {
                MessageBoxHelper.Show("没有找到符合条件的数据");

                return;
                
            }
            else
            {

                this.dgDatas.FillDataTable(dtData, true);

                this.lbSum.Text = Tools.GetStr(hashtable["Msg"]);
            }
            
      
        }
        /// <summary>
        /// 分页事件
        /// </summary>
        private void ptPageInfo_PageTurnButton_LinkClicked(object sender, PageTurn.PageTurnButtonEventArgs e)
        {
            // The control supplies the target page in e.GoPageNum. The filter is rebuilt from the
            // current text boxes, so edited text takes effect on the next page turn even if the
            // query button was not pressed.
            this.DataQry(QryType.ClickLink, e.GoPageNum);
        }
    }
}
