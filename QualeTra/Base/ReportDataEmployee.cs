/*
 * Builds the data for the employee sales report. Each static factory creates a new
 * ReportDataEmployee, turns the card-type code into a display label and formats the date range. It
 * then reads order detail lines, left-joined to their orders, whose product-name column equals
 * StrEmployee, and stores them in DtEmployee. The first returned row fills the header fields.
 * StrEmployee, BeginDate, EndDate and UserInfo are not declared here, so they come from
 * ReportDataBase and are read on the fresh instance.
 */
using Microsoft.Reporting.WinForms;
using System;
using System.Collections.Generic;
using System.Data;

namespace QualeTra.Base
{
    /// <summary>
    /// 员工销售订单报表
    /// </summary>
    public class ReportDataEmployee : ReportDataBase
    {
        /// <summary>
        /// Filled by every factory as BeginDate + " 至 " + EndDate, so it always contains the
        /// separator even when both dates are empty.
        /// </summary>
        public string StrDateTime;//选择的时间段
        /// <summary>
        /// Set from the order-id column of the first result row; stays null when the query returns
        /// nothing.
        /// </summary>
        public string StrSaleNo;//订单编号
        public string StrMembershipName;//会员名称
        public string StrCardNo;//会员卡号
        public string StrOpt;//操作员Loginid
        /// <summary>
        /// Every factory fills this with the product-money column of the first result row as text;
        /// nothing here computes a rate.
        /// </summary>
        public string StrPercentage;//销售提成比例

        /// <summary>
        /// Every factory sets this to 1.
        /// </summary>
        public int IFootLines;

        /// <summary>
        /// Every factory fills this from getStrIsShwoDetail as its last step.
        /// </summary>
        public string StrIsShwoDetail;//是否显示详细
        /// <summary>
        /// Holds a code when the factory reads it and a display label afterwards; the mapping is in
        /// GetCashierInstanceByDNO.
        /// </summary>
        public string StrCardType;//会员卡类型

        /// <summary>
        /// Detail rows for the selected employee. It stays null when the query returns null or zero
        /// rows, so a consumer must check it before binding.
        /// </summary>
        public System.Data.DataTable DtEmployee;


        #region 构造方法

        public ReportDataEmployee()
            : base()
        {
        }

        #endregion


        /// <summary>
        /// 读取数据源
        /// </summary>
        /// <returns></returns>
        public ReportDataSource GetDataSource_CountItemfo()
        {
            // The employee's detail rows; the table is null when the query found none.
            return new ReportDataSource("ReportDataSet_DataEmployee_DtEmployee", this.DtEmployee);
        }
        public List<ReportParameter> GetParametersList()
        {
            // Builds a new list on each call from the fields as they stand.
            List<ReportParameter> paramList = new List<ReportParameter>();
            paramList.Add(new ReportParameter("StrDateTime", StrDateTime));
            paramList.Add(new ReportParameter("StrSaleNo", StrSaleNo));
            paramList.Add(new ReportParameter("StrMembershipName", StrMembershipName));
            paramList.Add(new ReportParameter("StrCardNo", StrCardNo));
            paramList.Add(new ReportParameter("StrOpt", StrOpt));
            paramList.Add(new ReportParameter("StrPercentage", StrPercentage));
            paramList.Add(new ReportParameter("IFootLines", IFootLines.ToString()));
            paramList.Add(new ReportParameter("StrIsShwoDetail", StrIsShwoDetail));
            paramList.Add(new ReportParameter("StrCardType", StrCardType));
            return paramList;
        }


        public static ReportDataEmployee GetCashierInstanceByDNO(string strDNO)
        {
            ReportDataEmployee instance = new ReportDataEmployee();

            //构造查询条件
            #region 构造查询条件

            #region 卡类型
            if (instance.StrCardType == "0")
            {
                // Card-type mapping: "0" becomes 全部, "1" becomes 储蓄卡 and "2" becomes 计次卡. Any
                // other value, including null on a freshly built instance, falls to the final else
                // and becomes VIP卡.
                instance.StrCardType = "全部";
            }
            else if (instance.StrCardType == "1")
            {
                instance.StrCardType = "储蓄卡";
            }
            else if (instance.StrCardType == "2")
            {
                instance.StrCardType = "计次卡";
            }
            else
            {
                instance.StrCardType = "VIP卡";
            }

            #endregion
            // Uses the inherited BeginDate and EndDate as they stand on the new instance; no
            // formatting is applied.
            instance.StrDateTime = instance.BeginDate + " 至 " + instance.EndDate;

            // A null StrEmployee becomes "" through the + "" concatenation. Each single quote is
            // doubled, so a name such as ab'c is sent as 'ab''c' and stays one string literal.
            string strSelectEmployee = " where " + WxOrderDetailModel.Field_PRODUCTNAME + " = '" + (instance.StrEmployee + "").Replace("'", "''") + "'";
            // Selects five columns from detail table A, left-joined to order table B on the order
            // id. B adds no selected column, so the join only pairs rows.
            string sqlSelect2 = "SELECT A." + WxOrderDetailModel.Field_PRODUCTNAME + ",A." + WxOrderModel.Field_ORDERID + ",A." + WxOrderDetailModel.Field_PRODUCTNUMBER + ",A."
                + WxOrderDetailModel.Field_PRODUCTPRICE + ",A." + WxOrderDetailModel.Field_PRODUCTMONEY
                + " FROM " + WxOrderDetailModel.TABLE_NAME + " A LEFT JOIN " + WxOrderModel.TABLE_NAME
                + " B on A." + WxOrderDetailModel.Field_ORDERID + "=B." + WxOrderModel.Field_ORDERID + strSelectEmployee;
            // Runs synchronously through the shared SQLDirectOpt instance. The result is checked
            // for null as well as for zero rows before any field is touched.
            DataTable data_SelectEmployee = SQLDirectOpt.Instance.DtReadData(sqlSelect2);
            if (data_SelectEmployee != null && data_SelectEmployee.Rows.Count > 0)
            {
                instance.DtEmployee = data_SelectEmployee;
                #region Row 遍历每行的数据

                // Every row is visited, but only i == 0 sets the header fields. With three rows,
                // the sale number and money come from row 0, and rows 1 and 2 appear only through
                // DtEmployee.
                for (int i = 0; i < data_SelectEmployee.Rows.Count; i++)
                {
                    DataRow Row_DataTemp = data_SelectEmployee.Rows[i];
                    if (i == 0)
                    {
                        instance.StrSaleNo = makeSureString(Row_DataTemp[WxOrderModel.Field_ORDERID]);
                        // The operator is the logged-in user's Loginid, not a value from the row.
                        // It is set only when at least one row came back.
                        instance.StrOpt = instance.UserInfo.Loginid;
                        instance.StrPercentage = makeSureString(Row_DataTemp[WxOrderDetailModel.Field_PRODUCTMONEY]);
                    }
                }

                #endregion
            }

            instance.IFootLines = 1;

            // Runs after all query-based fields are set, whether or not rows were found.
            instance.StrIsShwoDetail = instance.getStrIsShwoDetail();
            #endregion

            return instance;
        }

        /// <summary>
        /// Runs the same steps as GetCashierInstanceByDNO, except that its where clause qualifies
        /// the product-name column with the alias a.
        /// </summary>
        public static ReportDataEmployee GetSaveInstanceByLogID(string strLogID)
        {
            ReportDataEmployee instance = new ReportDataEmployee();

            //构造查询条件
            #region 构造查询条件

            #region 卡类型
            if (instance.StrCardType == "0")
            {
                instance.StrCardType = "全部";
            }
            else if (instance.StrCardType == "1")
            {
                instance.StrCardType = "储蓄卡";
            }
            else if (instance.StrCardType == "2")
            {
                instance.StrCardType = "计次卡";
            }
            else
            {
                instance.StrCardType = "VIP卡";
            }

            #endregion
            instance.StrDateTime = instance.BeginDate + " 至 " + instance.EndDate;

            // The filter text is built inline here instead of in a separate variable, with the
            // same quote doubling and null-to-empty handling.
            string sqlSelect2 = "SELECT A." + WxOrderDetailModel.Field_PRODUCTNAME + ",A." + WxOrderModel.Field_ORDERID + ",A." + WxOrderDetailModel.Field_PRODUCTNUMBER + ",A."
                + WxOrderDetailModel.Field_PRODUCTPRICE + ",A." + WxOrderDetailModel.Field_PRODUCTMONEY
                + " FROM " + WxOrderDetailModel.TABLE_NAME + " A LEFT JOIN " + WxOrderModel.TABLE_NAME
                + " B on A." + WxOrderDetailModel.Field_ORDERID + "=B." + WxOrderModel.Field_ORDERID + " where a." + WxOrderDetailModel.Field_PRODUCTNAME + " = '" + (instance.StrEmployee + "").Replace("'", "''") + "'";
            DataTable data_SelectEmployee = SQLDirectOpt.Instance.DtReadData(sqlSelect2);
            if (data_SelectEmployee != null && data_SelectEmployee.Rows.Count > 0)
            {
                instance.DtEmployee = data_SelectEmployee;
                #region Row 遍历每行的数据

                // As in the cashier factory, only the first row feeds the header fields.
                for (int i = 0; i < data_SelectEmployee.Rows.Count; i++)
                {
                    DataRow Row_DataTemp = data_SelectEmployee.Rows[i];
                    if (i == 0)
                    {
                        instance.StrSaleNo = makeSureString(Row_DataTemp[WxOrderModel.Field_ORDERID]);
                        instance.StrOpt = instance.UserInfo.Loginid;
                        instance.StrPercentage = makeSureString(Row_DataTemp[WxOrderDetailModel.Field_PRODUCTMONEY]);
                    }
                }

                #endregion
            }

            instance.IFootLines = 1;

            instance.StrIsShwoDetail = instance.getStrIsShwoDetail();
            #endregion

            return instance;
        }

        /// <summary>
        /// Runs the same steps and the same query as GetSaveInstanceByLogID.
        /// </summary>
        public static ReportDataEmployee GetPackageInstanceByLogID(string strLogID)
        {
            ReportDataEmployee instance = new ReportDataEmployee();

            //构造查询条件
            #region 构造查询条件

            #region 卡类型
            if (instance.StrCardType == "0")
            {
                instance.StrCardType = "全部";
            }
            else if (instance.StrCardType == "1")
            {
                instance.StrCardType = "储蓄卡";
            }
            else if (instance.StrCardType == "2")
            {
                instance.StrCardType = "计次卡";
            }
            else
            {
                instance.StrCardType = "VIP卡";
            }

            #endregion
            instance.StrDateTime = instance.BeginDate + " 至 " + instance.EndDate;

            // Same detail query as the other factories, filtered on a. plus the product-name
            // column.
            string sqlSelect2 = "SELECT A." + WxOrderDetailModel.Field_PRODUCTNAME + ",A." + WxOrderModel.Field_ORDERID + ",A." + WxOrderDetailModel.Field_PRODUCTNUMBER + ",A."
                + WxOrderDetailModel.Field_PRODUCTPRICE + ",A." + WxOrderDetailModel.Field_PRODUCTMONEY
                + " FROM " + WxOrderDetailModel.TABLE_NAME + " A LEFT JOIN " + WxOrderModel.TABLE_NAME
                + " B on A." + WxOrderDetailModel.Field_ORDERID + "=B." + WxOrderModel.Field_ORDERID + " where a." + WxOrderDetailModel.Field_PRODUCTNAME + " = '" + (instance.StrEmployee + "").Replace("'", "''") + "'";
            DataTable data_SelectEmployee = SQLDirectOpt.Instance.DtReadData(sqlSelect2);
            if (data_SelectEmployee != null && data_SelectEmployee.Rows.Count > 0)
            {
                instance.DtEmployee = data_SelectEmployee;
                #region Row 遍历每行的数据

                for (int i = 0; i < data_SelectEmployee.Rows.Count; i++)
                {
                    DataRow Row_DataTemp = data_SelectEmployee.Rows[i];
                    if (i == 0)
                    {
                        instance.StrSaleNo = makeSureString(Row_DataTemp[WxOrderModel.Field_ORDERID]);
                        instance.StrOpt = instance.UserInfo.Loginid;
                        instance.StrPercentage = makeSureString(Row_DataTemp[WxOrderDetailModel.Field_PRODUCTMONEY]);
                    }
                }

                #endregion
            }

            instance.IFootLines = 1;

            instance.StrIsShwoDetail = instance.getStrIsShwoDetail();
            #endregion

            return instance;
        }

        /// <summary>
        /// Runs the same steps and the same query as GetSaveInstanceByLogID.
        /// </summary>
        public static ReportDataEmployee GetRepaymentInstanceByLogID(string strLogID)
        {
            ReportDataEmployee instance = new ReportDataEmployee();

            //构造查询条件
            #region 构造查询条件

            #region 卡类型
            if (instance.StrCardType == "0")
            {
                instance.StrCardType = "全部";
            }
            else if (instance.StrCardType == "1")
            {
                instance.StrCardType = "储蓄卡";
            }
            else if (instance.StrCardType == "2")
            {
                instance.StrCardType = "计次卡";
            }
            else
            {
                instance.StrCardType = "VIP卡";
            }

            #endregion
            instance.StrDateTime = instance.BeginDate + " 至 " + instance.EndDate;

            // Same query text apart from spacing, so results match the other factories for the
            // same StrEmployee.
            string sqlSelect2 = "SELECT A." + WxOrderDetailModel.Field_PRODUCTNAME + ",A." + WxOrderModel.Field_ORDERID + ",A."+ WxOrderDetailModel.Field_PRODUCTNUMBER + ",A."
                + WxOrderDetailModel.Field_PRODUCTPRICE + ",A." + WxOrderDetailModel.Field_PRODUCTMONEY
                + " FROM " + WxOrderDetailModel.TABLE_NAME + " A LEFT JOIN " + WxOrderModel.TABLE_NAME
                + " B on A." + WxOrderDetailModel.Field_ORDERID + "=B." + WxOrderModel.Field_ORDERID + " where a." + WxOrderDetailModel.Field_PRODUCTNAME + " = '" + (instance.StrEmployee + "").Replace("'", "''") + "'";
            DataTable data_SelectEmployee = SQLDirectOpt.Instance.DtReadData(sqlSelect2);
            if (data_SelectEmployee != null && data_SelectEmployee.Rows.Count > 0)
            {
                instance.DtEmployee = data_SelectEmployee;
                #region Row 遍历每行的数据

                for (int i = 0; i < data_SelectEmployee.Rows.Count; i++)
                {
                    DataRow Row_DataTemp = data_SelectEmployee.Rows[i];
                    if (i == 0)
                    {
                        instance.StrSaleNo = makeSureString(Row_DataTemp[WxOrderModel.Field_ORDERID]);
                        instance.StrOpt = instance.UserInfo.Loginid;
                        instance.StrPercentage = makeSureString(Row_DataTemp[WxOrderDetailModel.Field_PRODUCTMONEY]);
                    }
                }

                #endregion
            }

            // The footer line count is fixed at 1 regardless of how many rows were read.
            instance.IFootLines = 1;

            instance.StrIsShwoDetail = instance.getStrIsShwoDetail();
            #endregion

            return instance;
        }
        
    }
}
