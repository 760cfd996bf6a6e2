/*
 * The front desk's reception data around the cashier: the appointments of a day (KH_ORDER) and a
 * new one, a new customer without a card (a Base_kh row), the beds and hand numbers in use (the
 * open bills), and the products of the settled bills to be handed over (the pick-up list).
 */
using System;
using System.Data;
using Dapper;

namespace WelteLor.DAL
{
    public interface IXs_ReceiptDAL
    {
        /// <summary>
        /// 门店某天的预约
        /// </summary>
        DataTable GetOrders(DateTime day);

        /// <summary>
        /// 新增预约，返回其ID
        /// </summary>
        int AddOrder(string customerID, string name, string tel, DateTime time, string item);

        /// <summary>
        /// 新增没有卡的客户，返回其ID
        /// </summary>
        string AddCustomer(string name, string tel, string sex);

        /// <summary>
        /// 在用的手牌/床位：未结的收银单
        /// </summary>
        DataTable GetOpenBills();

        /// <summary>
        /// 时间段内结清的收银单中的产品(提货单)
        /// </summary>
        DataTable GetProductLines(DateTime begin, DateTime end);
    }

    public class Xs_ReceiptDAL : BaseDAL, IXs_ReceiptDAL
    {
        protected override string TableName
        {
            get { return null; }
        }

        private DataTable Table(string name, string sql, object param)
        {
            DataTable dt = new DataTable(name);
            dt.Load(conn.ExecuteReader(sql, param));
            return dt;
        }

        public DataTable GetOrders(DateTime day)
        {
            return Table("Orders", @"SELECT o.ID, o.KH_NAME, o.ORDER_TEL, o.ORDER_TIME, o.ORDER_ITEM, o.STATE FROM KH_ORDER o
                WHERE o.UFD = @ufd AND o.ORDER_TIME >= @day AND o.ORDER_TIME < @next ORDER BY o.ORDER_TIME",
                new { ufd = Ufd, day = day.Date, next = day.Date.AddDays(1) });
        }

        public int AddOrder(string customerID, string name, string tel, DateTime time, string item)
        {
            return conn.ExecuteScalar<int>(@"INSERT INTO KH_ORDER (UFD, KH_ID, KH_NAME, ORDER_TEL, ORDER_TIME, ORDER_ITEM, STATE)
                VALUES (@ufd, @customerID, @name, @tel, @time, @item, 0); SELECT @@IDENTITY",
                new { ufd = Ufd, customerID = customerID ?? "", name, tel, time, item });
        }

        public string AddCustomer(string name, string tel, string sex)
        {
            string id = Guid.NewGuid().ToString();
            conn.Execute(@"INSERT INTO Base_kh (ID, GUID, UFD, NAME, MOB, SEX, DeleteTag, UPID, UPTIME)
                VALUES (@id, @id, @ufd, @name, @tel, @sex, 0, @user, @now)",
                new { id, ufd = Ufd, name, tel, sex, user = Operator, now = ModifyDate });
            return id;
        }

        public DataTable GetOpenBills()
        {
            return Table("Beds", @"SELECT d.shipping_no AS HAND_NO, d.dno AS DNO, d.cus_code AS CUS_CODE, d.date AS BEGIN_TIME,
                    d.sum_money AS SUM_MONEY, d.qty AS ITEM_NUM
                FROM jxc_dan d WHERE d.type = 'TLT' AND d.flag = 'V' AND d.ufd = @ufd ORDER BY d.date", new { ufd = Ufd });
        }

        public DataTable GetProductLines(DateTime begin, DateTime end)
        {
            return Table("Products", @"SELECT d.dno AS DNO, d.date AS SALE_DATE, d.cus_code AS CUS_CODE, c.ITEM_NAME, c.QTY, c.AMOUNT
                FROM jxc_dan d INNER JOIN Jxc_Cps c ON c.DNO = d.dno
                WHERE d.type = 'TLT' AND d.flag = 'Y' AND c.ITEM_TYPE = '0' AND d.date >= @begin AND d.date < @end
                ORDER BY d.date, c.PX", new { begin = begin.Date, end = end.Date.AddDays(1) });
        }
    }
}
