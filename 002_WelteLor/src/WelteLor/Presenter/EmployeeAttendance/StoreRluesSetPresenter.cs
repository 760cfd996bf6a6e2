/*
 * Holds an IStoreRluesSetView and the IStoreRluesSetBLL it works with; both are set once, in the
 * constructors, and never reassigned.
 */
using WelteLor.BLL.EmployeeAttendance;

namespace WelteLor.Presenter.EmployeeAttendance
{
    public class StoreRluesSetPresenter
    {
        private IStoreRluesSetView m_view;
        private IStoreRluesSetBLL m_bll;

        public StoreRluesSetPresenter(IStoreRluesSetView view, IStoreRluesSetBLL bll)
        {
            this.m_view = view;
            this.m_bll = bll;
        }

        /// <summary>
        /// Defaults to a new StoreRluesSetBLL instance.
        /// </summary>
        public StoreRluesSetPresenter(IStoreRluesSetView view)
            : this(view, new StoreRluesSetBLL())
        {
        }

    }
}
