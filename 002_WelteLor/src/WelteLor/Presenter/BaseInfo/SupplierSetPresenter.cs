/*
 * Presenter for editing a supplier: it copies the supplier fields from the view into a
 * SupplierSetDTO and passes it to a supplier business object to add or update. Add runs its save
 * inside the view's ExecuteCallback. Update calls the business object directly. Both create their
 * own SupplierSetBLL for the call.
 */
using System;
using System.Windows.Forms;
using WelteLor.DTO.BaseInfo;
using WelteLor.BLL.BaseInfo;
using WelteLor.Controls;

namespace WelteLor.Presenter.BaseInfo
{
    /// <summary>
    /// 供应商信息维护控制器
    /// </summary>
    public class SupplierSetPresenter
    {
        /// <summary>
        /// Set by both constructors; every field value is read from this view when the DTO is
        /// built.
        /// </summary>
        private ISupplierSetView m_view;
        /// <summary>
        /// Only the two-argument constructor sets this, and Add overwrites it with its own new
        /// instance.
        /// </summary>
        private ISupplierSetBLL m_bll;

        /// <summary>
        /// 初始化供应商信息维护控制器
        /// </summary>
        /// <param name="view">供应商信息维护视图</param>
        /// <param name="bll">供应商信息维护业务逻辑对象</param>
        public SupplierSetPresenter(ISupplierSetView view, ISupplierSetBLL bll)
        {
            m_view = view;
            m_bll = bll;
        }

        /// <summary>
        /// 初始化供应商信息维护控制器
        /// </summary>
        public SupplierSetPresenter(ISupplierSetView view)
        {
            m_view = view;
        }



        /// <summary>
        /// 保存信息
        /// </summary>
        public bool Add()
        {
            // Stays false unless the callback runs and the add succeeds before ExecuteCallback
            // returns.
            bool delegateresult = false;
            this.m_view.ExecuteCallback(new DelegateHandle((r) =>
                {
                    using (this.m_bll = new SupplierSetBLL())
                    {
                        delegateresult = this.m_bll.Add(this.DtoInit());
                    }
                    // The lambda returns its argument unchanged; the save result reaches Add only
                    // through delegateresult.
                    return r;
                }, m_view));
            return delegateresult;
        }

        /// <summary>
        /// 实体初始化
        /// </summary>
        /// <returns></returns>
        private SupplierSetDTO DtoInit()
        {
            // Built fresh on each call, so a save always sends what the view holds at that moment.
            SupplierSetDTO dto = new SupplierSetDTO();
            dto.Code = this.m_view.Code;
            dto.Name = this.m_view.Name;
            dto.Type = this.m_view.Type;
            dto.Bank = this.m_view.Bank;
            dto.BankAccount = this.m_view.BankAccount;
            dto.Phone = this.m_view.Phone;
            dto.Contact = this.m_view.Contact;
            dto.City = this.m_view.City;
            dto.Address = this.m_view.Address;
            dto.Email = this.m_view.Email;
            dto.Remark = this.m_view.Remark;
            return dto;
        }

        /// <summary>
        /// 修改信息
        /// </summary>
        public bool Update()
        {
            // Disposed when the update returns, whether it succeeds or throws.
            using (ISupplierSetBLL bll = new SupplierSetBLL())
            {
                return bll.Update(this.DtoInit());
            }
        }

        /// <summary>
        /// 获取供应商信息
        /// </summary>
        public void GetInfo()
        {
        }
    }
}
