/*
 * Loads, creates and saves one promotion for the edit screen. SetDataGrid fills the branch choices
 * and then runs GetInfo, which shows defaults for a new promotion (the view's ID is empty; its
 * store is the user's own) or the stored one. AddOrUpdate reads the view into a PromotionSetDTO,
 * lets the BLL check it (a name not used by another promotion, the period, discounts of 0 to 100)
 * and adds or updates it; a refused or failed save throws with the reason, which the form shows.
 */
using WelteLor.BLL.BaseInfo;
using WelteLor.DTO.BaseInfo;
using System;
using WelteLor.Common;
using WelteLor.DAL.Factory;

namespace WelteLor.Presenter.BaseInfo
{
    public class PromotionSetPresenter
    {
        private IPromotionSetView m_view;
        private IPromotionSetBLL m_bll;

        public PromotionSetPresenter(IPromotionSetView view, IPromotionSetBLL bll)
        {
            this.m_view = view;
            this.m_bll = bll;
        }

        public PromotionSetPresenter(IPromotionSetView view)
        {
            this.m_view = view;
            this.m_bll = BLLCreator.Create<IPromotionSetBLL>();
        }

        public void GetInfo()
        {
            // An empty ID marks a new record; any other value loads that promotion.
            PromotionSetDTO data;
            if (string.IsNullOrEmpty(m_view.ID))
            {
                data = this.DataInit();
            }
            else
            {
                data = this.m_bll.GetInfo(m_view.ID);
                // An unknown id leaves the view as it is.
                if (data == null) return;
                m_view.PromotionName = data.Name;
                m_view.BeginTime = data.BeginTime;
                m_view.EndTime = data.EndTime;
                m_view.PromotionalObject = data.PromotionalObject;
            }
            // The branches are checked among the choices that GetUfds loaded.
            m_view.PromotionalUfds = data.Ufds;
            m_view.SrvDiscount = data.SrvDiscount;
            m_view.ProDiscount = data.ProDiscount;
        }

        public bool Add()
        {
            return this.m_bll.Add(this.GetDTO());
        }


        public bool Update()
        {
            return this.m_bll.Update(this.GetDTO());
        }

        public void GetUfds()
        {
            m_view.Ufds = m_bll.GetUfds();
        }

        /// <summary>
        /// Sets the product and service discounts to 10, and other fields keep the DTO
        /// defaults.
        /// </summary>
        /// <summary>
        /// 门店选择与方案信息
        /// </summary>
        public void SetDataGrid()
        {
            this.GetUfds();
            this.GetInfo();
        }

        /// <summary>
        /// 按编辑方式新增或修改；被拒或失败时抛出带原因的异常
        /// </summary>
        public void AddOrUpdate(EditTypeEnum eEditType)
        {
            string strError = this.m_bll.CheckInfo(this.GetDTO());
            if (strError.Length > 0)
            {
                throw new Exception(strError);
            }
            bool ok = eEditType == EditTypeEnum.ADD ? this.Add() : this.Update();
            if (!ok)
            {
                throw new Exception("保存失败");
            }
        }

        private PromotionSetDTO GetDTO()
        {
            PromotionSetDTO dto = new PromotionSetDTO();
            dto.ID = m_view.ID;
            dto.Name = m_view.PromotionName.Trim();
            dto.BeginTime = m_view.BeginTime;
            dto.EndTime = m_view.EndTime;
            dto.SrvDiscount = m_view.SrvDiscount;
            dto.ProDiscount = m_view.ProDiscount;
            dto.PromotionalObject = m_view.PromotionalObject;
            // The view lists the checked branch codes each followed by a comma.
            dto.Ufds = (m_view.PromotionalUfds ?? "").TrimEnd(',');
            return dto;
        }

        private PromotionSetDTO DataInit()
        {
            PromotionSetDTO data = new PromotionSetDTO();
            data.ProDiscount = "10";
            data.SrvDiscount = "10";
            // the user's own store (the only one where the store list is hidden)
            data.Ufds = WelteLor.DAL.LoginUserInfo.Ufd;

            return data;
        }
    }
}
