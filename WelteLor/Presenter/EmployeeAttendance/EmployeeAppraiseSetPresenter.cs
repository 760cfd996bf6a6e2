/*
 * Attaches the employee appraisal settings view's requests to its business object: loading the
 * list, reading, saving and deleting an appraisal, and the employee and type code lookups.
 * Handlers are added with +=, so the view raises its members and the business methods answer
 * without the presenter taking part. Apart from the load delegate, it uses the same delegate types
 * as the appraisal list view. Both constructors bind the same six members.
 */
using WelteLor.BLL.EmployeeAttendance;

namespace WelteLor.Presenter.EmployeeAttendance
{
    /// <summary>
    /// Presenter for the appraisal settings view; it keeps the view and business object and binds
    /// six requests.
    /// </summary>
    public class EmployeeAppraiseSetPresenter
    {
        //定义界面的接口
        IEmployeeAppraiseSetView m_view;
        //定义业务层接口
        IEmployeeAppraiseSetBLL m_bll;

        /// <summary>
        /// 构造方法
        /// 先将界面的接口与业务层的接口作为参数传进来
        /// </summary>
        /// <param name="view">界面视图接口</param>
        /// <param name="bll">员工考勤业务层接口</param>
        public EmployeeAppraiseSetPresenter(IEmployeeAppraiseSetView view, IEmployeeAppraiseSetBLL bll)
        {
            m_view = view;
            m_bll = bll;

            // The settings form's load is answered by GetEmployeeAppraiseList, the same method the
            // list form uses.
            m_view.vevent_EmployeeAppraiseSetForm_LoadData += new delegateEmployeeAppraiseSetForm_LoadData(m_bll.GetEmployeeAppraiseList);
            m_view.vevent_GetEmployeeAppraiseInfo += new delegateEmployeeAppraiseInfo(m_bll.GetEmployeeAppraiseInfo);
            // delegateAddEmployeeAppraise is bound to SetEmployeeAppraiseInfo, so this one member
            // carries the save.
            m_view.vevent_SetEmployeeAppraiseInfo += new delegateAddEmployeeAppraise(m_bll.SetEmployeeAppraiseInfo);
            // Deletion is bound here, so this settings view can remove appraisals as well as edit
            // them.
            m_view.vevent_DeleteEmployeeAppraiseInfo += new delegateDeleteEmployeeAppraise(m_bll.DeleteEmployeeAppraiseInfo);

            // The employee and type code lookups come from the appraisal settings business object.
            m_view.vevent_GetAllEmployee += new delegateGetAllEmployee(m_bll.GetAllEmployee);
            m_view.vevent_GetEmployeeTypeCode += new delegateGetEmployeeTypeCode(m_bll.GetEmployeeTypeCode);
        }

        /// <summary>
        /// 构造方法
        /// 先将界面的接口作为参数传进来
        /// </summary>
        /// <param name="view">界面视图接口</param>
        public EmployeeAppraiseSetPresenter(IEmployeeAppraiseSetView view)
        {
            EmployeeAttendanceFactory factory = new EmployeeAttendanceFactory();
            m_view = view;
            // The factory result must exist before the bindings; binding to a null instance throws
            // NullReferenceException.
            m_bll = factory.CreateEmployeeAppraiseSetBLL(GlobalSettings.Item);

            m_view.vevent_EmployeeAppraiseSetForm_LoadData += new delegateEmployeeAppraiseSetForm_LoadData(m_bll.GetEmployeeAppraiseList);
            m_view.vevent_GetEmployeeAppraiseInfo += new delegateEmployeeAppraiseInfo(m_bll.GetEmployeeAppraiseInfo);
            m_view.vevent_SetEmployeeAppraiseInfo += new delegateAddEmployeeAppraise(m_bll.SetEmployeeAppraiseInfo);
            m_view.vevent_DeleteEmployeeAppraiseInfo += new delegateDeleteEmployeeAppraise(m_bll.DeleteEmployeeAppraiseInfo);
            m_view.vevent_GetAllEmployee += new delegateGetAllEmployee(m_bll.GetAllEmployee);
            // Building a second presenter on this view adds a second set of handlers, so each
            // request would run twice.
            m_view.vevent_GetEmployeeTypeCode += new delegateGetEmployeeTypeCode(m_bll.GetEmployeeTypeCode);
        }       
    }
}
