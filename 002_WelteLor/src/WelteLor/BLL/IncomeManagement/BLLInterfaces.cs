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
        /// <summary>
        /// 会员卡的计次项目:srvBM 为空时两张表(卡上有次数的服务项目 SRVNAME, SRVBM;第一项的次卡),否则一张表(该服务项目的次卡)
        /// </summary>
        System.Data.DataSet GetProTimesItems(string cardID, string srvBM, string typeCode);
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
