/*
 * Moves a membership package (特惠套餐) between its set view and the business layer.
 * GetMemershipInfo loads the package named by the view's ID into the view. Add and Update copy the
 * view's code, name, price, services and products through DtoInit and pass the DTO to the business
 * layer, which checks it, stamps the operator and time and returns its success flag and message.
 * Add gives the record a new identifier; Update reuses the view's ID.
 */
using WelteLor.BLL.BaseInfo;
using WelteLor.DAL.Factory;
using WelteLor.DTO.BaseInfo;
using System;

namespace WelteLor.Presenter.BaseInfo
{
    public class MembershipSetPresenter
    {
        private IMembershipSetView m_view;
        private IMembershipSetBLL m_bll;
        public MembershipSetPresenter(IMembershipSetView view, IMembershipSetBLL bll)
        {
            m_view = view;
            m_bll = bll;
        }
        public MembershipSetPresenter(IMembershipSetView view)
        {
            m_view = view;
            m_bll = BLLCreator.Create<IMembershipSetBLL>();
        }
        /// <summary>
        /// 查询会员信息
        /// </summary>
        public void GetMemershipInfo()
        {
            MembershipSetDTO dto = m_bll.GetMembershipInfo(m_view.ID);
            if (dto == null)
            {
                return;
            }
            m_view.BM = dto.BM;
            m_view.MembershipName = dto.MembershipName;
            m_view.Price = dto.Price;
            m_view.Srvs = dto.Srvs;
            m_view.Donates = dto.Donates;
        }
        /// <summary>
        /// 新增
        /// </summary>
        /// <returns></returns>
        public Tuple<bool, string> Add()
        {
            MembershipSetDTO dto = DtoInit();
            // A fresh GUID becomes the key, so every Add creates a separate record even when all
            // other fields are identical; the data layer stamps the operator and the time.
            dto.ID = Guid.NewGuid().ToString();
            return m_bll.Add(dto);
        }
        /// <summary>
        /// 修改
        /// </summary>
        /// <returns></returns>
        public Tuple<bool, string> Update()
        {
            MembershipSetDTO dto = DtoInit();
            dto.ID = m_view.ID;
            return m_bll.Update(dto);
        }

        /// <summary>
        /// 初始化DTO
        /// </summary>
        /// <returns></returns>
        private MembershipSetDTO DtoInit()
        {
            MembershipSetDTO dto = new MembershipSetDTO();
            dto.BM = m_view.BM.Trim();
            dto.MembershipName = m_view.MembershipName.Trim();
            dto.Price = m_view.Price.Trim();
            dto.Srvs = m_view.Srvs;
            dto.Donates = m_view.Donates;
            return dto;
        }
    }
}
