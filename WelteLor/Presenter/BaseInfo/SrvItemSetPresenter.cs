/*
 * Moves service item data between the form and the business layer. GetInfo loads the record for
 * the view's item id into the view, and GetBmAuto fills the code field from the name. Add and
 * Update copy every view field into a new DTO through DtoInit and pass it on. The view is the only
 * shared state, so its fields must be filled before Add or Update is called. Both return a success
 * flag with the exception message, or empty text when nothing was thrown.
 */
using WelteLor.BLL.BaseInfo;
using WelteLor.DTO.BaseInfo;
using System;

namespace WelteLor.Presenter.BaseInfo
{
    /// <summary>
    /// 服务项目设置
    /// </summary>
    public class SrvItemSetPresenter
    {
        private ISrvItemSetView m_view;

        private ISrvItemSetBLL m_bll;
        public SrvItemSetPresenter(ISrvItemSetView view, ISrvItemSetBLL bll)
        {
            m_view = view;
            m_bll = bll;
        }

        /// <summary>
        /// With no business object supplied, this constructor creates a SrvItemSetBLL; the
        /// two-argument one accepts another implementation.
        /// </summary>
        public SrvItemSetPresenter(ISrvItemSetView view)
        {
            m_view = view;
            m_bll = new SrvItemSetBLL();
        }

        public void GetInfo()
        {           
            SrvItemSetDTO dto = m_bll.GetInfo(m_view.ID);
            if (dto == null) return;
            m_view.TypeID = dto.TypeID;
            m_view.BM = dto.BM;
            m_view.SrvName = dto.SrvName;
            // PinYin after SrvName: the form refills the short code when the name changes
            m_view.PinYin = dto.PinYin;
            m_view.Price = dto.Price;
            m_view.Des = dto.Des;
            m_view.IsDiscount = dto.IsDiscount;
            m_view.IsPoint = dto.IsPoint;
            m_view.Picture = dto.Picture;
        }

        public void GetBmAuto()
        {
            m_view.BM = m_bll.GetBmAuto();
        }

        public void GetLBs()
        {
            m_view.TypeTree = m_bll.GetLBs();
        }

        public Tuple<bool, string> Add()
        {
            try
            {
                return m_bll.Add(DtoInit());
            }
            catch (Exception ex)
            {
                return Tuple.Create(false, ex.Message);
            }

        }

        public Tuple<bool, string> Update()
        {
            try
            {
                return m_bll.Update(DtoInit());
            }
            catch (Exception ex)
            {
                return Tuple.Create(false, ex.Message);
            }

        }

        /// <summary>
        /// 新增：只填类别；编辑：再读出项目
        /// </summary>
        public void InitDataComponent(string id = null)
        {
            GetLBs();
            if (!string.IsNullOrEmpty(id))
                GetInfo();
        }

        public string GetItemCode()
        {
            return m_bll.GetBmAuto();
        }

        public string GetItemPinYin()
        {
            return WelteLor.Common.ChineseSpell.FirstLetters(m_view.SrvName);
        }

        private SrvItemSetDTO DtoInit()
        {
            var dto = new SrvItemSetDTO()
            {
                ID = m_view.ID,
                BM = m_view.BM,
                SrvName = m_view.SrvName,
                PinYin = m_view.PinYin,
                Price = m_view.Price,
                Des = m_view.Des,
                TypeID = m_view.TypeID,
                IsDiscount = m_view.IsDiscount,
                IsPoint = m_view.IsPoint,
                Picture = m_view.Picture
            };
            return dto;
        }
    }
}
