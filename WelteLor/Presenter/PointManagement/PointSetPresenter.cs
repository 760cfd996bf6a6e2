/*
 * Edits the store's points rules: DataInit shows them, Save stores the view's amounts (a sale or a
 * top-up earns 1 point for each so many yuan; 0 earns none).
 */
using System;
using System.Globalization;
using WelteLor.DTO.PointManagement;

namespace WelteLor.Presenter.PointManagement
{
    public class PointSetPresenter
    {
        private IPointSetView m_view = null;
        private WelteLor.BLL.PointManagement.IPointSetBLL m_bll = null;

        /// <summary>
        /// Stores both arguments as given. A null view or BLL is not rejected and stays null in its
        /// field.
        /// </summary>
        public PointSetPresenter(IPointSetView view, WelteLor.BLL.PointManagement.IPointSetBLL bll)
        {
            this.m_view = view;
            this.m_bll = bll;
           
        }

        public PointSetPresenter(IPointSetView view)
            : this(view, new Model.PointManagement.PointSetModel())
        {
        }

        /// <summary>
        /// 数据初始化
        /// </summary>
        public void DataInit()
        {
            PointRuleDTO dto = m_bll.GetRule();
            m_view.SaleMoney = Text(dto.SaleMoney);
            m_view.AddMoney = Text(dto.AddMoney);
        }

        /// <summary>
        /// 保存
        /// </summary>
        public Tuple<bool, string> Save()
        {
            PointRuleDTO dto = new PointRuleDTO();
            dto.SaleMoney = Number(m_view.SaleMoney);
            dto.AddMoney = Number(m_view.AddMoney);
            return m_bll.Save(dto);
        }

        private static string Text(decimal? value)
        {
            return value.HasValue ? value.Value.ToString("0.##", CultureInfo.InvariantCulture) : "";
        }

        private static decimal? Number(string text)
        {
            decimal d;
            return decimal.TryParse((text ?? "").Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out d) ? d : (decimal?)null;
        }
    }
}
