/*
 * Pairs a gift exchange view with an IGiftExchangeBLL object and keeps both references.
 */

namespace WelteLor.Presenter.PointManagement
{
    public class GiftExchangePresenter
    {
        private IGiftExchangeView m_view = null;
        private WelteLor.BLL.PointManagement.IGiftExchangeBLL m_bll = null;

        public GiftExchangePresenter(IGiftExchangeView view, WelteLor.BLL.PointManagement.IGiftExchangeBLL bll)
        {
            this.m_view = view;
            this.m_bll = bll;
           
        }

        /// <summary>
        /// Chains with a new GiftExchangeModel as the BLL, so callers that have only the view still
        /// get a default implementation.
        /// </summary>
        public GiftExchangePresenter(IGiftExchangeView view)
            : this(view, new Model.PointManagement.GiftExchangeModel())
        {
        }
    }
}
