/*
 * Holds the phone settings view and its business object for that screen: loads the employee's
 * name and number into the view and saves the number typed there.
 */
using WelteLor.BLL.SystemSet;

namespace WelteLor.Presenter.SystemSet
{
    public class CommonPhoneSetPresenter
    {
        private ICommonPhoneSetView m_view = null;
        private ICommonPhoneSetBLL m_bll = null;

        public CommonPhoneSetPresenter(ICommonPhoneSetView view, ICommonPhoneSetBLL bll)
        {
            this.m_view = view;
            this.m_bll = bll;
        }

        /// <summary>
        /// With this constructor m_bll stays null, and only the view is kept.
        /// </summary>
        public CommonPhoneSetPresenter(ICommonPhoneSetView view)
        {
            this.m_view = view;
        }

        /// <summary>
        /// 读取员工的姓名与电话;无此员工时返回 false
        /// </summary>
        public bool Init()
        {
            System.Data.DataRow row = m_bll.GetPhone(m_view.EmployeeID);
            if (row == null) return false;
            m_view.EmployeeName = row["EMPLOYEE_NAME"].ToString();
            m_view.Tel = row["TEL"].ToString();
            return true;
        }

        /// <summary>
        /// 保存电话
        /// </summary>
        public bool Save()
        {
            return m_bll.SavePhone(m_view.EmployeeID, m_view.Tel);
        }
    }
}
