/*
 * Business interfaces of the classes beside this file. The classes have no members yet, and
 * neither do their interfaces: the jobs that use them add both.
 */
namespace WelteLor.BLL.IncomeManagement
{
    public interface IBedStatusBLL
    {
        /// <summary>
        /// 在用的手牌/床位(未结的收银单)
        /// </summary>
        System.Data.DataTable GetBeds();
    }

    public interface IBillOfLadingListBLL
    {
        /// <summary>
        /// 时间段内卖出的产品(提货单)
        /// </summary>
        System.Data.DataTable GetProducts(System.DateTime begin, System.DateTime end);
    }

    public interface ICardListBLL
    {
        /// <summary>
        /// 卡号等于、电话或姓名含有 value 的会员卡(一页)，total 为总数
        /// </summary>
        System.Data.DataTable GetCards(string value, int pageNum, int pageSize, out int total);
    }

    public interface ICarsInfoBLL
    {
        System.Collections.Generic.List<WelteLor.DTO.CustomerSrv.RemindDTO> GetCarRemindList();
        System.Collections.Generic.List<WelteLor.DTO.CustomerSrv.RemindDTO> GetAllCars();
        bool SetNextDate(string khID, System.DateTime date, out string strError);
        int GetRemindDays();
        void SetRemindDays(int days);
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
        /// <summary>
        /// 预约登记：姓名、电话必填，时间不早于现在；成功时返回预约ID
        /// </summary>
        System.Tuple<bool, string> AddOrder(string customerID, string name, string tel, System.DateTime time, string item);
    }

    public interface IReceiptCustomerListBLL
    {
        /// <summary>
        /// 某天的预约
        /// </summary>
        System.Data.DataTable GetOrders(System.DateTime day);
    }

    public interface IReceiptCustomerSetBLL
    {
        /// <summary>
        /// 新客登记：姓名必填；成功时返回客户ID
        /// </summary>
        System.Tuple<bool, string> AddCustomer(string name, string tel, string sex);
    }

    public interface IReceiptListBLL
    {
        /// <summary>
        /// 收银单列表(一页)
        /// </summary>
        WelteLor.Common.IDataForPage<WelteLor.DTO.IncomeManagement.CashierSaleListDTO> GetSales(System.DateTime begin, System.DateTime end, string key, bool showVoid, int pageNum, int pageSize);

        /// <summary>
        /// 收银单(明细与支付)
        /// </summary>
        WelteLor.DTO.IncomeManagement.CashierSaleDTO GetSale(string dno);

        /// <summary>
        /// 作废：已结的会员单据退回它扣的卡余额、赠送余额与次数
        /// </summary>
        System.Tuple<bool, string> VoidSale(string dno);

        /// <summary>
        /// 改单：已结的单据作废后按原项目另开未结单(返回新单号)；未结的单据返回其单号
        /// </summary>
        System.Tuple<bool, string> CorrectSale(string dno);
    }

    public interface IReceiptMembershipListBLL
    {
        /// <summary>
        /// 卡记录一页
        /// </summary>
        WelteLor.Common.IDataForPage<System.Data.DataRow> GetLogs(System.DateTime begin, System.DateTime end, string qryType, string qryValue, string optType, bool showDel, int pageNum, int pageSize);

        /// <summary>
        /// 记录增减的次数
        /// </summary>
        System.Data.DataTable GetLogCounts(string logID);

        /// <summary>
        /// 记录的产品
        /// </summary>
        System.Data.DataTable GetLogProducts(string logID);

        /// <summary>
        /// 审核或取消审核，记下操作(操作记录语句及其类型与内容)
        /// </summary>
        bool SetChecked(string logID, bool isChecked, string optLogSql, string optType, string optValue);

        /// <summary>
        /// 删除或恢复记录，记下操作
        /// </summary>
        bool SetDeleted(string logID, bool isDel, string optLogSql, string optType, string optValue);

        /// <summary>
        /// 改记录的时间，记下操作
        /// </summary>
        bool SetDate(string logID, System.DateTime date, string optLogSql, string optType, string optValue);

        /// <summary>
        /// 撤销记录对会员卡的作用：消费记录作废其单据并退回卡上；充值、充次执行界面给的撤销语句；开卡不能撤销
        /// </summary>
        System.Tuple<bool, string> Revoke(string logID, System.Collections.Generic.IList<string> statements, string optType, string optValue);

        /// <summary>
        /// 改单：消费记录的收银单作废后按原项目另开未结单
        /// </summary>
        System.Tuple<bool, string> CorrectSale(string dno);
    }

    public interface IReceiptMembershipRewardSetBLL : WelteLor.BLL.MembershipManagement.IMembershipCardBLL
    {
        /// <summary>
        /// 会员赠送:金额记入卡的赠送余额
        /// </summary>
        System.Tuple<bool, string> Gift(WelteLor.DTO.Hy.HyCardDTO card, decimal money, string des);
    }

    public interface IReceiptMembershipRewardSetPackageBLL : WelteLor.BLL.MembershipManagement.IMembershipCardBLL
    {
        /// <summary>
        /// 可赠送的项目包
        /// </summary>
        System.Collections.Generic.IList<WelteLor.DTO.ILookupDTO> GetPackages();

        /// <summary>
        /// 赠送项目包:其计次项目记入卡上,不收款
        /// </summary>
        System.Tuple<bool, string> GiftPackage(WelteLor.DTO.Hy.HyCardDTO card, string packageID, string des);
    }

    public interface IReceiptMembershipSetBLL
    {
        /// <summary>
        /// 按卡号取会员卡，无此卡为 null
        /// </summary>
        WelteLor.DTO.Hy.HyCardDTO GetCard(string cardNo);

        /// <summary>
        /// 会员最近一年的卡记录
        /// </summary>
        System.Data.DataTable GetLogs(string cardNo);

        /// <summary>
        /// 会员的计次项目
        /// </summary>
        System.Data.DataTable GetCounts(string clientID);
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
        /// <summary>
        /// 向团购、代金券平台验券(核销)
        /// </summary>
        WelteLor.Pay.PayGatewayResult VoucherUse(string voucherCode, string dno);

        /// <summary>
        /// 单据的代金券、团购券支付：PAY_TYPE, AMOUNT, PAY_NO
        /// </summary>
        System.Data.DataTable GetVoucherPayItemList(string dno);

        /// <summary>
        /// 会员卡赠送余额够不够付；不够时返回原因，够时为 null
        /// </summary>
        string PresentAccountPay(string cardID, decimal amount);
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
