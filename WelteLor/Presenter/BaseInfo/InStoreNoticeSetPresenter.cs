/*
 * Pairs an in-store notice settings view with its business object, taken from the caller or from
 * BLLFactory keyed by the view's UnitName, which must be set before construction.
 */
using WelteLor.DAL.Factory;
using WelteLor.DTO.BaseInfo;

namespace WelteLor.Presenter.BaseInfo
{
    public class InStoreNoticeSetPresenter
    {
        private IInStoreNoticeSetView m_view;
        private WelteLor.BLL.BaseInfo.IInStoreNoticeSetBLL m_bll;//业务逻辑接口

        public InStoreNoticeSetPresenter(IInStoreNoticeSetView view, WelteLor.BLL.BaseInfo.IInStoreNoticeSetBLL bll)
        {
            m_view = view;
            m_bll = bll;
        }

        public InStoreNoticeSetPresenter(IInStoreNoticeSetView view)
        {
            m_view = view;
            m_bll = BLLFactory<WelteLor.BLL.BaseInfo.IInStoreNoticeSetBLL>.GetBLLInstance(m_view.UnitName);
        }


    }
}
