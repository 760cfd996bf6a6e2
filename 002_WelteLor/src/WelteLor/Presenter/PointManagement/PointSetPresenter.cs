/*
 * Pairs a point rule view with an IPointSetBLL object and keeps both references.
 */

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
    }
}
