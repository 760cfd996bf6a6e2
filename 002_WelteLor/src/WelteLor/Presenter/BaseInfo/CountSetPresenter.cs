/*
 * Builds a CountSetDTO from the counting-rule form and passes it to the business layer to add or
 * update, returning a success flag and a message. GetCountInfo loads the rule named by the view's
 * ID. No field is validated here, so whatever the view holds is sent.
 */
using System;
using WelteLor.BLL.BaseInfo;
using WelteLor.DTO;

namespace WelteLor.Presenter.BaseInfo
{
    public class CountSetPresenter
    {

        ICountSetView m_view;
        ICountSetBLL m_bll;

        public CountSetPresenter(ICountSetView view, ICountSetBLL bll)
        {
            m_view = view;
            m_bll = bll;
        }
        public CountSetPresenter(ICountSetView view)
        {
            m_view = view;
            m_bll = new WelteLor.Hcsas.BLL.BaseInfo.CountSetBLL();
        }

        public void GetCountInfo()
        {
            m_view.SetCountInfo(m_bll.GetCountSetInfo(m_view.ID));
        }
        public Tuple<bool, string> Add()
        {
            var dto = GetDTO();
            if (m_bll.Add(dto))
            {
                return new Tuple<bool, string>(true, string.Empty);
            }
            else
            {
                return new Tuple<bool, string>(false, "添加失败，原因：数据库操作失败");
            }
        }
        /// <summary>
        /// Trims the free-text fields but copies flags and codes as they are. The view's text
        /// properties must not be null, because Trim is called on them.
        /// </summary>
        private WelteLor.DTO.BaseInfo.CountSetDTO GetDTO()
        {
            WelteLor.DTO.BaseInfo.CountSetDTO dto = new WelteLor.DTO.BaseInfo.CountSetDTO();
            // Every call gets a fresh GUID, which becomes the key for a new record; Update
            // replaces it.
            dto.ID = Guid.NewGuid().ToString();
            dto.CountCode = m_view.CountCode.Trim();
            dto.CountDetail = m_view.CountDetail.Trim();
            dto.CountName = m_view.CountName.Trim();
            dto.CountNote = m_view.CountNote.Trim();
            dto.HandlerMode = m_view.HandlerMode;
            dto.InhospitalConditionNFW = m_view.InhospitalConditionNFW;
            dto.InhospitalConditionSZ = m_view.InhospitalConditionSZ;
            dto.WelteLorRemarks = m_view.WelteLorRemarks.Trim();
            dto.IsDefault = m_view.IsDefault;
            dto.RegisterType = m_view.RegisterType;
            dto.Remark = m_view.Remark.Trim();
            dto.SiteIDYL = m_view.SiteIDYL;
            dto.SiteIDYS = m_view.SiteIDYS;
            dto.ZjgzNew = m_view.ZjgzNew;
            dto.MzTotalPrice = m_view.MzTotalPrice;
            dto.Namespace = m_view.Namespace;
            return dto;
        }

        public Tuple<bool, string> Update()
        {
             var dto = GetDTO();
            // Overwrites the new GUID with the view's ID so the update targets the existing record
            // rather than a new one.
            dto.ID = m_view.ID;
            if (m_bll.Update(dto))
            {
                return new Tuple<bool, string>(true, string.Empty);
            }
            else
            {
                return new Tuple<bool, string>(false, "修改失败，原因：数据库操作失败");
            }
        }
    }
}
