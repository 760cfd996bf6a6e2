/*
 * Loads one store product (by its link ID) through the BLL and copies its price, stock and stock
 * limits onto the view as text. When no record comes back, every view field is reset to blank
 * values, so the form shows a blank entry rather than the previous item. SumbitInfo saves the
 * figures the form put on the presenter: 0 when saved, -1 when not.
 */
using System;
using WelteLor.DAL.Factory;
using WelteLor.DTO.Branch;

namespace WelteLor.Presenter.Branch
{
    public class BranchProductSetPresenter
    {
        private IBranchProductSetView m_view;
        private WelteLor.BLL.Branch.IBranchProductSetBLL m_bll;

        public BranchProductSetPresenter(IBranchProductSetView view, WelteLor.BLL.Branch.IBranchProductSetBLL bll)
        {
            this.m_view = view;
            this.m_bll = bll;
        }

        public BranchProductSetPresenter(IBranchProductSetView view)
        {
            this.m_view = view;
            m_bll = BLLCreator.Create<WelteLor.BLL.Branch.IBranchProductSetBLL>();
        }

        /// <summary>
        /// 门店商品ID
        /// </summary>
        public string ProductID { get; set; }
        public decimal Price { get; set; }
        public int InventoryCount { get; set; }
        public int InventoryMax { get; set; }
        public int InventoryMin { get; set; }

        public void GetInfo(string id)
        {
            BranchProductSetDTO info = m_bll.GetInfo(id);
            if (info != null)
            {
                m_view.Price = info.Price;
                m_view.InventoryCount = Whole(info.InventoryCount);
                m_view.InventoryMax = Whole(info.InventoryMax);
                m_view.InventoryMin = Whole(info.InventoryMin);
            }
            else
            {
                m_view.Price = "";
                m_view.InventoryCount = "";
                m_view.InventoryMax = "";
                m_view.InventoryMin = "";
            }
        }

        /// <summary>
        /// 按界面保存
        /// </summary>
        public bool Update()
        {
            return m_bll.Update(new BranchProductSetDTO
            {
                ID = m_view.ID, Price = m_view.Price, InventoryCount = m_view.InventoryCount,
                InventoryMax = m_view.InventoryMax, InventoryMin = m_view.InventoryMin
            });
        }

        /// <summary>
        /// 保存 ProductID 等属性：0 成功，-1 失败
        /// </summary>
        public int SumbitInfo()
        {
            bool ok = m_bll.Update(new BranchProductSetDTO
            {
                ID = ProductID, Price = Price.ToString(), InventoryCount = InventoryCount.ToString(),
                InventoryMax = InventoryMax.ToString(), InventoryMin = InventoryMin.ToString()
            });
            return ok ? 0 : -1;
        }

        /// <summary>
        /// 数量去掉小数点后的零，如 5.00 为 5；未设为 0
        /// </summary>
        private static string Whole(string text)
        {
            decimal d;
            return decimal.TryParse(text, out d) ? d.ToString("0.##") : "0";
        }
    }
}
