/*
 * The main windows' messages and phone list: reminder messages to customers (today's
 * appointments, today's birthdays) sent through the SMS gateway, each tried at most once a day
 * for the same appointment or customer, type, item and number, and every try written to the send
 * log with whether the gateway took it; and the store's employees with their phone numbers.
 * Templates take [客户名] (the customer's name) and [项目] (the appointment's item).
 */
using System;
using System.Data;
using WelteLor.DAL;
using WelteLor.Sms;

namespace WelteLor.BLL.MainForm
{
    public interface IMainMessageBLL
    {
        bool SendMessage(int refId, string name, string tel, string message, string item, string msgType);
        int SendOrderRemind(string template);
        int SendBirthdayRemind(string template);
        DataTable GetPhoneList();
        DataTable GetTodayOrderList(string ufd);
    }

    /// <summary>
    /// 主界面短信与通讯录
    /// </summary>
    public class MainMessageBLL : IMainMessageBLL
    {
        private readonly Sms_LogDAL m_dalSmsLog;
        private readonly IBase_YgDAL m_dalYg;

        public MainMessageBLL(Sms_LogDAL dalSmsLog, IBase_YgDAL dalYg)
        {
            m_dalSmsLog = dalSmsLog;
            m_dalYg = dalYg;
        }

        /// <summary>
        /// 发一条短信并记录。号码或内容为空、或当天已试发过时不发,返回是否已发送
        /// </summary>
        public bool SendMessage(int refId, string name, string tel, string message, string item, string msgType)
        {
            tel = (tel ?? "").Trim();
            if (tel.Length == 0 || string.IsNullOrEmpty(message)) return false;
            DateTime now = MyPubDAL.GetSystemDate();
            if (m_dalSmsLog.IsTried(refId, msgType, item ?? "", tel, now)) return false;
            string content = message.Replace("[客户名]", name ?? "").Replace("[项目]", item ?? "");
            string error;
            bool sent = SmsGateway.Send(tel, content, out error);
            m_dalSmsLog.Add(LoginUserInfo.Ufd, refId, name, tel, msgType, item ?? "", content,
                sent ? Sms_LogDAL.StateSent : Sms_LogDAL.StateNotSent, sent ? "" : error);
            return sent;
        }

        /// <summary>
        /// 给今天 8:00 以后未到店的预约发提醒,返回已发送条数
        /// </summary>
        public int SendOrderRemind(string template)
        {
            if (string.IsNullOrEmpty(template)) return 0;
            DateTime today = MyPubDAL.GetSystemDate().Date;
            int sent = 0;
            foreach (DataRow row in m_dalSmsLog.GetOrderList(today.AddHours(8), today.AddDays(1).AddSeconds(-1)).Rows)
            {
                string tel = Convert.ToString(row["ORDER_TEL"]);
                if (tel.Trim().Length == 0) tel = Convert.ToString(row["KH_MOB"]);
                if (SendMessage(Convert.ToInt32(row["i"]), Convert.ToString(row["KH_NAME"]), tel, template, Convert.ToString(row["ORDER_ITEM"]), "预约项目"))
                    sent++;
            }
            return sent;
        }

        /// <summary>
        /// 给今天生日的客户发祝福,返回已发送条数
        /// </summary>
        public int SendBirthdayRemind(string template)
        {
            if (string.IsNullOrEmpty(template)) return 0;
            int sent = 0;
            foreach (DataRow row in m_dalSmsLog.GetBirthdayList().Rows)
            {
                if (SendMessage(Convert.ToInt32(row["KH_ID"]), Convert.ToString(row["KH_NAME"]), Convert.ToString(row["KH_MOB"]), template, "生日", "生日"))
                    sent++;
            }
            return sent;
        }

        /// <summary>
        /// 门店今天未到店的预约
        /// </summary>
        public DataTable GetTodayOrderList(string ufd)
        {
            return m_dalSmsLog.GetDayOrderList(ufd, MyPubDAL.GetSystemDate());
        }

        /// <summary>
        /// 本店在职员工的编号、姓名和电话
        /// </summary>
        public DataTable GetPhoneList()
        {
            return m_dalYg.GetPhoneList(LoginUserInfo.Ufd);
        }
    }
}
