/*
 * Builds a CountSetDTO from the counting-rule form and passes it to the business layer to add or
 * update, returning a success flag and a message. GetCountInfo loads the rule named by the view's
 * ID. No field is validated here, so whatever the view holds is sent.
 */
using System;
using WelteLor.BLL.BaseInfo;
using WelteLor.DTO;
using WelteLor.DAL.Factory;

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
            m_bll = BLLCreator.Create<ICountSetBLL>();
        }

        public void GetCountInfo()
        {
            var dto = m_bll.GetCountInfo(m_view.CountID);
            if (dto == null)
            {
                return;
            }
            m_view.SrvID = dto.SrvID;
            m_view.SrvName = dto.SrvName;
            m_view.Times = dto.Times;
            m_view.Price = dto.Price;
            m_view.Unlimited = dto.Unlimited;
        }
        public void GetSrvItems()
        {
            m_view.SrvItems = m_bll.GetSrvItems();
        }
        public Tuple<bool, string> Add()
        {
            var dto = GetDTO();
            // The business layer says why an entry is refused (repeated service, bad times).
            var result = m_bll.Add(dto);
            if (result.Item1)
            {
                return new Tuple<bool, string>(true, string.Empty);
            }
            else
            {
                return new Tuple<bool, string>(false, "添加失败，原因：" + result.Item2);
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
            dto.CardTypeID = m_view.CardTypeID;
            dto.SrvID = m_view.SrvID;
            dto.SrvName = m_view.SrvName.Trim();
            dto.Times = m_view.Times.Trim();
            dto.Price = m_view.Price.Trim();
            dto.Unlimited = m_view.Unlimited;
            return dto;
        }

        public Tuple<bool, string> Update()
        {
             var dto = GetDTO();
            // Overwrites the new GUID with the view's ID so the update targets the existing record
            // rather than a new one.
            dto.ID = m_view.CountID;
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
