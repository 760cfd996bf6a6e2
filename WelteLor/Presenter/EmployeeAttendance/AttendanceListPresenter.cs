/*
 * Attaches the attendance list view's requests to its business object: loading the list, reading
 * and changing one attendance record, the employee and type code lookups, and the totals of a
 * period. Each binding uses
 * +=, so the view keeps a handler that calls the business object directly. There is no delete
 * request here, unlike the absence and appraisal presenters.
 */
using System.Windows.Forms;
using WelteLor.BLL.EmployeeAttendance;

namespace WelteLor.Presenter.EmployeeAttendance
{
    /// <summary>
    /// 考勤管理列表 数据接口
    /// </summary>
    public class AttendanceListPresenter
    {
        //定义界面的接口
        IAttendanceListView m_view;
        //定义业务层接口
        IAttendanceListBLL m_bll;

        /// <summary>
        /// 构造方法
        /// 先将界面的接口与业务层的接口作为参数传进来
        /// </summary>
        /// <param name="view">界面视图接口</param>
        /// <param name="bll">员工业务层接口</param>
        public AttendanceListPresenter(IAttendanceListView view, IAttendanceListBLL bll)
        {
            m_view = view;
            m_bll = bll;

            // Adding with += keeps any handlers already on the member, so every presenter built on
            // this view receives the request.
            m_view.vevent_AttendanceListForm_LoadData += new delegateAttendanceListForm_LoadData(m_bll.GetAttendanceList);
            m_view.vevent_GetAttendanceInfo += new delegateAttendanceInfo(m_bll.GetAttendanceInfo);
            // The change request uses delegateAlterAttendance and is answered by
            // SetAttendanceInfo.
            m_view.vevent_SetAttendanceInfo += new delegateAlterAttendance(m_bll.SetAttendanceInfo);

            // Employee lists and type codes come from the attendance list business object, not
            // from a separate employee component.
            m_view.vevent_GetAllEmployee += new delegateGetAllEmployee(m_bll.GetAllEmployee);
            m_view.vevent_GetEmployeeTypeCode += new delegateGetEmployeeTypeCode(m_bll.GetEmployeeTypeCode);
            m_view.vevent_GetAttendanceStatistics += new delegateAttendanceStatistics(m_bll.GetAttendanceStatistics);
        }

        /// <summary>
        /// 构造方法
        /// 先将界面的接口作为参数传进来
        /// </summary>
        /// <param name="view">界面视图接口</param>
        public AttendanceListPresenter(IAttendanceListView view)
        {
            EmployeeAttendanceFactory factory = new EmployeeAttendanceFactory();
            m_view = view;
            // The business object comes from the employee attendance factory with
            // GlobalSettings.Item and must exist before the bindings below.
            m_bll = factory.CreateAttendanceListBLL(GlobalSettings.Item);

            m_view.vevent_AttendanceListForm_LoadData += new delegateAttendanceListForm_LoadData(m_bll.GetAttendanceList);
            m_view.vevent_GetAttendanceInfo += new delegateAttendanceInfo(m_bll.GetAttendanceInfo);
            m_view.vevent_SetAttendanceInfo += new delegateAlterAttendance(m_bll.SetAttendanceInfo);
            m_view.vevent_GetAllEmployee += new delegateGetAllEmployee(m_bll.GetAllEmployee);
            // This has the same bindings as the other constructor; keep the two lists in
            // step.
            m_view.vevent_GetEmployeeTypeCode += new delegateGetEmployeeTypeCode(m_bll.GetEmployeeTypeCode);
            m_view.vevent_GetAttendanceStatistics += new delegateAttendanceStatistics(m_bll.GetAttendanceStatistics);
        }


    }
}
