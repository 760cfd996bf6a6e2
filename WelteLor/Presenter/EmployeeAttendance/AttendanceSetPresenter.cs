/*
 * Attaches the attendance settings view's requests to the business object: loading the list,
 * reading and changing an attendance record, and the employee and type code lookups. Handlers are
 * added with +=, so the view raises its members and the business methods run. Only the load
 * delegate type is specific to this form; the others are shared with the attendance list.
 */
using WelteLor.BLL.EmployeeAttendance;

namespace WelteLor.Presenter.EmployeeAttendance
{
    /// <summary>
    /// Presenter for the attendance settings view; it keeps the view and business object and binds
    /// five view requests.
    /// </summary>
    public class AttendanceSetPresenter
    {
        //定义界面的接口
        IAttendanceSetView m_view;
        //定义业务层接口
        IAttendanceSetBLL m_bll;

        /// <summary>
        /// 构造方法
        /// 先将界面的接口与业务层的接口作为参数传进来
        /// </summary>
        /// <param name="view">界面视图接口</param>
        /// <param name="bll">员工考勤业务层接口</param>
        public AttendanceSetPresenter(IAttendanceSetView view, IAttendanceSetBLL bll)
        {
            m_view = view;
            m_bll = bll;

            // The settings form's load request is answered by GetAttendanceList.
            m_view.vevent_AttendanceSetForm_LoadData += new delegateAttendanceSetForm_LoadData(m_bll.GetAttendanceList);
            m_view.vevent_GetAttendanceInfo += new delegateAttendanceInfo(m_bll.GetAttendanceInfo);
            // Changes to a record go through SetAttendanceInfo via the delegateAlterAttendance
            // type.
            m_view.vevent_SetAttendanceInfo += new delegateAlterAttendance(m_bll.SetAttendanceInfo);

            m_view.vevent_GetAllEmployee += new delegateGetAllEmployee(m_bll.GetAllEmployee);
            m_view.vevent_GetEmployeeTypeCode += new delegateGetEmployeeTypeCode(m_bll.GetEmployeeTypeCode);
        }

        /// <summary>
        /// 构造方法
        /// 先将界面的接口作为参数传进来
        /// </summary>
        /// <param name="view">界面视图接口</param>
        public AttendanceSetPresenter(IAttendanceSetView view)
        {
            EmployeeAttendanceFactory factory = new EmployeeAttendanceFactory();
            m_view = view;
            // The business object is created from the factory before any binding, because binding
            // to null throws.
            m_bll = factory.CreateAttendanceSetBLL(GlobalSettings.Item);

            m_view.vevent_AttendanceSetForm_LoadData += new delegateAttendanceSetForm_LoadData(m_bll.GetAttendanceList);
            m_view.vevent_GetAttendanceInfo += new delegateAttendanceInfo(m_bll.GetAttendanceInfo);
            m_view.vevent_SetAttendanceInfo += new delegateAlterAttendance(m_bll.SetAttendanceInfo);            
            m_view.vevent_GetAllEmployee += new delegateGetAllEmployee(m_bll.GetAllEmployee);
            // If the presenter is built twice on one view, each request runs on both business
            // objects.
            m_view.vevent_GetEmployeeTypeCode += new delegateGetEmployeeTypeCode(m_bll.GetEmployeeTypeCode);
        }       
    }
}
