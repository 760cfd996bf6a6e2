/*
 * Attaches the absence list view's requests to the business object: loading the list, reading,
 * saving and deleting one absence record, listing all employees, and getting employee type codes.
 * Each request is a view member that receives a handler through +=, so the view raises it and the
 * business method answers. The presenter holds no state besides the two references. Both
 * constructors attach the same six handlers.
 */
using System.Windows.Forms;
using WelteLor.BLL.EmployeeAttendance;

namespace WelteLor.Presenter.EmployeeAttendance
{
    /// <summary>
    /// 假勤列表 数据接口
    /// </summary>
    public class AbsenceListPresenter
    {
        //定义界面的接口
        IAbsenceListView m_view;
        //定义业务层接口
        IAbsenceListBLL m_bll;

        /// <summary>
        /// 构造方法
        /// 先将界面的接口与业务层的接口作为参数传进来
        /// </summary>
        /// <param name="view">界面视图接口</param>
        /// <param name="bll">员工考勤业务层接口</param>
        public AbsenceListPresenter(IAbsenceListView view, IAbsenceListBLL bll)
        {
            m_view = view;
            m_bll = bll;

            // += adds a handler rather than replacing one. If two presenters are built on the same
            // view, both business objects run on each request, and for a delegate with a return
            // value the caller receives the last handler's result.
            m_view.vevent_AbsenceListForm_LoadData += new delegateAbsenceListForm_LoadData(m_bll.GetAbsenceList);
            m_view.vevent_GetAbsenceInfo += new delegateAbsenceInfo(m_bll.GetAbsenceInfo);
            // The save request is typed with delegateAddAbsence but bound to SetAbsenceInfo, so
            // one member serves whatever SetAbsenceInfo does with the record.
            m_view.vevent_SetAbsenceInfo += new delegateAddAbsence(m_bll.SetAbsenceInfo);
            m_view.vevent_DeleteAbsenceInfo += new delegateDeleteAbsence(m_bll.DeleteAbsenceInfo);

            // Employee and type code lookups are bound on the same business object; the attendance
            // and appraisal presenters bind these two members the same way.
            m_view.vevent_GetAllEmployee += new delegateGetAllEmployee(m_bll.GetAllEmployee);
            m_view.vevent_GetEmployeeTypeCode += new delegateGetEmployeeTypeCode(m_bll.GetEmployeeTypeCode);
        }

        /// <summary>
        /// 构造方法
        /// 先将界面的接口作为参数传进来
        /// </summary>
        /// <param name="view">界面视图接口</param>
        public AbsenceListPresenter(IAbsenceListView view)
        {
            EmployeeAttendanceFactory factory = new EmployeeAttendanceFactory();
            m_view = view;
            // m_bll must be set before the handlers below, since binding to a null instance throws
            // NullReferenceException.
            m_bll = factory.CreateAbsenceListBLL(GlobalSettings.Item);

            m_view.vevent_AbsenceListForm_LoadData += new delegateAbsenceListForm_LoadData(m_bll.GetAbsenceList);
            m_view.vevent_GetAbsenceInfo += new delegateAbsenceInfo(m_bll.GetAbsenceInfo);
            m_view.vevent_SetAbsenceInfo += new delegateAddAbsence(m_bll.SetAbsenceInfo);
            m_view.vevent_DeleteAbsenceInfo += new delegateDeleteAbsence(m_bll.DeleteAbsenceInfo);
            m_view.vevent_GetAllEmployee += new delegateGetAllEmployee(m_bll.GetAllEmployee);
            // This list must match the two-argument constructor exactly, or views built by the two
            // paths would behave differently.
            m_view.vevent_GetEmployeeTypeCode += new delegateGetEmployeeTypeCode(m_bll.GetEmployeeTypeCode);
        }


    }
}
