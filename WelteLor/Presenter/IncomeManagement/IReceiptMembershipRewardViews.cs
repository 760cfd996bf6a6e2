/*
 * 会员赠送 (基础资料): the card a gift goes to, and the money or the package given.
 */
using System.Collections.Generic;
using WelteLor.DTO;
using WelteLor.Presenter.MembershipManagement;

namespace WelteLor.Presenter.IncomeManagement
{
    public interface IReceiptMembershipRewardSetView : IMembershipCardView
    {
        decimal Money { get; }
        string Des { get; }
    }

    public interface IReceiptMembershipRewardSetPackageView : IMembershipCardView
    {
        IList<ILookupDTO> Packages { set; }
        string PackageID { get; }
        string Des { get; }
    }
}
