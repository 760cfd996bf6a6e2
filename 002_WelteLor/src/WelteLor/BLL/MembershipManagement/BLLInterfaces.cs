/*
 * Business interfaces of the classes beside this file. The classes have no members yet, and
 * neither do their interfaces: the jobs that use them add both.
 */
namespace WelteLor.BLL.MembershipManagement
{
    public interface IMembershipCardActivationBLL
    {
    }

    public interface IMembershipCardChangeTypeBLL
    {
    }

    public interface IMembershipCardDestroyBLL
    {
    }

    public interface IMembershipCardPwdBLL
    {
    }

    public interface IMembershipCardReissueBLL
    {
    }

    public interface IMembershipCardRenewalBLL
    {
    }

    public interface IMembershipCardTransferBLL
    {
    }

    public interface IMembershipConsumeListBLL
    {
    }

    public interface IMembershipDebtAndRepayEditSetBLL
    {
    }
}
