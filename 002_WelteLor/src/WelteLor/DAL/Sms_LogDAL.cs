/*
 * The reminder-message log SMS_SEND_LOG (one row per message tried: the appointment or customer
 * number it was for, the type and item, the text, and whether the gateway took it) and the lists
 * the reminders are sent from: today's appointments (sewOrderRb) and today's birthdays
 * (SendMessageKH_OutBirthday).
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
