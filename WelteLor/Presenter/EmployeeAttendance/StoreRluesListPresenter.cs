/*
 * Binds an IStoreRluesListView to its business logic, keeping both references exactly as passed,
 * without null checks. GetRules shows the store rules; Delete removes one.
 */
using WelteLor.BLL.EmployeeAttendance;
using WelteLor.DAL.Factory;
using WelteLor.DTO.EmployeeAttendance;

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
        /// Supplies the StoreRluesListBLL that BLLCreator makes to the injecting constructor.
        /// </summary>
        public StoreRluesListPresenter(IStoreRluesListView view)
            : this(view, BLLCreator.Create<IStoreRluesListBLL>())
        {
        }

        public void GetRules()
        {
            m_view.Rules = m_bll.GetRules();
        }

        public bool Delete(int id)
        {
            return m_bll.Delete(id);
        }
    }
}
