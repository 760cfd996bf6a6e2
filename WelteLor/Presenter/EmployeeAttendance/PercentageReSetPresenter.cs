/*
 * Recomputing commissions (提成重算): ReSet works out again the commissions of the view's period
 * and returns how many credited employees' lines it went through.
 */
using System;
using WelteLor.BLL.EmployeeAttendance;
using WelteLor.DAL.Factory;

namespace WelteLor.Presenter.EmployeeAttendance
{
    public interface IPercentageReSetView
    {
        DateTime BeginDate { get; }
        DateTime EndDate { get; }
    }

    public class PercentageReSetPresenter
    {
        private IPercentageReSetView m_view;
        private IPercentageReSetBLL m_bll;

        public PercentageReSetPresenter(IPercentageReSetView view, IPercentageReSetBLL bll)
        {
            m_view = view;
            m_bll = bll;
        }

        public PercentageReSetPresenter(IPercentageReSetView view)
            : this(view, BLLCreator.Create<IPercentageReSetBLL>())
        {
        }

        public int ReSet()
        {
            return m_bll.ReSet(m_view.BeginDate, m_view.EndDate);
        }
    }
}
