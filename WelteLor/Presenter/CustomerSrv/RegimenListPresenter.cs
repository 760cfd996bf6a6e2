/*
 * The treatment records (疗程档案) with their view: DataInit fills the doctors to choose from and
 * the members; GetMembers shows the members by the view's key (only those with a plan when it says
 * so); StartPlan starts a member's plan with its doctor.
 */
using WelteLor.BLL.CustomerSrv;
using WelteLor.DAL.Factory;

namespace WelteLor.Presenter.CustomerSrv
{
    public class RegimenListPresenter
    {
        private IRegimenListView m_view;
        private IRegimenSetBLL m_bll;

        public RegimenListPresenter(IRegimenListView view, IRegimenSetBLL bll)
        {
            this.m_view = view;
            this.m_bll = bll;
        }

        public RegimenListPresenter(IRegimenListView view)
            : this(view, BLLCreator.Create<IRegimenSetBLL>())
        {
        }

        public void DataInit()
        {
            m_view.Doctors = m_bll.GetAllEmployee();
            GetMembers();
        }

        public void GetMembers()
        {
            m_view.Members = m_bll.GetList(m_view.Key, m_view.OnlyWithPlan);
        }

        public bool HasPlan(string clientID)
        {
            return m_bll.HasPlan(clientID);
        }

        public bool StartPlan(string clientID, string doctorID, out string strError)
        {
            return m_bll.StartPlan(clientID, doctorID, out strError);
        }
    }
}
