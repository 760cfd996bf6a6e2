/*
 * Presenter for the membership reward package settings screen, with private fields for the package
 * view and its business-logic interface. Its two constructors differ only in whether that
 * business-logic object is supplied by the caller.
 */
using System;
using WelteLor.BLL.IncomeManagement;
using WelteLor.DAL.Factory;
using WelteLor.Presenter.MembershipManagement;

namespace WelteLor.Presenter.IncomeManagement
{
    public class ReceiptMembershipRewardSetPackagePresenter
    {
        private IReceiptMembershipRewardSetPackageView m_view;
        #region 属性

        private WelteLor.BLL.IncomeManagement.IReceiptMembershipRewardSetPackageBLL m_bll;
        #endregion
        public ReceiptMembershipRewardSetPackagePresenter(IReceiptMembershipRewardSetPackageView view, WelteLor.BLL.IncomeManagement.IReceiptMembershipRewardSetPackageBLL bll)
        {
            m_view = view;
            m_bll = bll;
        }

        public ReceiptMembershipRewardSetPackagePresenter(IReceiptMembershipRewardSetPackageView view) 
        {
            m_view = view;
            m_bll = BLLCreator.Create<IReceiptMembershipRewardSetPackageBLL>();
        }

        public void DataInit()
        {
            m_view.Packages = m_bll.GetPackages();
        }

        public Tuple<bool, string> QueryCard()
        {
            return MembershipCardQuery.Query(m_view, m_bll);
        }

        public Tuple<bool, string> Save()
        {
            Tuple<bool, string> found = MembershipCardQuery.Ensure(m_view, m_bll);
            if (!found.Item1) return found;
            Tuple<bool, string> result = m_bll.GiftPackage(m_view.Card, m_view.PackageID, m_view.Des);
            if (result.Item1) m_view.Card = m_bll.GetCard(m_view.CardNo);
            return result;
        }

    }
}
