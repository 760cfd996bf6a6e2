/*
 * Carries the two top-up bonus rules, A and B, between the settings view and the business layer.
 * GetDonateInfo loads each rule into the view as its own DTO. Add and Update pack both rules from
 * the view into a single DTO through DtoInit and return the business layer's success flag and
 * message.
 */
using System;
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
            m_bll = BLLFactory<WelteLor.BLL.BaseInfo.IDonateSetBLL>.GetBLLInstance(m_view.UnitName);
        }

        #region 获取赠送设置信息
        /// <summary>
        /// 获取赠送设置信息
        /// </summary>
        public void GetDonateInfo()
        {
            // Both rules are fetched before either is assigned, so an exception from the second
            // call leaves both of the view's rules unchanged.
            DonateSetDTO dtoa = m_bll.GetDtoA();
            DonateSetDTO dtob = m_bll.GetDtoB();
            m_view.DonateA = dtoa;
            m_view.DonateB = dtob;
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

            // A missing current user yields empty editor fields instead of null.
            dto.EditId = m_view.CurrentUser != null ? m_view.CurrentUser.Account : "";
            dto.EditMan = m_view.CurrentUser != null ? m_view.CurrentUser.Name : "";
            dto.AmountA = m_view.AmountA;
            dto.AmountB = m_view.AmountB;
            // Null begin and end time strings become empty strings; amounts, times and types are
            // copied unchanged.
            dto.BeginTimeA = m_view.BeginTimeA != null ? m_view.BeginTimeA : "";
            dto.BeginTimeB = m_view.BeginTimeB != null ? m_view.BeginTimeB : "";
            dto.EndTimeA = m_view.EndTimeA != null ? m_view.EndTimeA : "";
            dto.EndTimeB = m_view.EndTimeB != null ? m_view.EndTimeB : "";
            dto.TimeA = m_view.TimeA;
            dto.TimeB = m_view.TimeB;
            dto.TypeA = m_view.TypeA;
            dto.TypeB = m_view.TypeB;

            return dto;
        }
        #endregion
    }
}
