/*
 * Links an employee service-item list view to its business logic; both are stored by the
 * constructors and kept for the presenter's lifetime. DataInit shows the employee's five rights and
 * the rows of the items bound to the employee, GetSrvList shows the rows of chosen item numbers, and
 * Update saves the rights and binds the items the view has selected.
 */
using System.Collections.Generic;
using System.Linq;
using WelteLor.BLL.EmployeeAttendance;
using WelteLor.DAL.Factory;
using WelteLor.DTO.EmployeeAttendance;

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
            : this(view, BLLCreator.Create<IEmployeeSrvItemListBLL>())
        {
        }
        /// <summary>
        /// 数据初始化
        /// </summary>
        public void DataInit()
        {
            EmployeeSrvItemListDTO dto = m_bll.DataInit(m_view.EmployeeID);
            m_view.CanPutDno = dto.CanPutDno;
            m_view.CanClearDno = dto.CanClearDno;
            m_view.CanRegister = dto.CanRegister;
            m_view.CanAddMoney = dto.CanAddMoney;
            m_view.CanEditPrice = dto.CanEditPrice;
            m_view.AllSrvItems = m_bll.GetAllSrvItems();
            GetSrvList(dto.SrvIds_From.Select(i => i.ToString()).ToList());
        }

        public void GetSrvList(List<string> fwIDs)
        {
            m_view.Datas = m_bll.GetSrvList(fwIDs);
        }

        public bool Update()
        {
            EmployeeSrvItemListDTO dto = new EmployeeSrvItemListDTO();
            dto.CanPutDno = m_view.CanPutDno;
            dto.CanClearDno = m_view.CanClearDno;
            dto.CanRegister = m_view.CanRegister;
            dto.CanAddMoney = m_view.CanAddMoney;
            dto.CanEditPrice = m_view.CanEditPrice;
            dto.SrvIds_To = m_view.SelectedFwIDs.Select(int.Parse).ToList();
            return m_bll.Update(m_view.EmployeeID, dto);
        }
    }
}
