/*
 * Binds a photo view to an IPhotoBLL back end; the two-argument constructor accepts any
 * implementation, while the view-only constructor always creates a PhotoDAL. Load shows the
 * member's stored photo, Save keeps the one the view holds.
 */
namespace WelteLor.Presenter.CommonForms
{
    public class PhotoPresenter
    {
        private IPhotoView m_view;
        private WelteLor.BLL.CommonForms.IPhotoBLL m_bll;

        public PhotoPresenter(IPhotoView view, WelteLor.BLL.CommonForms.IPhotoBLL bll)
        {
            m_view = view;
            m_bll = bll;
        }
        public PhotoPresenter(IPhotoView view)
        {
            m_view = view;
            m_bll = new WelteLor.DAL.CommonForms.PhotoDAL();
        }

        public void Load()
        {
            m_view.Photo = m_bll.GetPhoto(m_view.ID);
        }

        public bool Save()
        {
            return m_bll.SavePhoto(m_view.ID, m_view.Photo);
        }
    }
}
