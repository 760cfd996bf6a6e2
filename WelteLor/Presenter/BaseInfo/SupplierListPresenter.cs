/*
 * Lists and deletes suppliers. GetDtos loads one page of the supplier list into the view, filtered
 * by the view's keyword (code, name, contact or phone). Delete removes one supplier by id and
 * reports whether it succeeded.
 */
using WelteLor.BLL.BaseInfo;
using WelteLor.DTO.BaseInfo;
using System;
using WelteLor.Common;
using WelteLor.DAL.Factory;

namespace WelteLor.Presenter.BaseInfo
{
    /// <summary>
    /// 供应商
    /// </summary>
    public class SupplierListPresenter
    {
        private ISupplierListView m_view;

        private ISupplierListBLL m_bll;
        public SupplierListPresenter(ISupplierListView view, ISupplierListBLL bll)
        {
            m_view = view;
            m_bll = bll;
        }

        public SupplierListPresenter(ISupplierListView view)
        {
            m_view = view;
            m_bll = BLLCreator.Create<ISupplierListBLL>();
        }

        public void GetDtos()
        {
            m_view.SuppList = ListPage.Of(m_bll.GetDtos(), m_view.KeyWord,
                d => new[] { d.CODE, d.NAME, d.LXMAN, d.TEL }, m_view.PageNum, m_view.PageSize);
        }

        public bool Delete(string id)
        {
            // Exceptions are not caught here, unlike the save methods, so they reach the caller.
            return m_bll.Delete(id);
        }
    }
}
