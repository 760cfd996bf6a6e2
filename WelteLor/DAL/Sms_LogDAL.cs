/*
 * The reminder-message log SMS_SEND_LOG (one row per message tried: the appointment or customer
 * number it was for, the type and item, the text, and whether the gateway took it) and the lists
 * the reminders are sent from: today's appointments (sewOrderRb) and today's birthdays
 * (SendMessageKH_OutBirthday); and a store's open appointments of one day, which the
 * appointment reminder lists.
 */
using System;
using System.Data;
using System.Linq;
using Dapper;
using WelteLor.DB.Login;

namespace WelteLor.DAL
{
    public class Sms_LogDAL : BaseDAL
    {
        /// <summary>已发送</summary>
        public const int StateSent = 1;
        /// <summary>未发送</summary>
        public const int StateNotSent = 2;

        protected override string TableName
        {
            get { return "SMS_SEND_LOG"; }
        }

        /// <summary>
        /// 时间段内的预约(sewOrderRb)
        /// </summary>
        public DataTable GetOrderList(DateTime begin, DateTime end)
        {
            return FirstTable(LoginHelper.GetDataSet("sewOrderRb", begin.ToString("yyyy-MM-dd HH:mm:ss"), end.ToString("yyyy-MM-dd HH:mm:ss")));
        }

        /// <summary>
        /// 门店某天未到店的预约:单号、时间、客户、电话(预约电话,没有时为客户手机)、项目,按时间排列
        /// </summary>
        public DataTable GetDayOrderList(string ufd, DateTime day)
        {
            DataTable dt = new DataTable("KH_ORDER");
            using (var c = helper.OpenConnection())
            using (IDataReader reader = c.ExecuteReader(@"SELECT o.ID, o.ORDER_TIME, ISNULL(o.KH_NAME,'') AS KH_NAME,
                CASE WHEN ISNULL(o.ORDER_TEL,'')='' THEN ISNULL(k.MOB,'') ELSE o.ORDER_TEL END AS TEL, ISNULL(o.ORDER_ITEM,'') AS ORDER_ITEM
                FROM KH_ORDER o LEFT JOIN Base_kh k ON k.ID=o.KH_ID
                WHERE o.UFD=@ufd AND o.STATE=0 AND o.ORDER_TIME>=@from AND o.ORDER_TIME<@to ORDER BY o.ORDER_TIME",
                new { ufd, from = day.Date, to = day.Date.AddDays(1) }))
                dt.Load(reader);
            return dt;
        }

        /// <summary>
        /// 今天生日的客户(SendMessageKH_OutBirthday)
        /// </summary>
        public DataTable GetBirthdayList()
        {
            return FirstTable(LoginHelper.GetDataSet("SendMessageKH_OutBirthday"));
        }

        /// <summary>
        /// 当天是否已为该单号、类型、项目和号码试发过
        /// </summary>
        public bool IsTried(int refId, string msgType, string item, string tel, DateTime day)
        {
            using (var c = helper.OpenConnection())
            {
                return c.ExecuteScalar<int>(@"SELECT COUNT(*) FROM SMS_SEND_LOG WHERE REF_ID=@refId AND MSG_TYPE=@msgType
                    AND ITEM=@item AND TEL=@tel AND SEND_DATE>=@from AND SEND_DATE<@to",
                    new { refId, msgType, item, tel, from = day.Date, to = day.Date.AddDays(1) }) > 0;
            }
        }

        /// <summary>
        /// 记一条发送记录
        /// </summary>
        public void Add(string ufd, int refId, string name, string tel, string msgType, string item, string content, int state, string result)
        {
            using (var c = helper.OpenConnection())
            {
                c.Execute(@"INSERT INTO SMS_SEND_LOG (UFD, REF_ID, KH_NAME, TEL, MSG_TYPE, ITEM, CONTENT, SEND_DATE, SEND_STATE, SEND_RESULT)
                    VALUES (@ufd, @refId, @name, @tel, @msgType, @item, @content, GETDATE(), @state, @result)",
                    new { ufd, refId, name, tel, msgType, item, content, state, result });
            }
        }

        private static DataTable FirstTable(DataSet ds)
        {
            return ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable();
        }
    }
}
