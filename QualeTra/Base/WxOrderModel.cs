/*
 * Table and column names of the sale orders that the employee sales slip reads: an order is a
 * document of TemSale, its lines are the rows of TemSaleItem (see schema.sql, reports section).
 */
namespace QualeTra.Base
{
    public static class WxOrderModel
    {
        public const string TABLE_NAME = "TemSale";
        public const string Field_ORDERID = "SaleNo";
    }

    public static class WxOrderDetailModel
    {
        public const string TABLE_NAME = "TemSaleItem";
        public const string Field_ORDERID = "SaleNo";
        public const string Field_PRODUCTNAME = "ItemName";
        public const string Field_PRODUCTNUMBER = "Qty";
        public const string Field_PRODUCTPRICE = "Price";
        public const string Field_PRODUCTMONEY = "Amount";
    }
}
