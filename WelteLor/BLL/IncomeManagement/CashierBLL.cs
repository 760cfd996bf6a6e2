/*
 * Handles the cashier side of a sale: it finds items and member cards, prices the lines, numbers
 * and stores the bill, and lists employees. The data layers passed to the constructor do all
 * lookups and storage. SaveSale never sets ZK or AMOUNT, so items need PriceItems before they are
 * saved. New bill numbers come from GetHandDocNo, which builds on the registration layer's current
 * maximum number.
 */
using WelteLor.DAL;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using WelteLor.DTO;
using WelteLor.DTO.IncomeManagement;

namespace WelteLor.BLL.IncomeManagement
{
    /// <summary>
    ///银行回款业务流程
    /// </summary>
    public class CashierBLL : ICashierBLL
    {
        /// <summary>
        /// These stay null under the parameterless constructor, and any method that then reads one
        /// throws NullReferenceException.
        /// </summary>
        IBase_RegDAL m_dalBaseReg = null;
        IXs_DanDAL m_dalXsDan = null;
        IBase_YgDAL m_dalYg = null;
        IHy_CardDAL m_dalHyCard = null;
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="dalBaseReg">挂号服务</param>
        /// <param name="dalXsDan">销售单服务</param>
        /// <param name="dalYg">员工</param>
        /// <param name="dalHyCard">会员卡</param>
        public CashierBLL(IBase_RegDAL dalBaseReg, IXs_DanDAL dalXsDan, IBase_YgDAL dalYg, IHy_CardDAL dalHyCard)
        {
            this.m_dalHyCard = dalHyCard;
            this.m_dalBaseReg = dalBaseReg;
            this.m_dalXsDan = dalXsDan;
            this.m_dalYg = dalYg;
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        public CashierBLL()
        {
        }

        /// <summary>
        /// 获取交款人单号
        /// </summary>
        /// <returns>交款人，单号</returns>
        public Tuple<string, string> GetHandDocNo()
        {
            string intMaxNum = this.m_dalBaseReg.GetDocMaxNum();
            // The number is left-padded to four digits, so "37" becomes "0037" and the bill number
            // is today's yyMMdd followed by 0037. Longer numbers are kept as they are.
            string jiaokuanren = Fillzero(intMaxNum);
            string no = string.Format("{0}", DateTime.Now.ToString("yyMMdd") + jiaokuanren);

            return new Tuple<string, string>(jiaokuanren, no);
        }



        public CashierItemDTO GetItem(string itemType, string idOrCode)
        {
            // An empty or null id returns null without a query.
            if (string.IsNullOrEmpty(idOrCode)) return null;
            // 计次项目是卡上的服务项目
            CashierItemDTO item = m_dalXsDan.GetCashierItem(itemType == CashierItemDTO.CountItem ? CashierItemDTO.Service : itemType, idOrCode.Trim());
            // The service found for a count item is retagged, so PriceItems charges it to the card
            // and not to money.
            if (item != null && itemType == CashierItemDTO.CountItem)
            {
                item.ITEM_TYPE = CashierItemDTO.CountItem;
            }
            return item;
        }

        public CashierItemDTO GetCountItem(string cardID, string countID)
        {
            // When the layer gives no service id for this card and count entry, the result is
            // null.
            string srvID = m_dalXsDan.GetCountItemSrvID(cardID, countID);
            CashierItemDTO item = srvID == null ? null : GetItem(CashierItemDTO.CountItem, srvID);
            // The item keeps the card count entry id it belongs to.
            if (item != null) item.CARD_ITEM_ID = countID;
            return item;
        }

        public WelteLor.DTO.Hy.HyCardDTO GetCard(string cardNo)
        {
            // Card numbers are trimmed before lookup. GetCardByID passes its id unchanged. Both
            // return null for empty input.
            return string.IsNullOrEmpty(cardNo) ? null : m_dalHyCard.GetCard(cardNo.Trim());
        }

        public WelteLor.DTO.Hy.HyCardDTO GetCardByID(string id)
        {
            return string.IsNullOrEmpty(id) ? null : m_dalHyCard.GetCardByID(id);
        }

        public void PriceItems(CashierSaleDTO sale, string cardTypeID)
        {
            // Promotions are read once per call, for the current time and LoginUserInfo.Ufd, and
            // are reused for every item.
            IList<CashierPromotionDTO> promotions = m_dalXsDan.GetPromotions(DateTime.Now, LoginUserInfo.Ufd);
            foreach (CashierItemDTO item in sale.Items)
            {
                if (item.ITEM_TYPE == CashierItemDTO.CountItem)
                {
                    // 计次项目扣卡上的次数，不收钱
                    item.ZK = 100m;
                    item.TIMES = item.QTY;
                    item.AMOUNT = 0m;
                    continue;
                }
                // Rates are percentages, and 100 means full price. Non-discountable items keep
                // 100.
                decimal rate = 100m;
                if (item.DISCOUNTABLE)
                {
                    if (!string.IsNullOrEmpty(cardTypeID))
                    {
                        CashierDiscountDTO discount = m_dalXsDan.GetCardDiscount(cardTypeID, item);
                        // Type M turns a discounted unit price into a percent. A price of 80 and a
                        // value of 60 give 60*100/80 = 75.00. A zero price keeps 100. Other types
                        // use the value as the rate.
                        if (discount != null)
                        {
                            // 方式 M 的值为折后单价
                            rate = discount.DiscountType == "M"
                                ? (item.PRICE == 0 ? 100m : Math.Round(discount.DiscountValue * 100m / item.PRICE, 2))
                                : discount.DiscountValue;
                        }
                    }
                    // The lowest positive promotion rate below the current one wins. A card rate
                    // of 75 gives way to 70, but not to 80.
                    foreach (CashierPromotionDTO promotion in promotions)
                    {
                        // 对象 0 只对会员；3 只对服务
                        if (promotion.CXDX == "0" && string.IsNullOrEmpty(cardTypeID)) continue;
                        // Products take CPZK and every other item type takes FWZK.
                        decimal? promotionRate = item.ITEM_TYPE == CashierItemDTO.Product
                            ? (promotion.CXDX == "3" ? null : promotion.CPZK) : promotion.FWZK;
                        if (promotionRate.HasValue && promotionRate.Value > 0 && promotionRate.Value < rate) rate = promotionRate.Value;
                    }
                }
                // Rates above 100, such as an M price above list, are capped. A price of 80,
                // quantity 2 and rate 75 give 120.00, rounded to two places by Math.Round's
                // default to-even rule.
                item.ZK = Math.Min(rate, 100m);
                item.AMOUNT = Math.Round(item.PRICE * item.QTY * item.ZK / 100m, 2);
            }
            sale.SUM_MONEY = sale.ItemsSum;
        }

        public Tuple<bool, string> SaveSale(CashierSaleDTO sale)
        {
            // Checks run in this order: no items, a walk-in with count items, then any quantity of
            // zero or less. The first failure is returned.
            if (sale.Items.Count == 0)
            {
                return new Tuple<bool, string>(false, "请先选择消费项目！");
            }
            if (sale.IsWalkIn && sale.Items.Any(i => i.ITEM_TYPE == CashierItemDTO.CountItem))
            {
                return new Tuple<bool, string>(false, "散客没有计次项目，请先选择会员！");
            }
            if (sale.Items.Any(i => i.QTY <= 0))
            {
                return new Tuple<bool, string>(false, "消费项目的数量须大于0！");
            }
            // Walk-in sales replace CUS_CODE with the shared walk-in code.
            sale.CUS_CODE = sale.IsWalkIn ? CashierSaleDTO.WalkInCustomer : sale.CUS_CODE;
            sale.SUM_MONEY = sale.ItemsSum;
            // An empty DNO marks a new bill. It gets a number, a hand number unless one was
            // entered, the current time, Ufd and FormUser, and is then added. Otherwise the
            // existing bill is updated.
            if (string.IsNullOrEmpty(sale.DNO))
            {
                Tuple<string, string> no = GetHandDocNo();
                sale.DNO = no.Item2;
                if (string.IsNullOrEmpty(sale.HAND_NO)) sale.HAND_NO = no.Item1;
                sale.DATE = DateTime.Now;
                sale.UFD = LoginUserInfo.Ufd;
                sale.USER_ID = LoginUserInfo.FormUser;
                m_dalXsDan.AddSale(sale);
                return new Tuple<bool, string>(true, sale.DNO);
            }
            return m_dalXsDan.UpdateSale(sale)
                ? new Tuple<bool, string>(true, sale.DNO)
                : new Tuple<bool, string>(false, "单据已结账或已作废，不能修改！");
        }

        public CashierSaleDTO GetSale(string dno)
        {
            return m_dalXsDan.GetSale(dno);
        }

        public IList<ILookupDTO> GetEmployees()
        {
            return m_dalYg.GetLookups(new YgOptions());
        }

        private string Fillzero(string str)
        {
            return str.PadLeft(4, '0');
        }
    }
}
