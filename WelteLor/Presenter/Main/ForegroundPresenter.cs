/*
 * Presenter of the foreground (chain front desk) main window. UpdateRemindCount pushes the seven
 * reminder counts from IMainForegroudBLL into the view; InitializeFromShown loads the reminder
 * switches from the app settings ("1" or "true" turns a badge on) and takes the first counts.
 * SendMessage has the view send the reminder messages that the store's SMS settings switch on; the
 * view's rows go out one by one through SendSms. The staff phone list comes from IMainMessageBLL.
 */
using System.Configuration;
using WelteLor.BLL.MainForm;
using WelteLor.Common;

namespace WelteLor.Presenter.Main
{
    /// <summary>
    /// 前台主界面控制器
    /// </summary>
    public class ForegroundPresenter
    {
        private IMainForegroundView m_view;
        private IMainForegroudBLL m_bll;
        private IMainMessageBLL m_bllMessage;

        /// <summary>
        /// 初始化前台主界面控制器
        /// </summary>
        /// <param name="view">前台主界面视图</param>
        /// <param name="bll">主界面提醒业务</param>
        /// <param name="bllMessage">短信与通讯录业务</param>
        public ForegroundPresenter(IMainForegroundView view, IMainForegroudBLL bll, IMainMessageBLL bllMessage)
        {
            m_view = view;
            m_bll = bll;
            m_bllMessage = bllMessage;
        }

        /// <summary>
        /// 窗体显示后初始化:提醒开关与提醒数目
        /// </summary>
        public void InitializeFromShown()
        {
            m_view.IsRemindUnClear = RemindSwitch("IsRemindUnClear");
            m_view.IsRemindOrder = RemindSwitch("IsRemindOrder");
            m_view.IsRemindKhBirthday = RemindSwitch("IsRemindKhBirthday");
            m_view.IsRemindDebt = RemindSwitch("IsRemindHyDebt");
            m_view.IsRemindInventory = RemindSwitch("IsRemindInInventory");
            m_view.IsRemindRevisit = RemindSwitch("IsRemindRevisit");
            m_view.IsRemindCar = RemindSwitch("IsRemindCar");
            UpdateRemindCount();
            UpdatePhoneList();
        }

        /// <summary>
        /// 更新提醒数目
        /// </summary>
        public void UpdateRemindCount()
        {
            m_view.RemindCountUnClear = m_bll.GetRemindCountUnClear();
            m_view.RemindCountOrder = m_bll.GetRemindCountOrder();
            m_view.RemindCountDebt = m_bll.GetRemindCountDebt();
            m_view.RemindCountKhBirthday = m_bll.GetRemindCountKhBirthday();
            m_view.RemindCountInInventroy = m_bll.GetRemindCountInventory();
            m_view.RemindCountRevisit = m_bll.GetRemindCountRevisit();
            m_view.RemindCountCar = m_bll.GetRemindCar();
        }

        /// <summary>
        /// 更新员工电话列表
        /// </summary>
        public void UpdatePhoneList()
        {
            m_view.PhoneList = m_bllMessage.GetPhoneList();
        }

        /// <summary>
        /// 后台发送预约与生日短信:门店设置开启的提醒交给界面逐条发送
        /// </summary>
        public void SendMessage()
        {
            SmsConfig sms = Instance.StoreConfig.SMS;
            if (sms.OrderRemindType > 0)
                m_view.SendOrderRemind(sms.OrderRemindType);
            if (sms.IsSendBirthday)
                m_view.SendBirthdayRemind();
        }

        /// <summary>
        /// 发一条提醒短信,返回是否已发送
        /// </summary>
        public bool SendSms(int refId, string name, string tel, string message, string item, string msgType)
        {
            return m_bllMessage.SendMessage(refId, name, tel, message, item, msgType);
        }

        /// <summary>
        /// "1" or "true" (any case) in the app settings turns a reminder on, and the view gets "1";
        /// anything else, or a missing key, gives "0".
        /// </summary>
        private static string RemindSwitch(string strKey)
        {
            string strValue = ConfigurationManager.AppSettings[strKey];
            return (strValue == "1" || string.Equals(strValue, "true", System.StringComparison.OrdinalIgnoreCase)) ? "1" : "0";
        }
    }
}
