/*
 * The stock slips (入库单 of ProductInSetForm, 出库单 of ProductOutSetForm): the saved document's
 * print data, read through ProductPrintsPresenter, as a ReportDataCommon table (one row a line)
 * with the document's number, warehouse, type, time and operator in its captions, shown in
 * ReportViewForm, from where it is printed.
 */
using System.Collections.Generic;
using System.Data;
using WelteLor.DTO.ProductManagement;

namespace QualeTra.Base
{
    /// <summary>
    /// 出入库单打印
    /// </summary>
    public static class StockSlip
    {
        /// <summary>
        /// 入库单
        /// </summary>
        public static ReportDataCommon InData(ProductPrintsInDTO dto)
        {
            DataTable dt = Table("供应商");
            foreach (ProductPrintsInDTO.Items item in dto.Details)
            {
                dt.Rows.Add(item.Name, item.Unit, item.Price, item.Count, item.Sum, item.Supplier);
            }
            return Data("入库单 " + dto.DNO, dto, dto.OptType, dt);
        }

        /// <summary>
        /// 出库单
        /// </summary>
        public static ReportDataCommon OutData(ProductPrintsOutDTO dto)
        {
            DataTable dt = Table("经手人");
            foreach (ProductPrintsOutDTO.Items item in dto.Details)
            {
                dt.Rows.Add(item.Name, item.Unit, item.Price, item.Count, item.Sum, dto.User);
            }
            return Data("出库单 " + dto.DNO, dto, dto.OptType, dt);
        }

        /// <summary>
        /// 在报表窗口显示(可打印)
        /// </summary>
        public static void Show(ReportDataCommon data)
        {
            new ReportOpt(PrintersTypeEnum.Common, data, true).PrintOrShow();
        }

        private static DataTable Table(string strLastColumn)
        {
            DataTable dt = new DataTable("ReportDataCommon");
            foreach (string strColumn in new List<string> { "名称", "单位", "单价", "数量", "金额", strLastColumn })
            {
                dt.Columns.Add(strColumn);
            }
            return dt;
        }

        private static ReportDataCommon Data(string strTitle, ProductPrintsBaseDTO dto, string strType, DataTable dt)
        {
            ReportDataCommon data = new ReportDataCommon();
            data.StrTitle = strTitle;
            data.StrQryInfo = "仓库:" + dto.RepertoryName + "  类型:" + strType + "  说明:" + dto.Des;
            data.StrDateTime = dto.OptTime;
            data.StrOpt = dto.OptMan;
            data.IFootLines = 1;
            data.DtData = dt;
            return data;
        }
    }
}
