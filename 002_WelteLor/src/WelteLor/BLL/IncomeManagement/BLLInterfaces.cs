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
        /// <summary>
        /// 结账：支付合计加优惠须等于应收；会员卡支付不超过卡上余额；在线支付须支付平台确认已付。
        /// 成功时单据结清，否则单据仍未结，返回原因
        /// </summary>
        System.Tuple<bool, string> Settle(string dno, decimal concession, System.Collections.Generic.IList<WelteLor.DTO.IncomeManagement.CashierPayDTO> pays);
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
        /// <summary>
        /// 向微信支付查询订单是否已付款
        /// </summary>
        WelteLor.Pay.PayGatewayResult WXPayOrderQuery(string orderNo);
    }

    public interface IWXPayNativeBLL
    {
        /// <summary>
        /// 向微信支付查询扫码支付的订单是否已付款
        /// </summary>
        WelteLor.Pay.PayGatewayResult WXPayOrderQuery(string orderNo);
    }

    public interface IZFBPayBLL
    {
        /// <summary>
        /// 向支付宝查询订单是否已付款
        /// </summary>
        WelteLor.Pay.PayGatewayResult ZFBPayOrderQuery(string orderNo);
    }
}
