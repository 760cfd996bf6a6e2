/*
 * Attaches the absence settings view's requests to the same kinds of business operations as the
 * absence list: loading, reading, saving and deleting absence records, plus employee and type code
 * lookups. Handlers are added with +=, so the view invokes the business object directly. The
 * delegate types are shared with the absence list view, with only the load delegate specific to
 * this form.
 */
using WelteLor.BLL.EmployeeAttendance;

namespace WelteLor.Presenter.EmployeeAttendance
{
    /// <summary>
    /// Presenter for the absence settings view; it keeps the view and business object and binds six
    /// view requests to the business layer.
    /// </summary>
    public class AbsenceSetPresenter
    {
        //定义界面的接口
        IAbsenceSetView m_view;
        //定义业务层接口
        IAbsenceSetBLL m_bll;

        /// <summary>
        /// 构造方法
        /// 先将界面的接口与业务层的接口作为参数传进来
        /// </summary>
        /// <param name="view">界面视图接口</param>
        /// <param name="bll">员工考勤业务层接口</param>
        public AbsenceSetPresenter(IAbsenceSetView view, IAbsenceSetBLL bll)
        {
            m_view = view;
            m_bll = bll;

            // The settings form's load request is answered by GetAbsenceList, the same method name
            // the list presenter uses.
            m_view.vevent_AbsenceSetForm_LoadData += new delegateAbsenceSetForm_LoadData(m_bll.GetAbsenceList);
            m_view.vevent_GetAbsenceInfo += new delegateAbsenceInfo(m_bll.GetAbsenceInfo);
            // delegateAddAbsence is bound to SetAbsenceInfo, so the view's save request goes to
            // the set method.
            m_view.vevent_SetAbsenceInfo += new delegateAddAbsence(m_bll.SetAbsenceInfo);
            m_view.vevent_DeleteAbsenceInfo += new delegateDeleteAbsence(m_bll.DeleteAbsenceInfo);

            // These lookups feed the view's employee and type choices through the absence settings
            // business object.
            m_view.vevent_GetAllEmployee += new delegateGetAllEmployee(m_bll.GetAllEmployee);
            m_view.vevent_GetEmployeeTypeCode += new delegateGetEmployeeTypeCode(m_bll.GetEmployeeTypeCode);
        }

        /// <summary>
        /// 构造方法
        /// 先将界面的接口作为参数传进来
        /// </summary>
        /// <param name="view">界面视图接口</param>
        public AbsenceSetPresenter(IAbsenceSetView view)
        {
            EmployeeAttendanceFactory factory = new EmployeeAttendanceFactory();
            m_view = view;
            // The factory uses GlobalSettings.Item, as the other employee attendance presenters
            // do.
            m_bll = factory.CreateAbsenceSetBLL(GlobalSettings.Item);

            m_view.vevent_AbsenceSetForm_LoadData += new delegateAbsenceSetForm_LoadData(m_bll.GetAbsenceList);
            m_view.vevent_GetAbsenceInfo += new delegateAbsenceInfo(m_bll.GetAbsenceInfo);
            m_view.vevent_SetAbsenceInfo += new delegateAddAbsence(m_bll.SetAbsenceInfo);
            m_view.vevent_DeleteAbsenceInfo += new delegateDeleteAbsence(m_bll.DeleteAbsenceInfo);
            m_view.vevent_GetAllEmployee += new delegateGetAllEmployee(m_bll.GetAllEmployee);
            // Adding the handlers again on the same view would make each business call run twice,
            // because += accumulates.
            m_view.vevent_GetEmployeeTypeCode += new delegateGetEmployeeTypeCode(m_bll.GetEmployeeTypeCode);
        }       
    }
}
