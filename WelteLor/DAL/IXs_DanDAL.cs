namespace WelteLor.DAL
{
    /// <summary>
    /// 销售单接口
    /// </summary>
    public interface IXs_DanDAL:IDALOpenConn, ITransEnable
    {
        /// <summary>
        /// 获取提醒未结单数
        /// </summary>
        /// <returns></returns>
        int GetRemindCountUnClear();
        /// <summary>
        /// 获取提醒预约数:门店从今天起预约提醒天数内未到店的预约
        /// </summary>
        int GetRemindCountOrder();
        /// <summary>
        /// 获取手单号最近时间内是否使用过
        /// </summary>
        /// <param name="conn">连接</param>
        /// <returns>手单号，空字符为没有超过设定时间</returns>
        string GetHandDnoNoNearest(System.Data.IDbConnection conn = null);
        /// <summary>
        /// 提醒未结单列表:GetRemindCountUnClear 所数的单据,每单一行
        /// </summary>
        System.Data.DataTable GetRemindListUnClear();

        /// <summary>
        /// 新增收银单(未结)及其明细、员工
        /// </summary>
        string AddSale(WelteLor.DTO.IncomeManagement.CashierSaleDTO dto, System.Data.IDbTransaction trans = null);

        /// <summary>
        /// 修改未结的收银单：单头、明细及员工替换为 dto 的
        /// </summary>
        bool UpdateSale(WelteLor.DTO.IncomeManagement.CashierSaleDTO dto, System.Data.IDbTransaction trans = null);

        /// <summary>
        /// 收银单(含明细、员工、支付)，无此单为 null
        /// </summary>
        WelteLor.DTO.IncomeManagement.CashierSaleDTO GetSale(string dno, System.Data.IDbTransaction trans = null);

        /// <summary>
        /// 记下支付与优惠；settled 为 true 时单据结清(flag Y, sign_date)
        /// </summary>
        bool SettleSale(string dno, decimal freeMoney, System.Collections.Generic.IList<WelteLor.DTO.IncomeManagement.CashierPayDTO> pays, bool settled, System.Data.IDbTransaction trans = null);

        /// <summary>
        /// 小票的单据：结清的收银单写入 TemSale、TemSaleLog(类型 Cashier)与 TemSaleItem(消费项目 CONSUME、
        /// 计次项目 COUNT)，会员的余额、积分为结账后的
        /// </summary>
        void WritePrintDocument(WelteLor.DTO.IncomeManagement.CashierSaleDTO sale, System.Data.IDbTransaction trans);

        /// <summary>
        /// 作废收银单(flag T)
        /// </summary>
        bool VoidSale(string dno, System.Data.IDbTransaction trans = null);

        /// <summary>
        /// 收银单列表：日期段(含两端的整天)，关键字查单号、客户代码或手牌号，cardID 不为空时只查该卡的单
        /// </summary>
        /// <summary>
        /// 会员卡支付：卡余额减 cardPay、赠送余额减 donatePay，计次项目扣卡上的次数，记消费次数与金额，
        /// 写一条 消费 卡记录；余额或次数不够时不扣并返回原因，成功返回 null
        /// </summary>
        string ChargeCard(WelteLor.DTO.IncomeManagement.CashierSaleDTO sale, decimal cardPay, decimal donatePay, System.Data.IDbTransaction trans);

        /// <summary>
        /// 作废单据时退回它从会员卡扣的余额、赠送余额与次数，卡记录记为取消
        /// </summary>
        void RefundCard(WelteLor.DTO.IncomeManagement.CashierSaleDTO sale, System.Data.IDbTransaction trans);

        /// <summary>
        /// 收银的项目：itemType 0 产品(Base_Cp)、1 服务(Base_Fw)，按ID或编码；未删除的，无则 null
        /// </summary>
        WelteLor.DTO.IncomeManagement.CashierItemDTO GetCashierItem(string itemType, string idOrCode);

        /// <summary>
        /// 卡上一条计次记录(Base_ClientSrvCard.ID)的服务项目ID；不是这张卡的记录为 null
        /// </summary>
        string GetCountItemSrvID(string cardID, string countID);

        /// <summary>
        /// 卡类对项目的折扣：产品按产品、服务按服务类别的折扣规则，其次是卡类对全部项目的规则，
        /// 再次是卡类的服务/产品折扣；都没有为 null
        /// </summary>
        WelteLor.DTO.IncomeManagement.CashierDiscountDTO GetCardDiscount(string cardTypeID, WelteLor.DTO.IncomeManagement.CashierItemDTO item);

        /// <summary>
        /// 当天进行中的、本店参加的促销活动
        /// </summary>
        System.Collections.Generic.IList<WelteLor.DTO.IncomeManagement.CashierPromotionDTO> GetPromotions(System.DateTime day, string ufd);

        WelteLor.Common.IDataForPage<WelteLor.DTO.IncomeManagement.CashierSaleListDTO> GetSales(System.DateTime begin, System.DateTime end, string key, bool showVoid, string cardID, int pageNum, int pageSize);
    }
}
