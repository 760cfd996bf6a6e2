/*
 * The result dialog after a card operation (开卡, 充值, 充次): the record it shows and the record's
 * payment and balances once read.
 */
using WelteLor.DTO.Hy;

namespace WelteLor.Presenter.MembershipManagement
{
    public interface IMembershipMoneyUsedInfoView
    {
        string LogID { get; }
        HyCardLogDTO Log { set; }
    }
}
