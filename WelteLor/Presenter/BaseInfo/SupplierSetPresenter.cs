/*
 * Presenter for editing a supplier: it copies the supplier fields from the view into a
 * SupplierSetDTO and passes it to the supplier business object to add or update, and GetInfo fills
 * the view from the stored supplier. AddOrUpdate checks the name (required, not repeated) first.
 */
using System;
using System.Windows.Forms;
using WelteLor.DTO.BaseInfo;
using WelteLor.BLL.BaseInfo;
using WelteLor.Controls;
using WelteLor.Common;
using WelteLor.DAL.Factory;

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
        /// Given to the two-argument constructor, or created by BLLCreator.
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
            m_bll = BLLCreator.Create<ISupplierSetBLL>();
        }



        /// <summary>
        /// 保存信息
        /// </summary>
        public bool Add()
        {
            // Stays false unless the add succeeds.
            bool delegateresult = false;
            delegateresult = this.m_bll.Add(this.DtoInit());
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
            dto.ID = this.m_view.ID;
            dto.SupplierName = this.m_view.SupplierName.Trim();
            dto.Phone = this.m_view.Phone;
            dto.BankNo = this.m_view.BankNo;
            dto.UserName = this.m_view.UserName;
            dto.FaxNo = this.m_view.FaxNo;
            dto.Email = this.m_view.Email;
            dto.Addr = this.m_view.Addr;
            dto.Des = this.m_view.Des;
            return dto;
        }

        /// <summary>
        /// 修改信息
        /// </summary>
        public bool Update()
        {
            // Disposed when the update returns, whether it succeeds or throws.
            return this.m_bll.Update(this.DtoInit());
        }

        /// <summary>
        /// 获取供应商信息
        /// </summary>
        public void GetInfo()
        {
            SupplierSetDTO dto = this.m_bll.GetInfo(this.m_view.ID);
            // An unknown id leaves the view empty.
            if (dto == null) return;
            this.m_view.SupplierName = dto.SupplierName;
            this.m_view.Phone = dto.Phone;
            this.m_view.BankNo = dto.BankNo;
            this.m_view.UserName = dto.UserName;
            this.m_view.FaxNo = dto.FaxNo;
            this.m_view.Email = dto.Email;
            this.m_view.Addr = dto.Addr;
            this.m_view.Des = dto.Des;
        }

        /// <summary>
        /// 按编辑方式新增或修改；strError 为空表示成功，否则为原因
        /// </summary>
        public bool AddOrUpdate(EditTypeEnum emEditType, out string strError)
        {
            string strName = this.m_view.SupplierName.Trim();
            string strID = emEditType == EditTypeEnum.ADD ? "" : this.m_view.ID;
            if (strName.Length == 0)
            {
                strError = "请填写供应商名称";
                return false;
            }
            if (!this.m_bll.NameIsNotRepeat(strName, strID))
            {
                strError = "供应商名称“" + strName + "”已存在";
                return false;
            }
            bool ok = emEditType == EditTypeEnum.ADD ? this.Add() : this.Update();
            strError = ok ? "" : "保存失败";
            return ok;
        }
    }
}
