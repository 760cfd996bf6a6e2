/*
 * Drives the product edit form. GetProInfo loads the product with the view's ID into the view,
 * GetDws and GetLbs fill the unit and category lists, and GetAutoCode puts a generated code into
 * BM. Add and Update build the DTO from the form through DtoInit and return the business layer's
 * success flag with the new ID or the reason the save was refused. Only Add assigns a new key.
 */
using WelteLor.BLL.BaseInfo;
using WelteLor.DTO.BaseInfo;
using System;

namespace WelteLor.Presenter.BaseInfo
{
    public class ProductItemSetPresenter
    {
        private IProductItemSetView m_view;
        private IProductItemSetBLL m_bll;
        public ProductItemSetPresenter(IProductItemSetView view, IProductItemSetBLL bll)
        {
            m_view = view;
            m_bll = bll;
        }
        public ProductItemSetPresenter(IProductItemSetView view)
        {
            m_view = view;
            m_bll = new ProductItemSetBLL();
        }
        /// <summary>
        /// 查询项目维护数据
        /// </summary>
        public void GetProInfo()
        {
            ProductItemDTO dto = m_bll.GetProInfo(m_view.ID);
            if (dto == null) return;
            m_view.ProTypeID = dto.ProTypeID;
            m_view.UnitID = dto.UnitID;
            m_view.BM = dto.BM;
            m_view.ProName = dto.ProName;
            // PinYin after ProName: the form refills the short code when the name changes
            m_view.PinYin = dto.PinYin;
            m_view.FirstCost = dto.FirstCost;
            m_view.Price = dto.Price;
            m_view.IsDiscountCode = dto.IsDiscountCode;
            m_view.IsPointCode = dto.IsPointCode;
            m_view.GuaranteePeriod = dto.GuaranteePeriod;
            m_view.UsesCode = dto.UsesCode;
            m_view.Des = dto.Des;
            m_view.Picture = dto.Picture;
            m_view.InventoryMax = dto.InventoryMax;
            m_view.InventoryMin = dto.InventoryMin;
        }
        /// <summary>
        /// 获取所有单位
        /// </summary>
        public void GetDws()
        {
            m_view.Dws = m_bll.GetDws();
        }
        /// <summary>
        /// 获取所有产品类别
        /// </summary>
        public void GetLbs()
        {
            m_view.Lbs = m_bll.GetLBs();
        }
        /// <summary>
        /// 新增
        /// </summary>
        /// <returns></returns>
        public Tuple<bool,string> Add()
        {
            ProductItemDTO dto = DtoInit();
            dto.ID = Guid.NewGuid().ToString();
            try
            {
            return m_bll.Add(dto);
            }
            catch (Exception ex)
            {
                return Tuple.Create(false, ex.Message);
            }
        }
        /// <summary>
        /// 修改
        /// </summary>
        /// <returns></returns>
        public Tuple<bool, string> Update()
        {
            ProductItemDTO dto = DtoInit();
            dto.ID = m_view.ID;
            try
            {
            return m_bll.Update(dto);
            }
            catch (Exception ex)
            {
                return Tuple.Create(false, ex.Message);
            }
        }

        /// <summary>
        /// 获取自动编码
        /// </summary>
        public void GetAutoCode()
        {
            // This only fills the view. Because DtoInit reads BM back from the view, calling this
            // before Add makes the generated code the one saved, unless the user edits it first.
            m_view.BM = m_bll.GetAutoCode();
        }
        /// <summary>
        /// 初始化项目外的DTO数据
        /// </summary>
        /// <returns></returns>
        private ProductItemDTO DtoInit()
        {
            ProductItemDTO dto = new ProductItemDTO();
            dto.BM = m_view.BM;
            dto.ProName = m_view.ProName;
            dto.PinYin = m_view.PinYin;
            dto.ProTypeID = m_view.ProTypeID;
            dto.UnitID = m_view.UnitID;
            // Blank amounts are saved as 0
            dto.FirstCost = string.IsNullOrWhiteSpace(m_view.FirstCost) ? "0" : m_view.FirstCost.Replace(",", "");
            dto.Price = string.IsNullOrWhiteSpace(m_view.Price) ? "0" : m_view.Price.Replace(",", "");
            dto.IsDiscountCode = m_view.IsDiscountCode;
            dto.IsPointCode = m_view.IsPointCode;
            dto.GuaranteePeriod = m_view.GuaranteePeriod;
            dto.UsesCode = m_view.UsesCode;
            dto.Des = m_view.Des;
            dto.Picture = m_view.Picture;
            dto.InventoryMax = m_view.InventoryMax;
            dto.InventoryMin = m_view.InventoryMin;
            return dto;
        }
    }
}
