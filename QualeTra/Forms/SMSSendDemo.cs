/*
 * The single window's background message sender (_MainForm_Single.dwSendMsg_DoWork creates it on
 * its worker once a minute, hidden, and closes it). Creating it sends what the store's SMS
 * settings switch on: the reminder of today's appointments with the chosen template and the
 * birthday greeting, through IMainMessageBLL, which writes each try to SMS_SEND_LOG.
 */
using System.Windows.Forms;
using WelteLor.BLL.MainForm;
using WelteLor.Common;
using WelteLor.DAL.Factory;

namespace WelteLor.Forms.SMSSendCommon
{
    /// <summary>
    /// 短信发送
    /// </summary>
    public class SMSSendDemo : Form
    {
        private int m_iSent;

        public SMSSendDemo()
        {
            Text = "短信发送";
            IMainMessageBLL bll = BLLCreator.Create<IMainMessageBLL>();
            SmsConfig sms = Instance.StoreConfig.SMS;
            if (sms.OrderRemindType > 0)
                m_iSent += bll.SendOrderRemind(sms.OrderTemplate(sms.OrderRemindType));
            if (sms.IsSendBirthday)
                m_iSent += bll.SendBirthdayRemind(sms.ContentBirthday);
        }

        /// <summary>
        /// 本次发送成功的条数
        /// </summary>
        public int SentCount
        {
            get { return m_iSent; }
        }
    }
}
