/*
 * Binds an IStoreRluesListView to its business logic, keeping both references exactly as passed,
 * without null checks.
 */
using WelteLor.BLL.EmployeeAttendance;

namespace WelteLor.Presenter.EmployeeAttendance
{
    public class StoreRluesListPresenter
    {
        private IStoreRluesListView m_view;
        private IStoreRluesListBLL m_bll;

        public StoreRluesListPresenter(IStoreRluesListView view, IStoreRluesListBLL bll)
        {
            this.m_view = view;
            this.m_bll = bll;
        }

        /// <summary>
        /// Supplies a freshly created StoreRluesListBLL to the injecting constructor.
        /// </summary>
        public StoreRluesListPresenter(IStoreRluesListView view)
            : this(view, new StoreRluesListBLL())
        {
        }

    }
}
