/*
 * Presenter of the single-store main window. It answers the reminder counts that the window's
 * per-second refresh asks for, each from the matching IMainSingleBLL reminder, parsed to an int
 * (an empty or non-numeric answer counts as 0). The BLL comes in through the constructor; while it
 * is null (the main-form BLL is not built yet) every count is 0.
 */
using System.Data;
using WelteLor.BLL.MainForm;

namespace WelteLor.Presenter.Main
{
    /// <summary>
    /// 单店主界面控制器
    /// </summary>
    public class SinglePresenter
    {
        private IMainSingleView m_view;
        private IMainSingleBLL m_bll;

        /// <summary>
        /// 初始化单店主界面控制器
        /// </summary>
        /// <param name="view">单店主界面视图</param>
        /// <param name="bll">主界面提醒业务</param>
        public SinglePresenter(IMainSingleView view, IMainSingleBLL bll)
        {
            m_view = view;
            m_bll = bll;
        }

        /// <summary>
        /// 计时服务待结算数目
        /// </summary>
        public int GetDDDZDW_UNCLEAR()
        {
            return m_bll == null ? 0 : ToCount(m_bll.GetRemindCountUnClear());
        }

        /// <summary>
        /// 在途库存数目
        /// </summary>
        public int GetInInventroy()
        {
            return m_bll == null ? 0 : ToCount(m_bll.GetRemindCountInventory());
        }

        /// <summary>
        /// 预约回访数目
        /// </summary>
        public int GetRevisitTime()
        {
            return m_bll == null ? 0 : ToCount(m_bll.GetRemindCountRevisit());
        }

        /// <summary>
        /// 客户生日数目
        /// </summary>
        public int GetKHBirthday()
        {
            return m_bll == null ? 0 : ToCount(m_bll.GetRemindCountKhBirthday());
        }

        /// <summary>
        /// 车辆保养提醒数目
        /// </summary>
        public int GetCarRemind()
        {
            return m_bll == null ? 0 : ToCount(m_bll.GetRemindCar());
        }

        /// <summary>
        /// 欠款数目
        /// </summary>
        public int GetIousBase()
        {
            return m_bll == null ? 0 : ToCount(m_bll.GetRemindCountDebt());
        }

        /// <summary>
        /// 预约到店提醒数目
        /// </summary>
        public int PromptMessages()
        {
            return m_bll == null ? 0 : ToCount(m_bll.GetRemindCountOrder());
        }

        /// <summary>
        /// 预约短信发送记录。The appointment SMS log has no BLL or DAL in the first commit, so
        /// there is nothing to record yet.
        /// </summary>
        public void UpdateSendLog()
        {
        }

        /// <summary>
        /// 生日短信发送记录。As UpdateSendLog: no BLL or DAL for the birthday SMS log yet.
        /// </summary>
        public void UpdateSENDBirthday_LOG()
        {
        }

        /// <summary>
        /// 员工电话列表(编号、姓名、电话)。The employees' phone list is read through the employee
        /// DAL (Base_YgDAL), which the first commit lacks, so the list is empty until it is built.
        /// </summary>
        public DataTable GetPhoneList()
        {
            DataTable dt = new DataTable("PhoneList");
            dt.Columns.Add("EMPLOYEE_NO", typeof(string));
            dt.Columns.Add("EMPLOYEE_NAME", typeof(string));
            dt.Columns.Add("TEL", typeof(string));
            return dt;
        }

        private static int ToCount(string strCount)
        {
            int iCount;
            return int.TryParse(strCount, out iCount) ? iCount : 0;
        }
    }
}
