/*
 * The employee records: EmployeeInfoListPresenter pages the store's employees (those who left only
 * when the view asks) by a word in number, name, phone, group or position, and deletes one;
 * EmployeeInfoSetPresenter fills the edit view's group and position lists, shows one employee and
 * adds or changes one from what the view holds; EmployeeGroupListPresenter lists, adds, renames and
 * deletes the groups or positions of the view's kind.
 */
using System;
using WelteLor.BLL.EmployeeAttendance;
using WelteLor.Common;
using WelteLor.DAL.Factory;
using WelteLor.DTO.EmployeeAttendance;

namespace WelteLor.Presenter.EmployeeAttendance
{
    /// <summary>
    /// 员工列表
    /// </summary>
    public class EmployeeInfoListPresenter
    {
        /// <summary>
        /// Both fields are set once in the constructor. Every method reads the view afresh, so the
        /// presenter sees whatever the form holds at the time of the call.
        /// </summary>
        private IEmployeeInfoListView m_view;
        private IEmployeeInfoBLL m_bll;

        public EmployeeInfoListPresenter(IEmployeeInfoListView view, IEmployeeInfoBLL bll)
        {
            m_view = view;
            m_bll = bll;
        }

        public EmployeeInfoListPresenter(IEmployeeInfoListView view)
            : this(view, BLLCreator.Create<IEmployeeInfoBLL>())
        {
        }

        public void GetDtos()
        {
            // Each call fetches the whole list of employees, with or without those who left as
            // ShowLeft says. ListPage.Of gets that list, the keyword, a selector of the five
            // fields to match, and the page number and size. Its result replaces the view's
            // Employees.
            m_view.Employees = ListPage.Of(m_bll.GetEmployees(m_view.ShowLeft), m_view.KeyWord,
                d => new[] { d.ID, d.NAME, d.TEL, d.BMMC, d.PostName }, m_view.PageNum, m_view.PageSize);
        }

        public bool Delete(string id)
        {
            return m_bll.Delete(id);
        }
    }

    /// <summary>
    /// 员工资料编辑
    /// </summary>
    public class EmployeeInfoSetPresenter
    {
        private IEmployeeInfoSetView m_view;
        private IEmployeeInfoBLL m_bll;

        public EmployeeInfoSetPresenter(IEmployeeInfoSetView view, IEmployeeInfoBLL bll)
        {
            m_view = view;
            m_bll = bll;
        }

        public EmployeeInfoSetPresenter(IEmployeeInfoSetView view)
            : this(view, BLLCreator.Create<IEmployeeInfoBLL>())
        {
        }

        public void DataInit()
        {
            m_view.Groups = m_bll.GetGroups(EmployeeGroupKind.Group);
            m_view.Posts = m_bll.GetGroups(EmployeeGroupKind.Post);
        }

        public void GetInfo()
        {
            EmployeeInfoDTO dto = m_bll.GetInfo(m_view.EmployeeID);
            // When the business object finds nothing for the view's ID, the method returns before
            // writing any field, so the form keeps what it showed before.
            if (dto == null) return;
            m_view.EmployeeName = dto.NAME;
            m_view.Sex = dto.SEX;
            m_view.Tel = dto.TEL;
            m_view.GroupID = dto.BMID;
            m_view.PostID = dto.PostID;
            // Only a state of 1 counts as working; 0 or any other value shows as not working.
            m_view.IsWorking = dto.state == 1;
            m_view.InDate = dto.INDATE;
            m_view.IDCard = dto.IDCARD;
            m_view.Addr = dto.ADDR;
            m_view.Des = dto.BZ;
            m_view.BaseSalary = dto.DX;
            m_view.Password = dto.PWD;
        }

        /// <summary>
        /// 按编辑方式新增或修改；失败时 strError 为原因
        /// </summary>
        public bool AddOrUpdate(EditTypeEnum emEditType, out string strError)
        {
            EmployeeInfoDTO dto = new EmployeeInfoDTO();
            // ID and name are trimmed and a null becomes an empty string, so " A01 " is saved as
            // "A01". The other text fields are passed exactly as the view holds them.
            dto.ID = (m_view.EmployeeID ?? "").Trim();
            dto.NAME = (m_view.EmployeeName ?? "").Trim();
            dto.SEX = m_view.Sex;
            dto.TEL = m_view.Tel;
            dto.BMID = m_view.GroupID;
            dto.PostID = m_view.PostID;
            dto.state = m_view.IsWorking ? 1 : 0;
            dto.INDATE = m_view.InDate;
            // A leaving date is set only for an employee who is not working, and it is the day of
            // the save. Saving a left employee on a later day therefore gives that later day.
            dto.OUTDATE = m_view.IsWorking ? (DateTime?)null : DateTime.Today;
            dto.IDCARD = m_view.IDCard;
            dto.ADDR = m_view.Addr;
            dto.BZ = m_view.Des;
            dto.DX = m_view.BaseSalary;
            dto.PWD = m_view.Password;
            // Only EditTypeEnum.ADD calls Add; every other value calls Update with the same DTO.
            return emEditType == EditTypeEnum.ADD ? m_bll.Add(dto, out strError) : m_bll.Update(dto, out strError);
        }
    }

    /// <summary>
    /// 员工业绩组、职位维护
    /// </summary>
    public class EmployeeGroupListPresenter
    {
        private IEmployeeGroupListView m_view;
        private IEmployeeGroupListBLL m_bll;

        public EmployeeGroupListPresenter(IEmployeeGroupListView view, IEmployeeGroupListBLL bll)
        {
            m_view = view;
            m_bll = bll;
        }

        public EmployeeGroupListPresenter(IEmployeeGroupListView view)
            : this(view, BLLCreator.Create<IEmployeeGroupListBLL>())
        {
        }

        public void GetItems()
        {
            // Kind is read from the view on each call, so changing the view's kind switches which
            // list, groups or positions, every later call works on.
            m_view.Items = m_bll.GetItems(m_view.Kind);
        }

        public bool Add(string name, out string strError)
        {
            // The name is trimmed and a null becomes empty before it goes to the business object;
            // whether an empty name is refused is left to that object.
            return m_bll.Add(m_view.Kind, (name ?? "").Trim(), out strError);
        }

        public bool Rename(string id, string name, out string strError)
        {
            return m_bll.Rename(m_view.Kind, id, (name ?? "").Trim(), out strError);
        }

        public bool Delete(string id, out string strError)
        {
            // Delete passes the view's kind as well as the id, and the id is not trimmed.
            return m_bll.Delete(m_view.Kind, id, out strError);
        }
    }
}
