/*
 * Attaches the employee appraisal list view's requests to the business object: loading the list,
 * reading, saving and deleting one appraisal, listing all employees, and getting type codes. Each
 * request is a view member that gets a handler through +=, so raising it calls the business method
 * directly. The presenter keeps only the view and business references. Both constructors attach
 * the same six handlers, so a change to one list must be copied to the other.
 */
using System.Windows.Forms;
using WelteLor.BLL.EmployeeAttendance;

namespace WelteLor.Presenter.EmployeeAttendance
{
    /// <summary>
    /// 员工评价列表 数据接口
    /// </summary>
    public class EmployeeAppraiseListPresenter
    {
        //定义界面的接口
        IEmployeeAppraiseListView m_view;
        //定义业务层接口
        IEmployeeAppraiseListBLL m_bll;

        /// <summary>
        /// 构造方法
        /// 先将界面的接口与业务层的接口作为参数传进来
        /// </summary>
        /// <param name="view">界面视图接口</param>
        /// <param name="bll">员工考勤业务层接口</param>
        public EmployeeAppraiseListPresenter(IEmployeeAppraiseListView view, IEmployeeAppraiseListBLL bll)
        {
            m_view = view;
            m_bll = bll;

            // += adds to any existing handlers. For members that return a value, the caller sees
            // only the last handler's return, which matters if more than one presenter serves the
            // view.
            m_view.vevent_EmployeeAppraiseListForm_LoadData += new delegateEmployeeAppraiseListForm_LoadData(m_bll.GetEmployeeAppraiseList);
            m_view.vevent_GetEmployeeAppraiseInfo += new delegateEmployeeAppraiseInfo(m_bll.GetEmployeeAppraiseInfo);
            // The save request uses delegateAddEmployeeAppraise but is answered by
            // SetEmployeeAppraiseInfo.
            m_view.vevent_SetEmployeeAppraiseInfo += new delegateAddEmployeeAppraise(m_bll.SetEmployeeAppraiseInfo);
            // Deletion goes through the same business object, so the list and deletes stay with
            // one business instance.
            m_view.vevent_DeleteEmployeeAppraiseInfo += new delegateDeleteEmployeeAppraise(m_bll.DeleteEmployeeAppraiseInfo);

            // These two lookups match the absence and attendance presenters and let the view fill
            // its employee choices.
            m_view.vevent_GetAllEmployee += new delegateGetAllEmployee(m_bll.GetAllEmployee);
            m_view.vevent_GetEmployeeTypeCode += new delegateGetEmployeeTypeCode(m_bll.GetEmployeeTypeCode);
        }

        /// <summary>
        /// 构造方法
        /// 先将界面的接口作为参数传进来
        /// </summary>
        /// <param name="view">界面视图接口</param>
        public EmployeeAppraiseListPresenter(IEmployeeAppraiseListView view)
        {
            EmployeeAttendanceFactory factory = new EmployeeAttendanceFactory();
            m_view = view;
            // The business object is made by the employee attendance factory using
            // GlobalSettings.Item.
            m_bll = factory.CreateEmployeeAppraiseListBLL(GlobalSettings.Item);

            m_view.vevent_EmployeeAppraiseListForm_LoadData += new delegateEmployeeAppraiseListForm_LoadData(m_bll.GetEmployeeAppraiseList);
            m_view.vevent_GetEmployeeAppraiseInfo += new delegateEmployeeAppraiseInfo(m_bll.GetEmployeeAppraiseInfo);
            m_view.vevent_SetEmployeeAppraiseInfo += new delegateAddEmployeeAppraise(m_bll.SetEmployeeAppraiseInfo);
            m_view.vevent_DeleteEmployeeAppraiseInfo += new delegateDeleteEmployeeAppraise(m_bll.DeleteEmployeeAppraiseInfo);
            m_view.vevent_GetAllEmployee += new delegateGetAllEmployee(m_bll.GetAllEmployee);
            // This is the same binding order as the other constructor; the order only affects the
            // sequence in which handlers run when a member carries more than one.
            m_view.vevent_GetEmployeeTypeCode += new delegateGetEmployeeTypeCode(m_bll.GetEmployeeTypeCode);
        }


    }
}
