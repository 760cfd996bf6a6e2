/*
 * The store's appointments (KH_ORDER): a member booked at a time with an employee for a service
 * item. The list of a period (by the member's card number, name or phone and by state), one
 * appointment, booking and changing one, setting its state (arrived, cancelled), whether an
 * employee is already booked at that time, and the open appointments of the days the appointment
 * reminder covers (its count is the 预约 badge); the service items one can book.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dapper;
using WelteLor.DTO;
using WelteLor.DTO.CustomerSrv;

namespace WelteLor.DAL
{
    /// <summary>
    /// The implementation takes the store from its ufd argument when reading, and from the base
    /// class's Ufd when booking.
    /// </summary>
    public interface IKh_OrderDAL
    {
        List<OrderDTO> GetOrders(OrderQry qry, string ufd);
        OrderDTO GetOrder(int id);
        int AddOrder(OrderDTO dto);
        bool UpdateOrder(OrderDTO dto);
        bool SetState(int id, int state);
        /// <summary>
        /// 从今天起 days 天内未到店的预约
        /// </summary>
        List<RemindDTO> GetRemindList(string ufd, int days);
        /// <summary>
        /// 可预约的服务项目(未下架):值为ID,文本为编码和名称
        /// </summary>
        IList<ILookupDTO> GetSrvItems();
    }

    /// <summary>
    /// 预约管理
    /// </summary>
    public class Kh_OrderDAL : BaseDAL, IKh_OrderDAL
    {
        protected override string TableName
        {
            get { return "KH_ORDER"; }
        }

        /// <summary>
        /// Name and phone are taken from the appointment itself, and only the card number comes
        /// through the member join. A booking without a member row still lists, with a null card
        /// number, and an empty item for a null ORDER_ITEM.
        /// </summary>
        private const string OrderSelect = @"SELECT o.ID, o.KH_ID, k.CARDNO, o.KH_NAME, o.ORDER_TEL, o.ORDER_TIME, o.YG_ID, ISNULL(y.NAME,'') AS YG_NAME,
                o.SRV_ID, ISNULL(o.ORDER_ITEM,'') AS ORDER_ITEM, o.MEMO, o.STATE
            FROM KH_ORDER o LEFT JOIN Base_kh k ON k.ID = o.KH_ID LEFT JOIN base_yg y ON y.ID = o.YG_ID ";

        /// <summary>
        /// A negative qry.State returns every state. The key matches the card number, the booked
        /// name or the booked phone. The end date is inclusive through the next-midnight bound, and
        /// results run from the earliest time.
        /// </summary>
        public List<OrderDTO> GetOrders(OrderQry qry, string ufd)
        {
            string key = (qry.Key ?? "").Trim();
            return conn.Query<OrderDTO>(OrderSelect + @"WHERE o.UFD = @ufd AND o.ORDER_TIME >= @begin AND o.ORDER_TIME < @end
                AND (@state < 0 OR o.STATE = @state)
                AND (@key = '' OR k.CARDNO LIKE @like OR o.KH_NAME LIKE @like OR o.ORDER_TEL LIKE @like)
                ORDER BY o.ORDER_TIME, o.ID",
                new { ufd, begin = qry.BeginDate.Date, end = qry.EndDate.Date.AddDays(1), state = qry.State, key, like = "%" + key + "%" }).ToList();
        }

        /// <summary>
        /// Returns null when no appointment has this ID.
        /// </summary>
        public OrderDTO GetOrder(int id)
        {
            return conn.Query<OrderDTO>(OrderSelect + "WHERE o.ID = @id", new { id }).FirstOrDefault();
        }

        public int AddOrder(OrderDTO dto)
        {
            conn.Execute(@"INSERT INTO KH_ORDER (UFD, KH_ID, KH_NAME, ORDER_TEL, ORDER_TIME, ORDER_ITEM, STATE, YG_ID, SRV_ID, MEMO, CREATE_BY, CREATE_TIME)
                VALUES (@ufd, @KH_ID, @KH_NAME, @ORDER_TEL, @ORDER_TIME, @ORDER_ITEM, 0, @YG_ID, @SRV_ID, @MEMO, @user, @now)",
                new { ufd = Ufd, dto.KH_ID, dto.KH_NAME, dto.ORDER_TEL, dto.ORDER_TIME, dto.ORDER_ITEM, dto.YG_ID, dto.SRV_ID, dto.MEMO, user = LoginUserInfo.UserName, now = ModifyDate });
            return conn.ExecuteScalar<int>("SELECT @@IDENTITY");
        }

        /// <summary>
        /// Only an open appointment (STATE 0) can be edited. Once it is marked arrived or
        /// cancelled, the update matches nothing and returns false.
        /// </summary>
        public bool UpdateOrder(OrderDTO dto)
        {
            return conn.Execute(@"UPDATE KH_ORDER SET KH_ID = @KH_ID, KH_NAME = @KH_NAME, ORDER_TEL = @ORDER_TEL, ORDER_TIME = @ORDER_TIME,
                ORDER_ITEM = @ORDER_ITEM, YG_ID = @YG_ID, SRV_ID = @SRV_ID, MEMO = @MEMO WHERE ID = @ID AND STATE = 0",
                new { dto.ID, dto.KH_ID, dto.KH_NAME, dto.ORDER_TEL, dto.ORDER_TIME, dto.ORDER_ITEM, dto.YG_ID, dto.SRV_ID, dto.MEMO }) > 0;
        }

        /// <summary>
        /// Changes the state only from 0, so a state once set cannot be changed again. The state
        /// value itself is stored as given.
        /// </summary>
        public bool SetState(int id, int state)
        {
            return conn.Execute("UPDATE KH_ORDER SET STATE = @state WHERE ID = @id AND STATE = 0", new { id, state }) > 0;
        }

        /// <summary>
        /// Today is the date part of MyPubDAL.GetSystemDate. A days value below 1 is treated as 1,
        /// meaning today only. With days 3 and today 10 May, open appointments from 10 May to
        /// before 13 May are returned. VALUE is the number of days until each one (0 for today).
        /// MOB falls back to the member's mobile when the booking has no phone, and ITEM adds the
        /// employee's name in parentheses.
        /// </summary>
        public List<RemindDTO> GetRemindList(string ufd, int days)
        {
            DateTime today = MyPubDAL.GetSystemDate().Date;
            return conn.Query<RemindDTO>(@"SELECT o.KH_ID, k.CARDNO, o.KH_NAME,
                    CASE WHEN ISNULL(o.ORDER_TEL,'') = '' THEN ISNULL(k.MOB,'') ELSE o.ORDER_TEL END AS MOB,
                    o.ORDER_TIME AS REMIND_DATE, DATEDIFF(DAY, @today, o.ORDER_TIME) AS VALUE,
                    CONCAT(ISNULL(o.ORDER_ITEM,''), CASE WHEN y.NAME IS NULL THEN '' ELSE CONCAT(' (', y.NAME, ')') END) AS ITEM
                FROM KH_ORDER o LEFT JOIN Base_kh k ON k.ID = o.KH_ID LEFT JOIN base_yg y ON y.ID = o.YG_ID
                WHERE o.UFD = @ufd AND o.STATE = 0 AND o.ORDER_TIME >= @today AND o.ORDER_TIME < @to ORDER BY o.ORDER_TIME, o.ID",
                new { ufd, today, to = today.AddDays(Math.Max(days, 1)) }).ToList();
        }

        /// <summary>
        /// Items with DOWNFLAG other than 0 are left out. Each lookup's value is the ID as text,
        /// and its text is the code and name separated by a space, sorted by code.
        /// </summary>
        public IList<ILookupDTO> GetSrvItems()
        {
            return conn.Query("SELECT ID, BM, MC FROM Base_Fw WHERE DOWNFLAG = 0 ORDER BY BM")
                .Select(r => (ILookupDTO)new LookupDTO(Convert.ToString(r.ID), Convert.ToString(r.BM) + " " + Convert.ToString(r.MC))).ToList();
        }
    }
}
