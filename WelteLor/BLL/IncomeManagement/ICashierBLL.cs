/*
 * GetHandDocNo yields two strings together as one Tuple for cashier use.
 */
using System;
using System.Collections.Generic;
using WelteLor.DTO;
using WelteLor.DTO.IncomeManagement;

namespace WelteLor.BLL.IncomeManagement
{
    public interface ICashierBLL
    {
        Tuple<string, string> GetHandDocNo();

        /// <summary>
        /// 按ID或编码取服务(1)、产品(0)或卡上的计次项目(2，服务项目)，数量 1；无此项目为 null
        /// </summary>
        CashierItemDTO GetItem(string itemType, string idOrCode);

        /// <summary>
        /// 按卡号取会员卡，无此卡为 null
        /// </summary>
        WelteLor.DTO.Hy.HyCardDTO GetCard(string cardNo);

        /// <summary>
        /// 卡上一条计次记录的计次项目(次数 1)；不是这张卡的记录为 null
        /// </summary>
        CashierItemDTO GetCountItem(string cardID, string countID);

        /// <summary>
        /// 按ID取会员卡，无此卡为 null
        /// </summary>
        WelteLor.DTO.Hy.HyCardDTO GetCardByID(string id);

        /// <summary>
        /// 计价：各行按卡类折扣与进行中的促销取低的折扣，算出折后金额与单据应收
        /// </summary>
        void PriceItems(CashierSaleDTO sale, string cardTypeID);

        /// <summary>
        /// 保存为未结单(新单取单号)；没有消费项目时不保存
        /// </summary>
        Tuple<bool, string> SaveSale(CashierSaleDTO sale);

        /// <summary>
        /// 收银单，无此单为 null
        /// </summary>
        CashierSaleDTO GetSale(string dno);

        /// <summary>
        /// 门店在职员工
        /// </summary>
        IList<ILookupDTO> GetEmployees();
    }
}
