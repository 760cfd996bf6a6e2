/*
 * Pairs a gift rule view with an IGiftSetBLL object and keeps both references.
 */

namespace WelteLor.Presenter.PointManagement
{
    public class GiftSetPresenter
    {
        private IGiftSetView m_view = null;
        private WelteLor.BLL.PointManagement.IGiftSetBLL m_bll = null;

        public GiftSetPresenter(IGiftSetView view, WelteLor.BLL.PointManagement.IGiftSetBLL bll)
        {
            this.m_view = view;
            this.m_bll = bll;
           
        }

        /// <summary>
        /// Defaults the BLL to a new GiftSetModel, which must implement IGiftSetBLL for this chain
        /// to compile.
        /// </summary>
        public GiftSetPresenter(IGiftSetView view)
            : this(view, new Model.PointManagement.GiftSetModel())
        {
        }
    }
}
