/*
 * Business interfaces of the classes beside this file. The classes have no members yet, and
 * neither do their interfaces: the jobs that use them add both.
 */
namespace WelteLor.BLL.IncomeManagement
{
    public interface IBedStatusBLL
    {
    }

    public interface IBillOfLadingListBLL
    {
    }

    public interface ICardListBLL
    {
    }

    public interface ICarsInfoBLL
    {
    }

    public interface IMergeDocSetBLL
    {
    }

    public interface IMoneyClearBLL
    {
    }

    public interface IReceiptCustomerDateSetBLL
    {
    }

    public interface IReceiptCustomerListBLL
    {
    }

    public interface IReceiptCustomerSetBLL
    {
    }

    public interface IReceiptListBLL
    {
    }

    public interface IReceiptMembershipListBLL
    {
    }

    public interface IReceiptMembershipRewardSetBLL
    {
    }

    public interface IReceiptMembershipRewardSetPackageBLL
    {
    }

    public interface IReceiptMembershipSetBLL
    {
    }

    public interface ITimesItemListBLL
    {
    }

    public interface IVoucherPayBLL
    {
    }

    public interface IWXPayBLL
    {
    }

    public interface IWXPayNativeBLL
    {
    }

    public interface IZFBPayBLL
    {
    }
}
