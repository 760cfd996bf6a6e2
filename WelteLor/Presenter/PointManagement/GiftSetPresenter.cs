/*
 * Edits one gift of the catalogue: GetInfo shows the gift of the view's ID; Add and Update save the
 * view's code, name, points and note and return the business layer's answer.
 */
using System;
using System.Globalization;
using WelteLor.DTO.PointManagement;

namespace WelteLor.Presenter.PointManagement
{
    public class GiftSetPresenter
    {
        private IGiftSetView m_view = null;
        private WelteLor.BLL.PointManagement.IGiftSetBLL m_bll = null;

        public GiftSetPresenter(IGiftSetView view, WelteLor.BLL.PointManagement.IGiftSetBLL bll)
        {
            this.m_view = view;
            this.m_bll = bll;
           
        }

        /// <summary>
        /// Defaults the BLL to a new GiftSetModel, which must implement IGiftSetBLL for this chain
        /// to compile.
        /// </summary>
        public GiftSetPresenter(IGiftSetView view)
            : this(view, new Model.PointManagement.GiftSetModel())
        {
        }

        /// <summary>
        /// 获取信息
        /// </summary>
        public void GetInfo()
        {
            GiftDTO dto = m_bll.GetInfo(m_view.ID);
            if (dto == null) return;
            m_view.GiftCode = dto.BM;
            m_view.GiftName = dto.NAME;
            m_view.GiftPoint = dto.POINT.HasValue ? dto.POINT.Value.ToString("0.##", CultureInfo.InvariantCulture) : "";
            m_view.Note = dto.NOTE;
        }

        public Tuple<bool, string> Add()
        {
            return m_bll.Add(ToDTO());
        }

        public Tuple<bool, string> Update()
        {
            return m_bll.Update(ToDTO());
        }

        private GiftDTO ToDTO()
        {
            decimal point;
            GiftDTO dto = new GiftDTO();
            dto.ID = m_view.ID;
            dto.BM = m_view.GiftCode;
            dto.NAME = m_view.GiftName;
            dto.POINT = decimal.TryParse((m_view.GiftPoint ?? "").Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out point) ? point : (decimal?)null;
            dto.NOTE = m_view.Note;
            return dto;
        }
    }
}
