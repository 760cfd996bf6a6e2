/*
 * Presenter of the single-store main window. It answers the reminder counts that the window's
 * per-second refresh asks for, each from the matching IMainSingleBLL reminder, parsed to an int
 * (an empty or non-numeric answer counts as 0); it sends the reminder messages that the store's
 * SMS settings switch on, and gives the staff phone list, through IMainMessageBLL.
 */
using System.Data;
using WelteLor.BLL.MainForm;
using WelteLor.Common;

namespace WelteLor.Presenter.Main
{
    /// <summary>
    /// 单店主界面控制器
    /// </summary>
    public class SinglePresenter
    {
        private IMainSingleView m_view;
        private IMainSingleBLL m_bll;
        private IMainMessageBLL m_bllMessage;

        /// <summary>
        /// 初始化单店主界面控制器
        /// </summary>
        /// <param name="view">单店主界面视图</param>
        /// <param name="bll">主界面提醒业务</param>
        /// <param name="bllMessage">短信与通讯录业务</param>
        public SinglePresenter(IMainSingleView view, IMainSingleBLL bll, IMainMessageBLL bllMessage)
        {
            m_view = view;
            m_bll = bll;
            m_bllMessage = bllMessage;
        }

        /// <summary>
        /// 计时服务待结算数目
        /// </summary>
        public int GetDDDZDW_UNCLEAR()
        {
            return ToCount(m_bll.GetRemindCountUnClear());
        }

        /// <summary>
        /// 在途库存数目
        /// </summary>
        public int GetInInventroy()
        {
            return ToCount(m_bll.GetRemindCountInventory());
        }

        /// <summary>
        /// 预约回访数目
        /// </summary>
        public int GetRevisitTime()
        {
            return ToCount(m_bll.GetRemindCountRevisit());
        }

        /// <summary>
        /// 客户生日数目
        /// </summary>
        public int GetKHBirthday()
        {
            return ToCount(m_bll.GetRemindCountKhBirthday());
        }

        /// <summary>
        /// 车辆保养提醒数目
        /// </summary>
        public int GetCarRemind()
        {
            return ToCount(m_bll.GetRemindCar());
        }

        /// <summary>
        /// 欠款数目
        /// </summary>
        public int GetIousBase()
        {
            return ToCount(m_bll.GetRemindCountDebt());
        }

        /// <summary>
        /// 预约到店提醒数目
        /// </summary>
        public frmMessageSendSql PromptMessages()
        {
            return new frmMessageSendSql(ToCount(m_bll.GetRemindCountOrder()));
        }

        /// <summary>
        /// 预约短信:按门店设置的提醒类型给今天的预约发提醒,返回已发送条数
        /// </summary>
        public int UpdateSendLog()
        {
            SmsConfig sms = Instance.StoreConfig.SMS;
            return sms.OrderRemindType > 0 ? m_bllMessage.SendOrderRemind(sms.OrderTemplate(sms.OrderRemindType)) : 0;
        }

        /// <summary>
        /// 生日短信:门店开启时给今天生日的客户发祝福,返回已发送条数
        /// </summary>
        public int UpdateSENDBirthday_LOG()
        {
            SmsConfig sms = Instance.StoreConfig.SMS;
            return sms.IsSendBirthday ? m_bllMessage.SendBirthdayRemind(sms.ContentBirthday) : 0;
        }

        /// <summary>
        /// 员工电话列表(编号、姓名、电话)
        /// </summary>
        public DataTable GetPhoneList()
        {
            return m_bllMessage.GetPhoneList();
        }

        private static int ToCount(string strCount)
        {
            int iCount;
            return int.TryParse(strCount, out iCount) ? iCount : 0;
        }
    }
}
