/*
 * Lists and deletes suppliers. GetDtos loads the supplier list into the view, filtered by the
 * view's SFQY converted to an integer. Delete removes one supplier by id and reports whether it
 * succeeded.
 */
using WelteLor.BLL.BaseInfo;
using WelteLor.DTO.BaseInfo;
using System;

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
            m_bll = new SupplierListBLL();
        }

        public void GetDtos()
        {
            m_view.SuppList = m_bll.GetDtos(new SupplierListSearchDTO { SFQY = Convert.ToInt32(m_view.SFQY) });
        }

        public bool Delete(string id)
        {
            // Exceptions are not caught here, unlike the save methods, so they reach the caller.
            return m_bll.Delete(id).isSuccessful;
        }
    }
}
