/*
 * Links an employee service-item list view to its business logic; both are stored by the
 * constructors and kept for the presenter's lifetime.
 */
using System.Collections.Generic;
using WelteLor.BLL.EmployeeAttendance;

namespace WelteLor.Presenter.EmployeeAttendance
{
    public class EmployeeSrvItemListPresenter
    {
        private IEmployeeSrvItemListView m_view;
        private IEmployeeSrvItemListBLL m_bll;

        public EmployeeSrvItemListPresenter(IEmployeeSrvItemListView view, IEmployeeSrvItemListBLL bll)
        {
            this.m_view = view;
            this.m_bll = bll;
        }

        /// <summary>
        /// Chains to the two-argument constructor with a fresh EmployeeSrvItemListBLL, so each
        /// presenter built here gets its own instance.
        /// </summary>
        public EmployeeSrvItemListPresenter(IEmployeeSrvItemListView view)
            : this(view, new EmployeeSrvItemListBLL())
        {
        }
        /// <summary>
        /// 数据初始化
        /// </summary>
        public void DataInit()
        {
        }

        public void GetSrvList(List<string> fwIDs)
        {
        }

        public bool Update()
        {
            return true;
        }
    }
}
