/*
 * Ties a cosmetology list view to its business logic; the two-argument constructor accepts any
 * ICosmetologyListBLL implementation.
 * GetRecords shows the records of the view's period and key, or all of the view's member; Delete
 * removes one.
 */
using WelteLor.BLL.CustomerSrv;
using WelteLor.DAL.Factory;

namespace WelteLor.Presenter.CustomerSrv
{
    public class CosmetologyListPresenter
    {
        private ICosmetologyListView m_view;
        private ICosmetologyListBLL m_bll;

        public CosmetologyListPresenter(ICosmetologyListView view, ICosmetologyListBLL bll)
        {
            this.m_view = view;
            this.m_bll = bll;
        }

        /// <summary>
        /// Without one, a new CosmetologyListBLL is built for each presenter.
        /// </summary>
        public CosmetologyListPresenter(ICosmetologyListView view)
            : this(view, BLLCreator.Create<ICosmetologyListBLL>())
        {
        }

        public void GetRecords()
        {
            m_view.Records = m_bll.GetRecords(m_view.BeginDate, m_view.EndDate, m_view.Key, m_view.KhID);
        }

        public bool Delete(int id)
        {
            return m_bll.Delete(id);
        }
    }
}
