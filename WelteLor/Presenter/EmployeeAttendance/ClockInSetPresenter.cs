/*
 * Connects the clock-in settings view to its business object through two delegate members: one
 * loads the clock-in time and one saves it. The view calls these members itself. Both constructors
 * assign the same pair. SignIn and SignOut clock the employee of the view's number and password in
 * or out now, and GetTodayList shows today's attendance.
 */
using System;
using WelteLor.BLL.EmployeeAttendance;

namespace WelteLor.Presenter.EmployeeAttendance
{
    /// <summary>
    /// Presenter for the clock-in time view; it only stores references and assigns two view
    /// members.
    /// </summary>
    public class ClockInSetPresenter
    {
        //定义界面的接口
        IClockInSetView m_view;
        //定义业务层接口
        IClockInSetBLL m_bll;

        /// <summary>
        /// 构造方法
        /// 先将界面的接口与业务层的接口作为参数传进来
        /// </summary>
        /// <param name="view">界面视图接口</param>
        /// <param name="bll">员工考勤业务层接口</param>
        public ClockInSetPresenter(IClockInSetView view, IClockInSetBLL bll)
        {
            m_view = view;
            m_bll = bll;

            // Unlike the attendance presenters, these use plain assignment, which replaces any
            // delegate already on the member.
            m_view.vevent_ClockInSetForm_Load = m_bll.GetClockInTime;
            m_view.vevent_ClockIntimeSet = m_bll.SetClockInTime;
        }

        /// <summary>
        /// 构造方法
        /// 先将界面的接口作为参数传进来
        /// </summary>
        /// <param name="view">界面视图接口</param>
        public ClockInSetPresenter(IClockInSetView view)
        {
            EmployeeAttendanceFactory factory = new EmployeeAttendanceFactory();
            m_view = view;
            // The factory call must come before the assignments, or the method group binding
            // throws NullReferenceException.
            m_bll = factory.CreateClockInSetBLL(GlobalSettings.Item);

            m_view.vevent_ClockInSetForm_Load = m_bll.GetClockInTime;
            m_view.vevent_ClockIntimeSet = m_bll.SetClockInTime;
        }

        /// <summary>
        /// 以视图的工号和密码签到；strMessage 为结果
        /// </summary>
        public bool SignIn(out string strMessage)
        {
            bool blResult = m_bll.SignIn(m_view.EmployeeID, m_view.Password, DateTime.Now, out strMessage);
            GetTodayList();
            return blResult;
        }

        /// <summary>
        /// 指纹认出的员工签到；strMessage 为结果
        /// </summary>
        public bool SignInByFinger(string employeeID, out string strMessage)
        {
            bool blResult = m_bll.SignInByFinger(employeeID, DateTime.Now, out strMessage);
            GetTodayList();
            return blResult;
        }

        /// <summary>
        /// 以视图的工号和密码签退；strMessage 为结果
        /// </summary>
        public bool SignOut(out string strMessage)
        {
            bool blResult = m_bll.SignOut(m_view.EmployeeID, m_view.Password, DateTime.Now, out strMessage);
            GetTodayList();
            return blResult;
        }

        public void GetTodayList()
        {
            m_view.TodayList = m_bll.GetDayList(DateTime.Today);
        }
    }
}
