/*
 * Holds the view and business object for the other-registration entry screen: DataInit fills the
 * item and employee choices and, for an entry being edited, its values; Save adds or updates the
 * entry from the view and returns the business layer's answer. The one-argument constructor uses
 * the income and expense factory with GlobalSettings.Item.
 */
using System;
using System.Globalization;
using WelteLor.BLL.IncomeAndExpense;
using WelteLor.DTO.IncomeAndExpense;

namespace WelteLor.Presenter.IncomeAndExpense
{
    /// <summary>
    /// 其他叫号界面设置 数据交互接口
    /// </summary>
    public class OtherRegisterSetPresenter
    {
        //定义界面的接口
        IOtherRegisterSetView m_view;
        //定义业务层接口
        IOtherRegisterSetBLL m_bll;
        /// <summary>
        /// 构造方法
        /// 先将界面的接口与业务层的接口作为参数传进来
        /// </summary>
        /// <param name="view">界面视图接口</param>
        /// <param name="bll">其他叫号业务接口</param>
        public OtherRegisterSetPresenter(IOtherRegisterSetView view, IOtherRegisterSetBLL bll)
        {
            // Assignment only; the view is not changed here.
            m_view = view;
            m_bll = bll;
        }

        /// <summary>
        /// 构造方法
        /// 先将界面的接口作为参数传进来
        /// </summary>
        /// <param name="view">界面视图接口</param>
        public OtherRegisterSetPresenter(IOtherRegisterSetView view)
        {
            IncomeAndExpenseFactory factory = new IncomeAndExpenseFactory();
            m_view = view;
            // Each presenter gets its own business object from a fresh factory.
            m_bll = factory.CreateOtherRegisterSetBLL(GlobalSettings.Item);
        }

        /// <summary>
        /// 数据初始化:收支项目、经手人;修改时带出登记的内容
        /// </summary>
        public void DataInit()
        {
            m_view.Items = m_bll.GetItems();
            m_view.Employees = m_bll.GetEmployees();
            OtherRegisterDTO dto = string.IsNullOrEmpty(m_view.ID) ? null : m_bll.GetInfo(m_view.ID);
            if (dto == null) return;
            m_view.ItemID = dto.SZ_ID;
            m_view.Money = dto.SZ_MONEY.HasValue ? dto.SZ_MONEY.Value.ToString("0.00", CultureInfo.InvariantCulture) : "";
            m_view.OptTime = dto.OPT_TIME;
            m_view.EmployeeID = dto.OPT_MAN_ID;
            m_view.Note = dto.SM;
        }

        /// <summary>
        /// 保存:无ID时新增,否则修改
        /// </summary>
        public Tuple<bool, string> Save()
        {
            decimal money;
            OtherRegisterDTO dto = new OtherRegisterDTO();
            dto.ID = m_view.ID;
            dto.SZ_ID = m_view.ItemID;
            dto.SZ_MONEY = decimal.TryParse((m_view.Money ?? "").Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out money) ? money : (decimal?)null;
            dto.OPT_TIME = m_view.OptTime;
            dto.OPT_MAN_ID = m_view.EmployeeID;
            dto.SM = m_view.Note;
            return string.IsNullOrEmpty(dto.ID) ? m_bll.Add(dto) : m_bll.Update(dto);
        }
    }
}
