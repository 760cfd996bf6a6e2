/*
 * The product lines of a stock document (in, out, transfer, check) for printing, from Jxc_Cps
 * (DNO document number, PX line order, ProID = Base_Cp.ID, QTY, PRICE, AMOUNT, CjID = Base_Cj.ID
 * supplier, OLD_QTY book stock of a check line). Names and units come from Base_Cp.
 */
using System.Collections.Generic;
using System.Linq;
using Dapper;
using WelteLor.DTO.ProductManagement;

namespace WelteLor.DAL
{
    /// <summary>
    /// 产品单据打印数据
    /// </summary>
    public class Jxc_CpsDAL : BaseDAL, IJxc_CpsDAL
    {
        private const string Lines = @"SELECT c.NAME AS Name, c.DW AS Unit, d.PRICE AS Price, d.QTY AS Count, d.AMOUNT AS Sum,
            j.Name AS Supplier, d.OLD_QTY AS OldCount, d.QTY AS CheckCount
            FROM Jxc_Cps d LEFT JOIN Base_Cp c ON c.ID=d.ProID LEFT JOIN Base_Cj j ON j.ID=d.CjID
            WHERE d.DNO=@dno ORDER BY d.PX";

        protected override string TableName
        {
            get { return "Jxc_Cps"; }
        }

        public IList<ProductPrintsInDTO.Items> GetPrintProInItems(string dno)
        {
            return conn.Query<ProductPrintsInDTO.Items>(Lines, new { dno }).ToList();
        }

        public IList<ProductPrintsOutDTO.Items> GetPrintProOutItems(string dno)
        {
            return conn.Query<ProductPrintsOutDTO.Items>(Lines, new { dno }).ToList();
        }

        public IList<ProductPrintsAllocateDTO.Items> GetPrintProAllocateItems(string dno)
        {
            return conn.Query<ProductPrintsAllocateDTO.Items>(Lines, new { dno }).ToList();
        }

        public IList<ProductPrintsCheckDTO.Items> GetPrintProCheckItems(string dno)
        {
            return conn.Query<ProductPrintsCheckDTO.Items>(Lines, new { dno }).ToList();
        }
    }
}
