/*
 * Connects an in-store notice list view to its business layer. The presenter only stores the view
 * and a business object, which is either passed in or resolved from BLLFactory by the view's
 * UnitName.
 */
using WelteLor.DAL.Factory;
using WelteLor.DTO.BaseInfo;

namespace WelteLor.Presenter.BaseInfo
{
    public class InStoreNoticeListPresenter
    {
        private IInStoreNoticeListView m_view;
        private WelteLor.BLL.BaseInfo.IInStoreNoticeListBLL m_bll;//业务逻辑接口

        public InStoreNoticeListPresenter(IInStoreNoticeListView view, WelteLor.BLL.BaseInfo.IInStoreNoticeListBLL bll)
        {
            m_view = view;
            m_bll = bll;
        }

        public InStoreNoticeListPresenter(IInStoreNoticeListView view)
        {
            m_view = view;
            m_bll = BLLFactory<WelteLor.BLL.BaseInfo.IInStoreNoticeListBLL>.GetBLLInstance(m_view.UnitName);
        }
    }
}
