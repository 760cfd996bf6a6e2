/*
 * Commission settings by position (员工奖金明细): DataInit fills the schemes, GetSettings shows the
 * view's scheme's settings of the view's kind and GetThresholds its performance bonuses; the two
 * saves store what the view holds.
 */
using System.Collections.Generic;
using WelteLor.BLL.EmployeeAttendance;
using WelteLor.DAL.Factory;
using WelteLor.DTO;
using WelteLor.DTO.EmployeeAttendance;

namespace WelteLor.Presenter.EmployeeAttendance
{
    /// <summary>
    /// The presenter reads SchemeID, SchemeName and Kind, and both reads and writes Settings and
    /// Thresholds. Edits the form makes in place to those lists are therefore what the saves send.
    /// </summary>
    public interface IEmployeeRewardListView
    {
        string SchemeID { get; }
        string SchemeName { get; }
        CommissionKind Kind { get; }
        IList<ILookupDTO> Schemes { set; }
        List<CommissionSetDTO> Settings { get; set; }
        List<CommissionThresholdDTO> Thresholds { get; set; }
    }

    public class EmployeeRewardListPresenter
    {
        private IEmployeeRewardListView m_view;
        private IEmployeeRewardListBLL m_bll;

        public EmployeeRewardListPresenter(IEmployeeRewardListView view, IEmployeeRewardListBLL bll)
        {
            m_view = view;
            m_bll = bll;
        }

        public EmployeeRewardListPresenter(IEmployeeRewardListView view)
            : this(view, BLLCreator.Create<IEmployeeRewardListBLL>())
        {
        }

        public void DataInit()
        {
            m_view.Schemes = m_bll.GetSchemes();
        }

        public void GetSettings()
        {
            // Settings are loaded by scheme and kind, but SaveSettings passes the scheme's ID and
            // name and no kind.
            m_view.Settings = m_bll.GetSettings(m_view.SchemeID, m_view.Kind);
        }

        public bool SaveSettings(out string strError)
        {
            return m_bll.SaveSettings(m_view.SchemeID, m_view.SchemeName, m_view.Settings, out strError);
        }

        public void GetThresholds()
        {
            // Thresholds depend only on the scheme, not on the view's kind.
            m_view.Thresholds = m_bll.GetThresholds(m_view.SchemeID);
        }

        public bool SaveThresholds(out string strError)
        {
            // Both saves return the business object's result unchanged, with its reason in
            // strError.
            return m_bll.SaveThresholds(m_view.SchemeID, m_view.Thresholds, out strError);
        }
    }
}
