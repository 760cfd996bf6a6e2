/*
 * Presenter of the foreground (chain front desk) main window. UpdateRemindCount pushes the seven
 * reminder counts from IMainForegroudBLL into the view; InitializeFromShown loads the reminder
 * switches from the app settings ("1" or "true" turns a badge on) and takes the first counts. The
 * BLL comes in through the constructor; while it is null (the main-form BLL is not built yet) every
 * count is "0".
 */
using System.Configuration;
using WelteLor.BLL.MainForm;

namespace WelteLor.Presenter.Main
{
    /// <summary>
    /// 前台主界面控制器
    /// </summary>
    public class ForegroundPresenter
    {
        private IMainForegroundView m_view;
        private IMainForegroudBLL m_bll;

        /// <summary>
        /// 初始化前台主界面控制器
        /// </summary>
        /// <param name="view">前台主界面视图</param>
        /// <param name="bll">主界面提醒业务</param>
        public ForegroundPresenter(IMainForegroundView view, IMainForegroudBLL bll)
        {
            m_view = view;
            m_bll = bll;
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
            if (m_bll == null)
            {
                m_view.RemindCountUnClear = "0";
                m_view.RemindCountOrder = "0";
                m_view.RemindCountDebt = "0";
                m_view.RemindCountKhBirthday = "0";
                m_view.RemindCountInInventroy = "0";
                m_view.RemindCountRevisit = "0";
                m_view.RemindCountCar = "0";
                return;
            }
            m_view.RemindCountUnClear = m_bll.GetRemindCountUnClear();
            m_view.RemindCountOrder = m_bll.GetRemindCountOrder();
            m_view.RemindCountDebt = m_bll.GetRemindCountDebt();
            m_view.RemindCountKhBirthday = m_bll.GetRemindCountKhBirthday();
            m_view.RemindCountInInventroy = m_bll.GetRemindCountInventory();
            m_view.RemindCountRevisit = m_bll.GetRemindCountRevisit();
            m_view.RemindCountCar = m_bll.GetRemindCar();
        }

        /// <summary>
        /// 更新员工电话列表。The employees' phone list is read through the employee DAL
        /// (Base_YgDAL), which the first commit lacks; the list stays empty until it is built.
        /// </summary>
        public void UpdatePhoneList()
        {
        }

        /// <summary>
        /// 后台发送预约与生日短信。The SMS sending has no BLL, DAL or gateway client in the first
        /// commit; nothing is sent.
        /// </summary>
        public void SendMessage()
        {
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
