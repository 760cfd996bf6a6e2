/*
 * Carries one top-up gift (top-up amount, gift amount or ratio, gift type) between the settings
 * view and the business layer. GetDonateInfo loads the stored gift into the view. Add and Update
 * pack the view's values into a DTO through DtoInit and return the business layer's success flag
 * and message.
 */
using System;
using WelteLor.DAL.Factory;
using WelteLor.DTO.BaseInfo;

namespace WelteLor.Presenter.BaseInfo
{
    public class DonateSetPresenter
    {
        private IDonateSetView m_view;
        private WelteLor.BLL.BaseInfo.IDonateSetBLL m_bll;//业务逻辑接口

        public DonateSetPresenter(IDonateSetView view, WelteLor.BLL.BaseInfo.IDonateSetBLL bll)
        {
            m_view = view;
            m_bll = bll;
        }

        public DonateSetPresenter(IDonateSetView view)
        {
            m_view = view;
            m_bll = BLLCreator.Create<WelteLor.BLL.BaseInfo.IDonateSetBLL>();
        }

        #region 获取赠送设置信息
        /// <summary>
        /// 获取赠送设置信息
        /// </summary>
        public void GetDonateInfo()
        {
            // The stored gift of the view's DonateID; nothing changes when it is gone.
            DonateSetDTO dto = m_bll.GetDonateInfo(m_view.DonateID);
            if (dto == null)
            {
                return;
            }
            m_view.AddMoney = dto.AddMoney;
            m_view.DonateMoney = dto.DonateMoney;
            m_view.DonateType = dto.DonateType;
        }
        #endregion

        #region 新增
        /// <summary>
        /// 新增
        /// </summary>
        public Tuple<bool, string> Add()
        {
            DonateSetDTO dto = DtoInit();
            return m_bll.Add(dto);
        }
        #endregion

        #region 修改
        /// <summary>
        /// 修改
        /// </summary>
        public Tuple<bool, string> Update()
        {
            DonateSetDTO dto = DtoInit();
            return m_bll.Update(dto);
        }
        #endregion

        #region Dto初始化
        /// <summary>
        /// Dto初始化
        /// </summary>
        private DonateSetDTO DtoInit()
        {
            DonateSetDTO dto = new DonateSetDTO();

            // Null amounts become empty strings; the business layer checks them.
            dto.ID = m_view.DonateID;
            dto.CardID = m_view.CardID;
            dto.AddMoney = m_view.AddMoney != null ? m_view.AddMoney.Trim() : "";
            dto.DonateMoney = m_view.DonateMoney != null ? m_view.DonateMoney.Trim() : "";
            dto.DonateType = m_view.DonateType;

            return dto;
        }
        #endregion
    }
}
